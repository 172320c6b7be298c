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

echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
