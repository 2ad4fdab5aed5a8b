#!/bin/bash
# Starts the site as run.sh does, on a free loopback port with a fresh database, and tries its pages with curl.
cd "$(dirname "$0")"
dotnet build Landevel -nologo -v q > /dev/null || exit 1
tmp=$(mktemp -d)
cp -r Landevel "$tmp/site" && rm -f "$tmp/site/App_Data/Entity.db"
db="sqlite3 $tmp/site/App_Data/Entity.db"
free_port() { python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])'; }
PORT=$(free_port)
SITE="$tmp/site" FCGI_PORT=$(free_port) ./run.sh "$PORT" > "$tmp/run.log" 2>&1 &
run=$!
trap 'kill $run; wait $run; rm -rf "$tmp"' EXIT
B=http://127.0.0.1:$PORT
for i in $(seq 60); do curl -sf -o /dev/null $B/dong-ho && break; sleep 1; done
passed=0; failed=0
check() { if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi; }
get() { curl -s "$B$1"; }
send() { curl -s -o /dev/null -b "$tmp/jar" -w "%{http_code} %{redirect_url}" ${2:+-d "$2"} "$B$1"; }

for page in dong-ho:DongHo dien-thoai:DienThoai may-tinh:MayTinh Kuku:Home; do
  check "/${page%:*} shows its view" '[ "$(get /${page%:*})" = "<h2>${page#*:}</h2>" ]'
done
check "long form /Kuku/DongHo reaches DongHo" '[ "$(get /Kuku/DongHo)" = "$(get /dong-ho)" ]'

check "clothes list offers only ParentID 3 categories" \
  'get /quan-ao | grep -q "value=\"5\"" && ! get /Kuku/QuanAo | grep -q "value=\"[1-47]\""'
check "add saves and redirects to /quan-ao" \
  '[ "$(send /Kuku/QuanAo/Add "Name=Ao thun&CategoryId=5")" = "302 $B/quan-ao" ] && get /quan-ao | grep -q "Ao thun"'
id=$($db "SELECT Id FROM ProductQuanAos WHERE Name = 'Ao thun'")
check "edit changes an item" \
  'send /Kuku/QuanAo/Edit/$id "Id=$id&Name=Ao moi&CategoryId=6" > /dev/null; [ "$($db "SELECT Name, CategoryId FROM ProductQuanAos")" = "Ao moi|6" ]'
check "a failed edit shows the form with its error and keeps the item" \
  'curl -s -d "Id=$id&Name=&CategoryId=5" $B/Kuku/QuanAo/Edit/$id | grep -q validation-summary-errors && [ "$($db "SELECT Name FROM ProductQuanAos")" = "Ao moi" ]'
check "add with an empty name shows the form with an error and adds nothing" \
  'curl -s -d "Name=&CategoryId=5" $B/Kuku/QuanAo/Add | grep -q validation-summary-errors && [ "$($db "SELECT COUNT(*) FROM ProductQuanAos")" = 1 ]'
check "delete by GET leaves the item" 'send /Kuku/QuanAo/Delete/$id > /dev/null; [ "$($db "SELECT COUNT(*) FROM ProductQuanAos")" = 1 ]'
token=$(curl -s -c "$tmp/jar" $B/quan-ao | sed -n 's/.*Token" type="hidden" value="\([^"]*\)".*/\1/p')
check "delete removes the item" \
  '[ "$(send /Kuku/QuanAo/Delete/$id "__RequestVerificationToken=$token")" = "302 $B/quan-ao" ] && [ "$($db "SELECT COUNT(*) FROM ProductQuanAos")" = 0 ]'
check "deleting a missing id returns to the list" '[ "$(send /Kuku/QuanAo/Delete/999 "__RequestVerificationToken=$token")" = "302 $B/quan-ao" ]'

$db "INSERT INTO Products VALUES (11, 'Nokia 3310'), (12, 'Casio F91W'); INSERT INTO Suppliers VALUES (1, 'Sup A'), (2, 'Sup B')"
check "/Product lists products linked to their details" \
  'get /Product | grep -q "href=\"/Product/Detail/11\">Nokia 3310" && get / | grep -q "href=\"/Product/Detail/12\">Casio F91W"'
check "/Product/Detail/{id} shows that product only" \
  'get /Product/Detail/12 | grep -q "Casio F91W" && ! get /Product/Detail/12 | grep -q Nokia'
check "/Product/Detail of a missing id is not found" '[ "$(send /Product/Detail/999)" = "404 " ]'
kuku=$(get /Kuku/Product)
check "/Kuku/Product lists products, every category and supplier" \
  'echo "$kuku" | grep -q "Nokia 3310" && echo "$kuku" | grep -q "Casio F91W" && [ "$(echo "$kuku" | grep -c "<option")" = 9 ]'

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
