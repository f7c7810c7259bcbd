#!/usr/bin/env bash
# Tries each job through the pages of a fresh copy of the site, on port 8090.
cd "$(dirname "$0")"
tmp=$(mktemp -d)
cp -r src "$tmp/site"
rm -f "$tmp"/site/App_Data/*.sqlite
bash start.sh "$tmp/site" 8090 > "$tmp/log" 2>&1 &
trap "kill $!; wait; rm -rf $tmp" EXIT
url=http://127.0.0.1:8090
curl="curl -s -b $tmp/jar -c $tmp/jar -L"
for i in $(seq 300); do $curl -f -o /dev/null $url/Login.aspx && break; sleep 2; done
fail=0
get() { $curl "$url/$1" -o $tmp/page; }
# Posts the page back as a browser does, with these NAME=VALUEs.
post() {
  local -A f
  local a k
  while read -r k; do f[${k%%=*}]=${k#*=}; done < <(grep -o '<input [^>]*>' $tmp/page | sed -E '/"(submit|radio)"/{/checked/!d}
    s/ value=("[^"]*")(.*)/\2 value=\1/; s/.* name="([^"]*)"(.* value="([^"]*)")?.*/\1=\3/'; printf '%s\n' "$@")
  for k in "${!f[@]}"; do a+=(--data-urlencode "$k=${f[$k]}"); done
  $curl "${a[@]}" "$url/$(grep -o 'action="[^"]*' $tmp/page | cut -c9-)" -o $tmp/page
}
check() { grep -q "$2" $tmp/page || { fail=$((fail + 1)); echo "FAIL: $1"; }; }

get Admin_HomePage.aspx
check "home without login goes to login" 'action="Login.aspx"'
post TextBox1=admin TextBox2=wrong Button1=Login
check "wrong password shows the error" 'Wrong user name'
post TextBox1=admin TextBox2=admin123 Button1=Login
check "admin logs in to home" 'Label1">Site Admin<'
get Admin_ForgotPassword.aspx
check "forgot-password page answers" 'action="Admin_ForgotPassword.aspx"'

get Admin_ManageCitizen.aspx
post __EVENTTARGET=GridView1 '__EVENTARGUMENT=Page$2'
post __EVENTTARGET=GridView1 '__EVENTARGUMENT=Edit$0'
post '__EVENTTARGET=GridView1$ctl02$ctl00' 'GridView1$ctl02$TextBox7=Asha' 'GridView1$ctl02$TextBox1=411099'
check "citizen Edit, then Update" '">11<.*>Asha<.*>Last11<.*>Male<.*>411099<'

get Admin_ManageStaff.aspx
for said in "'Employee Registered" "'Employee Not Registered"; do
  post TextBox1=Ravi TextBox3=411001 TextBox7=ravi Button1=Register
  check "register twice: $said" "$said"
done

get Admin_ManageDept.aspx
post '__EVENTTARGET=DataList1$ctl01$ctl00'
post '__EVENTTARGET=DataList1$ctl01$ctl00' 'DataList1$ctl01$TextBox1=Public Roads'
check "department Edit, then Update" '>Public Roads<'
post '__EVENTTARGET=DataList1$ctl00$ctl01'
check "department Delete removes it" 'Label1_0">2<'
get Admin_ManageDept.aspx$(grep -o '?page=1' $tmp/page)
check "department Next page" 'Label1_0">12<'
echo "$fail failed"
[ $fail = 0 ]
