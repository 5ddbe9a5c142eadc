#!/bin/bash
# Runs run.sh on a copy of src/ with test rows; reads the pages with curl.
cd "$(dirname "$0")"
T=$(mktemp -d)
cp -r src "$T"
rm -f "$T/src/App_Data/CSDL.db"
cat src/App_Data/CSDL.sql - <<'SQL' | sqlite3 "$T/src/App_Data/CSDL.db"
INSERT INTO TrangDong VALUES ('gioithieu', 'Về chúng tôi', '<p>Cửa hàng Việt</p>'), ('khuyenmai', 'Giảm giá', '<b>Mua 1 tặng 1</b>');
INSERT INTO NhomLoaiSanPham VALUES (1, 'Điện thoại'), (2, 'Máy tính');
INSERT INTO LoaiSanPham VALUES (1, 1, 'Nokia'), (2, 1, 'Samsung'), (3, 2, 'Laptop');
INSERT INTO DonViTienTe VALUES (1, 'VNĐ'), (2, 'USD');
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 25) INSERT INTO SanPham SELECT i, 1, 1, 'Nokia ' || i, i * 1000, '' FROM n;
INSERT INTO SanPham VALUES (26, 2, 1, 'Galaxy', 5000, ''), (27, 3, 2, 'ThinkPad', 999.5, '<p>Bàn phím tốt</p>'), (28, 3, 2, 'MacBook', 1200, '');
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 30) INSERT INTO TinTuc SELECT i, 1 + (i > 23), 'Tin ' || i, '<p>Bài ' || i || '</p>' FROM n;
SQL
PORT=18080
while (: < /dev/tcp/127.0.0.1/$PORT) 2> /dev/null; do PORT=$((PORT + 2)); done
SITE="$T/src" PORT=$PORT ./run.sh > "$T/log" 2>&1 &
trap 'kill $!; wait; rm -rf "$T"' EXIT
U=http://127.0.0.1:$PORT
for i in $(seq 90); do curl -sf -o /dev/null $U/default.aspx && break; sleep 1; done
pass=0
fail=0
# check NAME PAGE PATTERN...: each pattern is in the page; after ! it is not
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
# post URL CURL-ARGS...: posts back with the hidden fields of a first GET
post()
{
    local url=$1
    shift
    curl -s "$url" $(curl -s "$url" | grep -o 'name="__[A-Z]*" id="__[A-Z]*" value="[^"]\+"' | sed 's/name="\([^"]*\)".*value="/--data-urlencode \1=/;s/"$//') "$@"
}
check gioithieu "$(curl -s $U/gioithieu.aspx)" '<h1>Về chúng tôi</h1>' '<p>Cửa hàng Việt</p>' '!Giảm giá'
check khuyenmai "$(curl -s $U/khuyenmai.aspx)" '<h1>Giảm giá</h1>' '<b>Mua 1 tặng 1</b>' '!Cửa hàng'
check "tuyendung without its row" "$(curl -s $U/tuyendung.aspx)" 'Tuyển dụng' '<h1></h1>'
check BanDo "$(curl -s $U/BanDo.aspx)" '<h1>Bản đồ</h1>'
check default "$(curl -s $U/default.aspx)" 'Galaxy.*Nokia 19' '!Nokia 18' 'MacBook.*ThinkPad' '!ThinkPad.*Nokia'
check loaisanpham "$(curl -s "$U/loaisanpham.aspx?ID=1")" '<h1>Nokia</h1>' 'Nokia 6<' '!Nokia 5<' '!Galaxy'
check "loaisanpham page 2" "$(post "$U/loaisanpham.aspx?ID=1" -d __EVENTTARGET=PageIndex -d __EVENTARGUMENT=2)" 'Nokia 5<' 'Nokia 1<' '!Nokia 6<' "<b><a href=\"javascript:__doPostBack('PageIndex','2')"
check chitietsanpham "$(curl -s "$U/chitietsanpham.aspx?ID=27")" 'ThinkPad-Sản phẩm' 'Giá: 999.5 USD' 'ID=3">Laptop' '<p>Bàn phím tốt</p>' 'ID=28">MacBook' '!ID=27">' '!Nokia'
check tintuc "$(curl -s $U/tintuc.aspx)" 'Tin 23<' 'Tin 4<' '!Tin 3<' '!Tin 24<'
check "tintuc page 2" "$(post $U/tintuc.aspx -d __EVENTTARGET=PageIndex -d __EVENTARGUMENT=2)" 'Tin 3<' 'Tin 1<' '!Tin 4<'
check chitiettintuc "$(curl -s "$U/chitiettintuc.aspx?ID=28")" 'Tin 28-Tin tức' '<p>Bài 28</p>' 'ID=30">' 'ID=25">' '!ID=24">' '!ID=28">'
check lienhe "$(post $U/lienhe.aspx --data-urlencode 'txtTen=Nguyễn Văn A' -d txtEmail=a@b.vn -d txtDienThoai=024 --data-urlencode 'txtDiaChi=Hà Nội' -d txtDiDong=09 --data-urlencode 'txtYeuCau=Mua gấp' -d btnGuiDi=1; sqlite3 "$T/src/App_Data/CSDL.db" 'SELECT * FROM LienHe')" '<p>Cảm ơn' '^1|Nguyễn Văn A|a@b.vn|024|Hà Nội|09|Mua gấp$' '!value="a@b.vn"'
check "unknown IDs redirect" "$(curl -s -o /dev/null -o /dev/null -o /dev/null -w '%{redirect_url} ' "$U/chitietsanpham.aspx?ID=99" "$U/loaisanpham.aspx?ID=99" "$U/chitiettintuc.aspx?ID=99")" 'default.aspx .*default.aspx .*default.aspx'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
