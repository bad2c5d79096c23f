<%@ Page Title="About" Language="C#" MasterPageFile="~/Site.Master" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>Opening Home downloads the Daily Prod workbook as file.xlsx.</p>
</asp:Content>
