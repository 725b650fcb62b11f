#!/usr/bin/env bash
# Builds the program, runs it on a pseudo-terminal as a user does, presses a key once the pairs
# are printed, and checks that it exits 0 after printing exactly the expected lines.
cd "$(dirname "$0")/.." && dotnet build -nologo -v q || exit 1
out=$(mktemp)
timeout 15 script -qfec bin/Debug/net10.0/CShp_Dictionary /dev/null > "$out" < <(
  for _ in $(seq 50); do grep -q 'zebra = 5' "$out" && break; sleep 0.2; done
  printf x; exec sleep 15)
rc=$?; kill $! 2>/dev/null
got=$(tr -d '\r' < "$out" | sed -E 's/\x1b(\[[0-9;?]*[a-zA-Z]|[=>])//g; $s/x$//')
rm -f "$out"
want='tem um gato ai...
Deu zebra pois não tem zebra ai...
100
C# = 100
cachorro = 2
gato = 9
pardal = 4
zebra = 5'
if [ "$rc" = 0 ] && [ "$got" = "$want" ]; then echo "1 passed, 0 failed"; exit 0; fi
printf '%s\nexit code %s\n0 passed, 1 failed\n' "$got" "$rc"; exit 1
