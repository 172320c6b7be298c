#!/bin/bash
# Builds and starts the site on a reset database, tests its jobs over HTTP, then stops what it started.
# The last line is "N passed, N failed"; exits non-zero when anything fails.
cd "$(dirname "$0")/.." || exit 1
site=http://127.0.0.1:8080
passed=0 failed=0
check() { # check NAME COMMAND...
	if "${@:2}" >/dev/null; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
sql() { mysql -N sitedb -e "$1"; }

# Reset the database; start.sh loads it again (and starts MariaDB when it is not running)
if command -v mysql >/dev/null; then
	service mariadb status >/dev/null || { service mariadb start >/dev/null; stop_db=1; }
	mysql -e "DROP DATABASE IF EXISTS sitedb"
	[ -n "$stop_db" ] && service mariadb stop >/dev/null
fi
./start.sh > /tmp/site-test.log 2>&1 &
server=$!
trap 'kill $server; wait $server' EXIT
for i in $(seq 600); do
	curl -sf -o /dev/null $site/js/ew.js && break
	kill -0 $server 2>/dev/null || { cat /tmp/site-test.log; echo "0 passed, 1 failed"; exit 1; }
	sleep 1
done

# Job: add a client contact type
page=$(curl -s $site/ClientContactTypeadd.aspx)
check "add page shows its form" grep -q 'name="fClientContactTypeadd"' <<<"$page"
check "add page's script has the field's caption" grep -q 'ew_OnError(this, elm, "Type Name")' <<<"$page"
list=$(curl -s $site/ClientContactTypelist.aspx --data t=ClientContactType --data-urlencode x_TypeName=بريد --data x_Sort=2 --data x_Show=1)
curl -s -o /dev/null $site/ClientContactTypelist.aspx --data t=ClientContactType --data x_TypeName=Phone --data x_Sort=
check "list shows the added type" grep -q '<td>بريد</td>' <<<"$list"
check "checked item stored with its sort and Show 1" test "$(sql "SELECT Sort, \`Show\` FROM ClientContactType WHERE TypeName = 'بريد'")" = $'2\t1'
check "unchecked item stored with NULL sort and Show 0" test "$(sql "SELECT Sort, \`Show\` FROM ClientContactType WHERE TypeName = 'Phone'")" = $'NULL\t0'

# Job: edit a site-management record, photo upload included
check "edit page shows the row's values" grep -q 'id="x_TitleEN" size="85" value="Home"' <(curl -s "$site/SiteManagementedit.aspx?ID=1")
form=(-F cmd=update -F x_ID=1)
for f in DescriptionAR DescriptionEN CaptionAR CaptionEN URLTitleAR URLTitleEN BrowserTitleAR BrowserTitleEN MetaKeywordAR MetaKeywordEN MetaDescriptionAR MetaDescriptionEN; do
	form+=(-F "x_$f=$f")
done
form+=(-F x_TitleAR=الصفحة -F x_TitleEN=Start -F x_SortAR=7 -F x_SortEN=1 -F x_ViewsAR=0 -F x_ViewsEN=0)
printf 'GIF89a\1\0\1\0\0\0\0;' > /tmp/site-test.gif
rm -f src/uploads/site-test.gif
saved=$(curl -s $site/SiteManagementedit.aspx "${form[@]}" -F a_Photo=3 -F x_Photo=@/tmp/site-test.gif)
check "saved row shown with its message" grep -q 'ewMessage.*id="x_TitleAR" size="85" value="الصفحة"' <(tr -d '\n' <<<"$saved")
check "row updated with the photo, views kept" test "$(sql "SELECT TitleAR, TitleEN, SortAR, Photo, ViewsAR FROM SiteManagement WHERE ID = 1")" = $'الصفحة\tStart\t7\tsite-test.gif\t120'
check "photo saved under uploads" cmp /tmp/site-test.gif src/uploads/site-test.gif
curl -s -o /dev/null $site/SiteManagementedit.aspx "${form[@]}" -F a_Photo=1 -F x_Photo=@/tmp/site-test.gif\;filename=other.gif
check "Keep leaves the photo" test "$(sql "SELECT Photo FROM SiteManagement WHERE ID = 1")" = site-test.gif
check "an ID of no row goes back to the list" grep -q '^Location: /SiteManagementlist.aspx' <(curl -si "$site/SiteManagementedit.aspx?ID=999" | tr -d '\r')
check "list links each row to its edit page" test "$(curl -s $site/SiteManagementlist.aspx | grep -c 'href="SiteManagementedit.aspx?ID=[123]"')" = 3

echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
