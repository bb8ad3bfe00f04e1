#!/usr/bin/env python3
"""Recomputes excluded.txt: builds the client, puts every file with a compile error on the list,
and repeats until the build is clean. Run from anywhere: python3 BackOffice/exclusions.py [--fresh]
--fresh starts from an empty list (every file in), otherwise from the current list."""
import os, re, subprocess, sys

here = os.path.dirname(os.path.abspath(__file__))
root = os.path.dirname(here)
listfile = os.path.join(here, 'excluded.txt')
err = re.compile(r'^(.+?\.cs)\(\d+,\d+\): error ')

def build():
    p = subprocess.run(['dotnet', 'build', os.path.join(here, 'BackOffice.csproj'), '-v', 'q', '-clp:NoSummary', '-nologo'],
                       capture_output=True, text=True, cwd=root)
    bad = set()
    other = []
    for line in p.stdout.splitlines():
        m = err.match(line.strip())
        if m:
            path = os.path.relpath(os.path.realpath(m.group(1)), root).replace(os.sep, '/')
            if path.startswith('0'):
                bad.add(path)
            else:
                other.append(line)
        elif ': error ' in line:
            other.append(line)
    return p.returncode, bad, other

listed = set() if '--fresh' in sys.argv else {l.strip() for l in open(listfile) if l.strip()}
# left-out.txt (files that stay out for good) is read by the project itself and never re-derived.
while True:
    open(listfile, 'w').write(''.join(l + '\n' for l in sorted(listed)))
    rc, bad, other = build()
    print('excluded %d, new errors in %d files' % (len(listed), len(bad)), flush=True)
    if not bad:
        for l in other[:40]: print(l)
        sys.exit(rc)
    listed |= bad
