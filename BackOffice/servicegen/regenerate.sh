#!/bin/bash
# Regenerates the service clients from the call sites (see gen.py): bash BackOffice/servicegen/regenerate.sh
# Types whose files are on BackOffice/excluded.txt become object, so the service clients compile
# whatever else is excluded; run it again (then python3 BackOffice/exclusions.py --fresh) when more
# of the entity model compiles.
set -e
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$(dirname "$here")")
cd "$root"
mkdir -p "$here/obj"
dotnet build "$here/scan/scan.csproj" -v q -nologo -clp:NoSummary
dotnet "$here/scan/bin/Debug/net10.0/scan.dll" "$root" > "$here/obj/calls.json"
echo '[]' > "$here/unknown.json"
cp BackOffice/excluded.txt "$here/obj/excluded.base"
for i in 1 2 3 4 5 6 7 8; do
  python3 "$here/gen.py"
  sed 's#^#009_Brarovo/src/Data/#' "$here/obj/generated.txt" > "$here/obj/genpaths.txt"
  grep -vxF -f "$here/obj/genpaths.txt" "$here/obj/excluded.base" \
    | grep -v "009_Brarovo/src/Data/\(IServiceMethodCall\|ServiceMethodCall\|RemoteMethodCaller\|ServiceTransport\|ServiceJson\)\.cs" > BackOffice/excluded.txt
  dotnet build BackOffice/BackOffice.csproj -v q -clp:NoSummary -nologo > "$here/obj/build.log" 2>&1 || true
  if python3 "$here/unknown.py" "$here"; then break; fi
done
# The service clients compile now: off the list; anything that still fails goes back on it.
grep -vxF -f "$here/obj/genpaths.txt" "$here/obj/excluded.base" > BackOffice/excluded.txt
python3 BackOffice/exclusions.py
