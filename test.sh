#!/usr/bin/env bash
# Builds the whole solution and runs every test project under Mono with xunit.runner.console.
# Ends with a line "N passed, N failed". Exit code 0 only when everything built and every test passed.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
if ! dotnet build Configurator.sln -c Release -nologo -v q -clp:ErrorsOnly; then
  echo "build failed"; echo "0 passed, 1 failed"; exit 1
fi
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 & xvfb=$!
  export DISPLAY=:97; sleep 1
fi
mkdir -p bin/test-results
# Mono's file dialog opens in the folder it showed last, kept in ~/.mono/mwf_config. Where that folder is gone, as after
# an earlier run in another clone, it falls back to ~/Desktop and stops on a message box, so the tests start without it.
rm -f "$HOME/.mono/mwf_config"
rc=0
for proj in tests/*/*.Tests.csproj; do
  name=$(basename "$proj" .csproj)
  dll="$(dirname "$proj")/bin/Release/$name.dll"
  mono "$runner" "$dll" -noshadow -parallel none -xml "bin/test-results/$name.xml" || rc=1
done
[ -n "${xvfb:-}" ] && kill "$xvfb" 2>/dev/null
python3 - <<'PY'
import glob, xml.etree.ElementTree as ET
p = f = 0
for x in glob.glob("bin/test-results/*.xml"):
    for a in ET.parse(x).getroot().iter("assembly"):
        p += int(a.get("passed", 0)); f += int(a.get("failed", 0)) + int(a.get("errors", 0))
print(f"{p} passed, {f} failed")
PY
exit $rc
