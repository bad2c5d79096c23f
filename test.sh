#!/bin/bash
# Builds and starts the site, then checks its pages through real requests.
cd "$(dirname "$0")"
site=http://127.0.0.1:8080 tmp=$(mktemp -d) passed=0 failed=0
template=$(md5sum < src/Template/Temp.xlsx)
./start.sh > $tmp/log 2>&1 & start=$!
trap 'kill $start; rm -r $tmp' EXIT
check() { if eval "$2"; then ((passed++)); else ((failed++)); echo "FAIL: $1"; fi; }
for i in {1..120}; do curl -sf -o /dev/null $site/About.aspx && break; sleep 1; done
for page in / /Default.aspx; do
    curl -s -D $tmp/head -o $tmp/file.xlsx $site$page
    check "$page sends file.xlsx" 'grep -qi "attachment; filename=file.xlsx" $tmp/head &&
        grep -qi "type: application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" $tmp/head &&
        unzip -p $tmp/file.xlsx | tr -d "\n" | grep -q "name=\"Daily Prod\".*<t>Date</t>.*<t>Output</t>"'
done
check "the template is unchanged" '[ "$(md5sum < src/Template/Temp.xlsx)" = "$template" ]'
check "/About.aspx renders the master" 'curl -s $site/About.aspx | tr -d "\n" | grep -q "href=\"./\">Home</a>.*href=\"About.aspx\">About</a>.*Daily Prod"'
echo "$passed passed, $failed failed"
[ $failed = 0 ]
