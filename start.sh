#!/usr/bin/env bash
# Starts the ZalmeVik API replacement (stubs/ZalmeVikApi) on localhost:8731 and IxteDor under mono-service,
# both working in the run folder (default ./run). Stop them with: kill $(cat run/api.pid) $(cat run/ixtedor.lock)
set -e
cd "$(dirname "$0")"
run=$(mkdir -p "${1:-run}" && cd "${1:-run}" && pwd)
dotnet build IxteDor.sln -nologo -v q
# Under Mono the service reads IxteDor.exe.config from its working folder; an edited copy there is kept.
cp src/bin/Debug/net48/IxteDor.exe "$run/"
cp -n src/bin/Debug/net48/IxteDor.exe.config "$run/"
mkdir -p "$run/api" "$run/Inbox"
cp -n stubs/ZalmeVikApi/data/*.csv "$run/api/"
key=$(sed -n 's/.*key="APIKey" value="\([^"]*\)".*/\1/p' src/App.config)
mono stubs/ZalmeVikApi/bin/Debug/net48/ZalmeVikApi.exe http://localhost:8731/ "$key" "$run/api" > "$run/api.log" 2>&1 &
echo $! > "$run/api.pid"
mono-service -d:"$run" -l:"$run/ixtedor.lock" "$run/IxteDor.exe"
echo "API replacement: pid $(cat "$run/api.pid"), data in $run/api"
echo "IxteDor: lock file $run/ixtedor.lock; drop CSV files into $run/Inbox"
