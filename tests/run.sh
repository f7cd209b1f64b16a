#!/usr/bin/env bash
# Builds the program and runs it as a user does, from scratch folders holding the samples.
cd "$(dirname "$0")/.."
t=$(mktemp -d)
dotnet build src -o "$t/bin" -v q --nologo > "$t/build.log" || { cat "$t/build.log"; exit 1; }
pass=0 fail=0
check() { if eval "$2"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
mkdir "$t/run" "$t/missing"
cp src/Countries.xml src/TelephoneCodes.xml "$t/run"
cp src/Countries.xml "$t/missing"

out=$(cd "$t/run" && dotnet "$t/bin/ConsoleApplication3.dll")
check "prints each country with its telephone code, the one without none" \
    '[ "$out" = "$(printf "DE Germany 49\nFR France 33\nJP Japan 81\nAQ Antarctica ")" ]'
check "writes every country" \
    '[ $(grep -c "<Country " "$t/run/CountriesWithTelephoneCodes.xml") = 4 ] && grep -q "Code=\"AQ\" Name=\"Antarctica\" TelephoneCode=\"\"" "$t/run/CountriesWithTelephoneCodes.xml"'

out=$(cd "$t/missing" && dotnet "$t/bin/ConsoleApplication3.dll"); rc=$?
check "without TelephoneCodes.xml: prints the message, exits 1, writes nothing" \
    '[ $rc = 1 ] && [[ "$out" == *TelephoneCodes.xml* ]] && [ ! -e "$t/missing/CountriesWithTelephoneCodes.xml" ]'

echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
