#!/bin/sh
# Builds when needed and starts the screen with mono. Without a display: xvfb-run -a ./start.sh
set -e
cd "$(dirname "$0")"
exe=start/bin/Debug/net48/SampSeach.exe
if [ ! -f "$exe" ] || [ -n "$(find src stubs Interface start -newer "$exe" -type f ! -path '*/bin/*' ! -path '*/obj/*' | head -n 1)" ]; then
  dotnet build start/Start.csproj -v q -nologo >&2
fi
cd start/bin/Debug/net48
exec mono SampSeach.exe "$@"
