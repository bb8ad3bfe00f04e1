#!/usr/bin/env python3
"""Adds to unknown.json the types the generated service clients name but the client build lacks;
exits 0 when there are none left."""
import json, os, re, sys
here = sys.argv[1]
gen = set(l.strip() for l in open(os.path.join(here, 'obj', 'generated.txt')) if l.strip())
path = os.path.join(here, 'unknown.json')
unk = set(json.load(open(path))) if os.path.exists(path) else set()
new = set()
for line in open(os.path.join(here, 'obj', 'build.log')):
    m = re.match(r"\s*\S*009_Brarovo/src/Data/([^/(]+\.cs)\(\d+,\d+\): error (CS\d+): (.*)", line)
    if not m or m.group(1) not in gen:
        continue
    n = (re.search(r"name '([\w.]+)(<>)?'", m.group(3)) or re.search(r"'([\w.]+)' is an ambiguous", m.group(3))
         or re.search(r"generic type '([\w.]+)<", m.group(3)) or re.search(r"'([\w.]+)' is inaccessible", m.group(3))
         or re.search(r"'([\w.]+)' is a namespace but", m.group(3)))
    if n:
        new.add(n.group(1).split('.')[-1] if m.group(2) != 'CS0234' else n.group(1))
json.dump(sorted(unk | new), open(path, 'w'), indent=0)
print('types written as object:', len(unk | new), 'new:', sorted(new - unk)[:20])
sys.exit(0 if not (new - unk) else 1)
