/*
 * Reads the Excel template under ~/Template on each load of this page and sends its bytes back as
 * a downloadable file.xlsx attachment instead of rendering the page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using OfficeOpenXml;
namespace EpPlustesting
{
    public partial class _Default : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            var templateFile = new FileInfo(Server.MapPath("~/Template/Temp.xlsx"));
            ExcelWorksheet ws;

            using (var excelPackage = new ExcelPackage(templateFile, true))
            {
                ws = excelPackage.Workbook.Worksheets["Daily Prod"];
                // Clears buffered page output so only the workbook bytes reach the client.
                Response.Clear();
                Response.AddHeader("content-disposition", "attachment; filename=file.xlsx");
                Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                Response.BinaryWrite(excelPackage.GetAsByteArray());
                // Ends the response so no page markup follows the file bytes.
                Response.End();
               
            }

        }
    }
}
