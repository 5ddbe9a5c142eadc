#!/bin/bash
# Tests the pages: runs run.sh on a copy of src/ with its own rows, on a free port, and reads them with curl.
cd "$(dirname "$0")"
T=$(mktemp -d)
cp -r src "$T"
rm -f "$T/src/App_Data/CSDL.db"
sqlite3 "$T/src/App_Data/CSDL.db" < src/App_Data/CSDL.sql
sqlite3 "$T/src/App_Data/CSDL.db" <<'SQL'
INSERT INTO TrangDong VALUES ('gioithieu', 'Về chúng tôi', '<p>Cửa hàng Việt</p>'), ('khuyenmai', 'Giảm giá', '<b>Mua 1 tặng 1</b>');
SQL
PORT=18080
while (: < /dev/tcp/127.0.0.1/$PORT) 2> /dev/null || (: < /dev/tcp/127.0.0.1/$((PORT + 1))) 2> /dev/null; do PORT=$((PORT + 2)); done
SITE="$T/src" PORT=$PORT ./run.sh > "$T/log" 2>&1 &
trap 'kill $!; wait; rm -rf "$T"' EXIT
U=http://127.0.0.1:$PORT
for i in $(seq 90); do curl -sf -o /dev/null $U/BanDo.aspx && break; sleep 1; done
pass=0
fail=0
# check NAME PAGE PATTERN...: each pattern must be in the page, or, after !, must not
check()
{
    local ten=$1 trang=$2 mau co
    shift 2
    for mau in "$@"; do
        co=$(grep -c -- "${mau#!}" <<< "$trang")
        if [[ $mau == !* && $co != 0 || $mau != !* && $co == 0 ]]; then
            echo "FAIL $ten: $mau"
            fail=$((fail + 1))
            return
        fi
    done
    echo "ok $ten"
    pass=$((pass + 1))
}
check gioithieu "$(curl -s $U/gioithieu.aspx)" '<title>' '<h1>Về chúng tôi</h1>' '<p>Cửa hàng Việt</p>' '!Giảm giá'
check khuyenmai "$(curl -s $U/khuyenmai.aspx)" '<h1>Giảm giá</h1>' '<b>Mua 1 tặng 1</b>' '!Cửa hàng'
check "tuyendung without its row" "$(curl -s $U/tuyendung.aspx)" 'Tuyển dụng' '<h1></h1>' '<form'
check BanDo "$(curl -s $U/BanDo.aspx)" '<h1>Bản đồ</h1>'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
