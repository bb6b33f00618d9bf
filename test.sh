#!/bin/sh
# Installs what a fresh machine lacks, builds, runs the tests under xvfb-run and prints "N passed, N failed".
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth
fi
dotnet build SampSeach.sln -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/bin/Debug/net48
rm -f result.xml
timeout 1200 xvfb-run -a mono "$runner" Tests.dll -parallel none -noshadow -xml result.xml || true
passed=$(grep -o 'passed="[0-9]*"' result.xml 2>/dev/null | head -n 1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' result.xml 2>/dev/null | head -n 1 | tr -dc 0-9)
echo "${passed:-0} passed, ${failed:-1} failed"
[ "${failed:-1}" = 0 ] && [ "${passed:-0}" -gt 0 ]
