#!/usr/bin/env bash
# Starts the program twice, as a user does, and checks its greeting.
cd "$(dirname "$0")/.." && dotnet build -v q >/dev/null || exit 1
a=$(dotnet run --no-build) b=$(dotnet run --no-build)
n() { sed -n 's/^and this is random - //p' <<<"$1"; }
if [ "$(head -1 <<<"$a")" = "Hellow, " ] && grep -q "^today is $(date '+%a %b %-d') .* $(date +%Y)$" <<<"$a" &&
   [[ $(n "$a") =~ ^0(\.[0-9]+)?$ ]] && [ "$(n "$a")" != "$(n "$b")" ]
then echo "1 passed, 0 failed"; else echo "0 passed, 1 failed"; exit 1; fi
