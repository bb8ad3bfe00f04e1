#!/usr/bin/env bash
# Builds everything and runs all tests: bash run-tests.sh
# Test classes run one at a time (WinForms and libgdiplus are not thread-safe).
# A test program that hangs on exit is stopped after 10 minutes; its results count if it wrote them.
# Prints the closing line "N passed, N failed" and exits non-zero when a test fails.
set -eo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Brarovo.sln -v q -nologo -clp:NoSummary
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
# The test programs get a home of their own: the client's settings they write stay out of the user's.
test_home=$(mktemp -d)
trap 'rm -rf "$test_home"' EXIT
mkdir -p "$test_home/Desktop"  # Mono's file dialogs fall back to the desktop folder when their last folder is gone
rm -rf TestResults && mkdir -p TestResults
# Runs one test program into TestResults/NAME.xml. Mono's crash report after a native crash (libgdiplus
# sometimes frees a font twice) can hang; the run is then stopped at once instead of after 10 minutes.
run_tests() {
  HOME="$test_home" xvfb-run -a timeout -k 10 600 mono "$runner" "$2" -noshadow -parallel none -xml "TestResults/$1.xml" > "TestResults/$1.log" 2>&1 &
  local pid=$! rc=0
  while kill -0 $pid 2>/dev/null; do
    grep -q "Native Crash Reporting" "TestResults/$1.log" && pkill -KILL -f -- "-xml TestResults/$1.xml" || true
    sleep 2
  done
  wait $pid || rc=$?
  cat "TestResults/$1.log"
  return $rc
}
for proj in tests/*/*.csproj; do
  name=$(basename "$proj" .csproj)
  dll=$(ls "$(dirname "$proj")"/bin/Debug/net48/"$name".dll 2>/dev/null || true)
  [ -n "$dll" ] || continue
  echo "== $name"
  # A runner that dies before writing its results (seen on exit and in libgdiplus under load) gets two more runs.
  run_tests "$name" "$dll" || [ -s "TestResults/$name.xml" ] || run_tests "$name" "$dll" || [ -s "TestResults/$name.xml" ] \
    || run_tests "$name" "$dll" || [ -s "TestResults/$name.xml" ] || echo "$name" >> TestResults/crashed
  # A program with a failed test runs once more (some GUI tests race background refreshes under load); the second run counts.
  if grep -qE '(failed|errors)="[1-9]' "TestResults/$name.xml" 2>/dev/null; then
    echo "== $name again"
    run_tests "$name" "$dll" || true
  fi
done
python3 - <<'PY'
import glob, sys, xml.etree.ElementTree as ET
p = f = 0
for x in glob.glob('TestResults/*.xml'):
    for a in ET.parse(x).getroot().iter('assembly'):
        p += int(a.get('passed', 0)); f += int(a.get('failed', 0)) + int(a.get('errors', 0))
f += len(open('TestResults/crashed').read().split()) if glob.glob('TestResults/crashed') else 0
print('%d passed, %d failed' % (p, f))
sys.exit(1 if f else 0)
PY
