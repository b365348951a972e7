# One run a job, in a new folder.
cd "$(dirname "$0")" && dotnet build src -v q || exit 1
exe=$PWD/src/bin/Debug/net48/TestApp.exe
out=$(dirname "$exe")/output.txt
cd "$(mktemp -d)" && touch "$out"
printf '#!/bin/sh\ntouch %s/installed\n' "$PWD" > install.sh && chmod +x install.sh
pass=0 fail=0
run() { rm -f installed; printf "$1\n$PWD/install.sh\n" > settings.txt; if eval "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1"; fi; }
n=$(wc -l < "$out")
run 0.9 'mono "$exe" && sleep 1 && [ ! -e installed ] && [ "$(tail -n +$((n + 1)) "$out")" = Server ]'
run 1.2 'mono "$exe" && sleep 1 && [ -e installed ]'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
