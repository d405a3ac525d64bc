# Serves the site on a fresh database and checks its pages.
cd "$(dirname "$0")/.." && rm -f src/App_Data/wlys.db
set -m
make run > /dev/null 2>&1 &
u=http://127.0.0.1:8080
passed=0 failed=0
check() { if echo "$1" | tr -d '\n' | grep -q "$2"; then passed=$((passed+1)); else failed=$((failed+1)); echo "FAIL: $2"; fi; }
check "$(curl -s --retry 60 --retry-delay 1 --retry-connrefused $u/ImageRedirectPage.aspx)" '<form.*Button1.*</form>'
sqlite3 src/App_Data/wlys.db "insert into xhtx_qkh values (1, 'a.png', '2026-01-02'), (2, 'b.png', '2026-01-03'), (3, 'c.png', '2026-01-01')"
check "$(curl -sI $u/ImageRedirectPage.aspx)" 'Location: [^ ]*wlys-xhtx.aspx?fmimage=b.png'
check "$(curl -s "$u/wlys-xhtx.aspx?fmimage=b.png")" '<img src="b.png"'
kill -- -$!
wait
echo "$passed passed, $failed failed"
[ $failed = 0 ]
