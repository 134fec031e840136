#!/usr/bin/env bash
dotnet build -v q >/dev/null || exit 1
pass=0 fail=0
check() {
	out=$(dotnet bin/Debug/net10.0/Game.dll ${@:2})
	if [ "$out" = "$1" ]; then ((pass++)); else ((fail++)); echo "FAIL $2: $out"; fi
}
check "80 True 1 " "2 80 0"
check "80 False 1 " "2 80 0 esc"
check "35 False 0 Level Failed" "2 35 0 fail"
check "80 True 0 Level Complete" "4 80 2"
check "80 True 1 " "5 80 2"
check "80 True 0 Level Complete" "9 80 5"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
