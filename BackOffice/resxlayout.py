#!/usr/bin/env python3
"""Writes the layout that `resources.ApplyResources(control, "name")` reads into the .resx of every
designer-built form and control: Location, Size, Dock, Anchor, AutoSize, TabIndex, a table layout's
LayoutSettings (columns, rows, cells), ColumnCount/RowCount, a split container's splitter and the
form's ClientSize ($this.Size for a control), and each caption ApplyResources reads that the .resx lacks
(a control's Text, a column's, band's, field's or bar item's Caption, a grid view column's HeaderText, a
layout item's Text unless hidden) where neither the designer code nor a base class's .resx that applies
it too gives one: it holds its own name, as the other strings do. Other entries of a .resx are kept as they are,
but a mask or display format that holds its own name (a placeholder, no format) is emptied: the editor's default.

It reads each InitializeComponent: the controls and their types, their parents (Controls.Add/AddRange,
with the column and row a TableLayoutPanel gets; Panel1/Panel2; tab pages) and what the code sets
itself (a property the code sets gets no entry). One rule for every file:
- a TableLayoutPanel has as many columns and rows as its cells name; a column whose own controls keep
  their width (controls of their own design, captions, buttons, check boxes, radio groups, tables of them) has the
  widest of them while the others still get what they hold (else captions, buttons and check boxes
  share the shortfall), the others share the rest in proportion to what they hold, and a control of
  that kind spanning columns gets its width from the other shared ones (its own columns widening even
  where they keep their controls' widths; one the code spans over
  another control's cell keeps to the columns before it); rows are as high as what
  they hold needs at the width its cells get, a row holding a large control (or a control of its
  own design showing one) takes the room left
  (so does an empty row between others in a table the class's code adds controls to); a row the code
  of the class or of a class built on it puts a control in holds it too, and such a table docked at
  the top, itself or in a container it fills, sizes to its content (AutoSize); a table whose height
  the code gives the form (Height = table.Height) sizes to the rows it shows, all sized to their
  content, and the form to it (AutoSize, GrowAndShrink);
  each child fills its cell (without margins where the code makes the table too low for them, and
  its captions on one line where it is too low even so);
- elsewhere controls docked by the code (or by their kind: strips, bar dock controls, an auto-hide
  container) keep their edge and the others stack from the top in the order they were made (the
  reverse of the designer's, which adds the last made first), a label next to the one editor whose
  name ends as its own does (or but for the first of three or more words), else to the editor made after it (a lone label made apart from the lone
  field stands above it, its prompt; in a class with an error provider the captions' editors leave
  its icon's room at their right), buttons made one after another in a row as far as the width allows; a line's height for labels,
  editors, buttons and check boxes, a few hundred pixels for grids, trees, tab controls, memo and rich
  edits, charts and lists, a container as high as what it holds (an empty one, which holds what the
  code adds later, as large as a grid; a tab control whose pages hold nothing and get nothing from
  the code is a strip of tabs; a page the code hands with a control to a method of its own that
  puts it there is as large as that control, and a tab control to which such a method adds a page
  for each control of its own design the code hands it as the largest of them, within a screen's
  tab page);
- the first-added large control takes the room left (it fills the parent when nothing else stacks
  there, and so does a container alone in its parent or a control alone in a class); other large
  controls, and containers holding them, take a few rows (MIN_H); when the first-added large control
  was also added first of all and the others stand on lines of their own, they are docked at the
  top (as Windows Forms docks them) and it fills the rest, so that what the code hides leaves its
  room; a container too low for its lines but wide enough stands them in columns (captions'
  editors as narrow as a date editor where that makes one column more; where its large control
  would get less than its few rows, the rows of buttons and check boxes above and below it stand
  side by side as far as the width allows), and with no
  large control a table on a line of its own gives what is missing; a control of its own design
  that does not stretch keeps its width on its line;
- heights are taken at the width a control gets (a flow of controls wraps, so do rows of buttons and
  the controls of a class of its own design; one whose code sets VerticalLayout has a caption and
  editor a line, one whose code sets ShowTime wider date editors); a window or control is laid out no wider than a screen's tab page (HOST_W);
- a split container's panels are laid out as the splitter makes them, which the entry sets even
  where the code sets it too (the designer sets it after adding the panels' controls, which take
  their anchor distances from the panels as they are then); a border takes its pixels from the
  client area; captions in a flow of captions and editors are as wide as the widest;
- a control that even at its most compact is higher than a tab page (HOST_H) and whose controls
  cannot be docked scrolls, its controls standing at the top and left at their heights; a container
  the code lets scroll by touch (AllowTouchScroll) scrolls where it is lower than its controls take
  at their most compact;
- a layout control's children stand at their layout items' places; a popup container, shown in its
  drop-down only, takes no place; a control class of the parts with no designer is as large as what
  its code adds;
- labels size to their text, check editors to their Properties.Caption; a radio group holds a line for each
  item (also those its class's code adds as a written-out list); a form's client size holds its content; the
  tab order follows the places.
The controls a base class lays out keep the base's layout (so do those the class lays out again that
stack beside them, and then a class whose controls all keep it keeps the base's size); sizes a control
class's constructor sets, and minimum and maximum sizes, count as set by the code.
Run again whenever a designer file changes:  python3 BackOffice/resxlayout.py [file.resx ...]"""
import os, re, sys, glob, html

HERE = os.path.dirname(os.path.abspath(__file__))
ROOT = os.path.dirname(HERE)

# --- reading the sources -------------------------------------------------------------------------

def read(path):
    with open(path, encoding='utf-8-sig', errors='replace') as f:
        return f.read()

def strip_comments(s):
    out, i, n = [], 0, len(s)
    while i < n:
        c = s[i]
        if c == '/' and s.startswith('//', i):
            j = s.find('\n', i)
            i = n if j < 0 else j
        elif c == '/' and s.startswith('/*', i):
            j = s.find('*/', i + 2)
            i = n if j < 0 else j + 2
        elif c == '@' and s.startswith('@"', i):
            j = i + 2
            while j < n:
                if s[j] == '"':
                    if s.startswith('""', j): j += 2; continue
                    break
                j += 1
            out.append(s[i:j + 1]); i = j + 1
        elif c in '"\'':
            j = i + 1
            while j < n and s[j] != c:
                j += 2 if s[j] == '\\' else 1
            out.append(s[i:j + 1]); i = j + 1
        else:
            out.append(c); i += 1
    return ''.join(out)

def method_body(s, start):
    """The text between the braces that open at or after start."""
    i = s.find('{', start)
    return s[i + 1:block_end(s, i)]

def block_end(s, start):
    """The index of the brace that closes the one opening at or after start."""
    i = s.find('{', start)
    depth, j = 0, i
    while j < len(s):
        c = s[j]
        if c in '"\'':
            k = j + 1
            while k < len(s) and s[k] != c:
                k += 2 if s[k] == '\\' else 1
            j = k
        elif c == '{': depth += 1
        elif c == '}':
            depth -= 1
            if depth == 0: return j
        j += 1
    return len(s)

def statements(body):
    out, cur, depth, i = [], [], 0, 0
    while i < len(body):
        c = body[i]
        if c in '"\'':
            k = i + 1
            while k < len(body) and body[k] != c:
                k += 2 if body[k] == '\\' else 1
            cur.append(body[i:k + 1]); i = k + 1; continue
        if c in '({[': depth += 1
        elif c in ')}]': depth = max(depth - 1, 0)
        if c == ';' and depth == 0:
            out.append(' '.join(''.join(cur).split())); cur = []
        else:
            cur.append(c)
        i += 1
    return out

CLASS_DECL = re.compile(r'\b(?:class|struct)\s+(\w+)\s*(?:<[^>{]*>)?\s*(?::\s*([^{]+))?\{')

def all_sources():
    files = glob.glob(os.path.join(ROOT, '0*_*', '**', '*.cs'), recursive=True)
    files += glob.glob(os.path.join(ROOT, 'stubs', '**', '*.cs'), recursive=True)
    return [f for f in files if os.sep + 'bin' + os.sep not in f and os.sep + 'obj' + os.sep not in f]

def namespace_at(s, pos):
    ns = None
    for m in re.finditer(r'\bnamespace\s+([\w.]+)', s):
        if m.start() < pos: ns = m.group(1)
    return ns

# --- kinds of controls ---------------------------------------------------------------------------

# The first name met walking up a control's base classes decides its kind.
KINDS = {
    'Form': 'container', 'UserControl': 'container', 'ContainerControl': 'container', 'ScrollableControl': 'container',
    'Panel': 'container', 'SplitterPanel': 'container', 'ControlContainer': 'container', 'PopupContainerControl': 'popup',
    'GroupBox': 'group', 'GroupControl': 'group',
    'TabPage': 'page', 'TabControl': 'tabs',
    'TableLayoutPanel': 'table', 'FlowLayoutPanel': 'flow', 'SplitContainer': 'split',
    'StatusStrip': 'status', 'ToolStrip': 'strip', 'StatusBar': 'status',
    'BarDockControl': 'bardock', 'AutoHideContainer': 'autohide', 'DockPanel': 'dockpanel', 'LayoutControl': 'layout',
    'Splitter': 'splitter', 'SplitterControl': 'splitter',
    'Label': 'label',
    'Button': 'button', 'CheckBox': 'check', 'RadioButton': 'check', 'CheckEdit': 'check',
    'RadioGroup': 'radio',
    'MemoEdit': 'big', 'RichTextBox': 'big', 'ListBox': 'big', 'ListView': 'big', 'TreeView': 'big', 'DataGridView': 'big',
    'WebBrowser': 'big', 'CheckedListBox': 'big', 'MdiClient': 'big', 'DataGrid': 'big', 'PropertyGrid': 'big', 'Chart': 'big', 'ChartControl': 'big', 'GridControl': 'big', 'TreeList': 'big',
    'PivotGridControl': 'big', 'VGridControl': 'big', 'PropertyGridControl': 'big', 'RichEditControl': 'big',
    'SchedulerControl': 'big', 'ListBoxControl': 'big', 'BaseListBoxControl': 'big', 'CheckedListBoxControl': 'big',
    'BaseCheckedListBoxControl': 'big', 'ImageListBoxControl': 'big', 'ElementHost': 'big', 'NavBarControl': 'big',
    'GanttControl': 'big', 'PrintControl': 'big', 'DocumentViewer': 'big', 'StiViewerControl': 'big',
    'PictureBox': 'box', 'PictureEdit': 'box', 'MonthCalendar': 'box',
    'TextBox': 'line', 'MaskedTextBox': 'line', 'ComboBox': 'line', 'DateTimePicker': 'line', 'UpDownBase': 'line',
    'ProgressBar': 'line', 'TrackBar': 'line', 'ScrollBar': 'line', 'BaseEdit': 'line', 'BaseControl': 'line',
    'Control': 'line',
}
# The caption ApplyResources gives a control, by the first of its classes named here (a check editor's
# caption is its Properties.Caption, which the code reads itself); a form's is its title, $this.Text.
CAPTIONS = {'Label': 'Text', 'LinkLabel': 'Text', 'Button': 'Text', 'CheckBox': 'Text', 'RadioButton': 'Text', 'GroupBox': 'Text',
            'TabPage': 'Text', 'GroupControl': 'Text', 'DockPanel': 'Text', 'LayoutControlItem': 'Text', 'ToolStripMenuItem': 'Text',
            'GridColumn': 'Caption', 'GridBand': 'Caption', 'TreeListColumn': 'Caption',
            'PivotGridField': 'Caption', 'BarItem': 'Caption', 'NavBarGroup': 'Caption', 'NavBarItem': 'Caption',
            'DataGridViewColumn': 'HeaderText', 'DataGridViewTextBoxColumn': 'HeaderText'}
STRETCHY_KINDS = {'big', 'tabs', 'split', 'layout'}
# Kinds that are laid out in designer code as containers of their own children.
CONTAINER_KINDS = {'container', 'popup', 'group', 'page', 'tabs', 'table', 'flow', 'split', 'layout', 'autohide', 'dockpanel'}

M = 3            # margin around and between stacked controls
CHAR_W = 6.2     # width of a character of the default font (Mono's)
LINE_H = {'label': 17, 'line': 20, 'button': 23, 'check': 20, 'strip': 25, 'status': 22}
BIG = (400, 250)
HOST_W, HOST_H = 988, 891   # a screen's tab page in the main window (1270x1000 px)
MIN_H = 120      # a large control that does not take the room left: a few rows
COMBO_H = 21     # Mono's combo box
DATE_W = 100     # a date editor: the date and its button
GROUP_TOP = 20   # a group's caption
TAB_HEAD = 26    # a tab control's page headers

def text_width(text):
    return int(CHAR_W * len(text)) + 4

# Properties of the class itself the code may set with "new" (not controls it creates).
OWN_PROPS = {'this.' + p for p in ('Size', 'ClientSize', 'MinimumSize', 'MaximumSize', 'Location', 'Padding', 'Margin',
                                   'AutoScaleDimensions', 'AutoScrollMinSize', 'Font', 'Bounds')}

class Node:
    def __init__(self, field):
        self.field = field
        self.key = None          # the name ApplyResources reads (None: the control reads no resources)
        self.type = None
        self.name = field        # the control's Name
        self.parent = None
        self.children = []
        self.cell = None         # (column, row) in a table
        self.code = {}           # properties the code sets: name -> text of the value
        self.spans = [1, 1]      # column span, row span set by the code
        self.items = 0           # radio group items
        self.caption = None      # the caption a check editor reads from its Properties.Caption
        self.kind = None
        self.out = {}            # entries written: property -> (type, value)

class Designer:
    """One InitializeComponent: the class it builds and its controls."""
    def __init__(self, path, cls, full, bodies):
        """bodies: the InitializeComponent of each base class with one, then the class's own."""
        self.path, self.cls, self.full = path, cls, full
        self.nodes = {}
        self.root = Node('this'); self.nodes['this'] = self.root
        self.bar_docks = []
        self.layout_items = {}   # item field -> dict(control=, Location=, Size=, TextVisible=, TextSize=)
        self.layout_roots = {}   # layout control field -> root group field
        self.layout_parent = {}  # layout item field -> the group holding it
        self.styles_code = set()
        self.names = set()       # the names its .resx holds
        self.base_keys = set()   # fields a base class's InitializeComponent applies resources to
        for i, body in enumerate(bodies):
            self.own = i == len(bodies) - 1
            self.parse(body)

    def node(self, ref):
        ref = ref.strip()
        if ref.startswith('this.'): ref = ref[5:]
        if ref not in self.nodes: self.nodes[ref] = Node(ref)
        return self.nodes[ref]

    def add_child(self, parent, child, cell=None):
        if child.parent is not None and child in child.parent.children:
            child.parent.children.remove(child)
        child.parent = parent
        parent.children.append(child)
        if cell is not None: child.cell = cell

    def parse(self, body):
        REF = r'((?:this\.)?\w+|this)'
        for st in statements(strip_comments(body)):
            # members of the class itself may be written without "this." or with "base."
            st = re.sub(r'^base\.', 'this.', st).replace('global::', '')
            if re.match(r'(Controls\.|(ClientSize|Size|AutoSize|Dock|Padding|MinimumSize|MaximumSize|Location|AutoScroll|BorderStyle|Name)\s*=)', st):
                st = 'this.' + st
            m = re.match(r'(?:(?:var|[\w.]+)\s+)?' + REF + r'\s*=\s*new\s+([\w.]+)\s*\(', st)
            if m and m.group(1) not in OWN_PROPS:
                n = self.node(m.group(1)); n.type = m.group(2).split('.')[-1]
                continue
            m = re.match(r'\w+\.ApplyResources\(\s*' + REF + r'\s*,\s*"([^"]+)"\s*\)$', st)
            if m:
                n = self.node(m.group(1))
                if self.own: n.key = m.group(2)
                else: self.base_keys.add(n.field)
                continue
            m = re.match(REF + r'((?:\.Panel[12])?)\.Controls\.Add\(\s*' + REF + r'\s*(?:,\s*(\d+)\s*,\s*(\d+)\s*)?\)$', st)
            if m:
                parent = self.panel(m.group(1), m.group(2))
                cell = (int(m.group(4)), int(m.group(5))) if m.group(4) else None
                self.add_child(parent, self.node(m.group(3)), cell)
                continue
            m = re.match(REF + r'((?:\.Panel[12])?)\.(?:Controls|TabPages)\.AddRange\(\s*new\s*(?:[\w.]+\s*)?\[\s*\]\s*\{(.*)\}\s*\)$', st)
            if m:
                parent = self.panel(m.group(1), m.group(2))
                for ref in m.group(3).split(','):
                    if ref.strip(): self.add_child(parent, self.node(ref))
                continue
            m = re.match(REF + r'\.TabPages\.Add\(\s*' + REF + r'\s*\)$', st)
            if m:
                self.add_child(self.node(m.group(1)), self.node(m.group(2)))
                continue
            m = re.match(REF + r'\.Set(ColumnSpan|RowSpan|Column|Row)\(\s*' + REF + r'\s*,\s*(\d+)\s*\)$', st)
            if m:
                c = self.node(m.group(3)); v = int(m.group(4)); what = m.group(2)
                if what == 'ColumnSpan': c.spans[0] = v
                elif what == 'RowSpan': c.spans[1] = v
                else:
                    col, row = c.cell or (0, 0)
                    c.cell = (v, row) if what == 'Column' else (col, v)
                continue
            m = re.match(REF + r'\.(ColumnStyles|RowStyles)\.Add\(', st)
            if m:
                self.styles_code.add(self.node(m.group(1)).field)
                continue
            m = re.match(REF + r'\.Items\.AddRange\(\s*new\s+[\w.]+\s*\[\s*\]\s*\{(.*)\}\s*\)$', st)
            if m and 'LayoutItem' in st:
                for ref in m.group(2).split(','):
                    if ref.strip(): self.layout_parent[re.sub(r'^this\.', '', ref.strip())] = self.node(m.group(1)).field
                continue
            m = re.match(REF + r'\.DockControls\.Add\(\s*' + REF + r'\s*\)$', st)
            if m:
                self.bar_docks.append(self.node(m.group(2)).field)
                continue
            m = re.match(REF + r'\.Properties\.Items\.AddRange\(\s*new\s+[\w.]+\s*\[\s*\]\s*\{(.*)\}\s*\)$', st)
            if m:
                self.node(m.group(1)).items += len(re.findall(r'\bnew\b', m.group(2)))
                continue
            m = re.match(REF + r'\.Properties\.Caption\s*=\s*\w+\.GetString\(\s*"([^"]+)"\s*\)$', st)
            if m:
                self.node(m.group(1)).caption = m.group(2)
                continue
            m = re.match(REF + r'\.Properties\.Items\.Add\(', st)
            if m:
                self.node(m.group(1)).items += 1
                continue
            m = re.match(REF + r'\.(\w+)\s*=\s*(.+)$', st)
            if m:
                target, prop, value = m.group(1), m.group(2), m.group(3)
                t = target[5:] if target.startswith('this.') else target
                if prop == 'Root' and t in self.nodes:
                    self.layout_roots[t] = re.sub(r'^this\.', '', value.strip())
                if prop == 'Control' and re.match(r'(this\.)?\w+$', value):
                    self.layout_items.setdefault(t, {})['control'] = re.sub(r'^this\.', '', value)
                if prop in ('Location', 'Size', 'TextVisible', 'TextSize', 'GroupBordersVisible'):
                    self.layout_items.setdefault(t, {})[prop] = value
                n = self.node(target)
                if prop == 'Name':
                    mm = re.match(r'"([^"]*)"$', value)
                    if mm: n.name = mm.group(1)
                else:
                    n.code[prop] = value

    def panel(self, ref, sub):
        owner = self.node(ref)
        if not sub: return owner
        key = owner.field + sub
        if key not in self.nodes:
            p = Node(key); p.kind = 'splitpanel'; p.owner = owner
            self.nodes[key] = p
        return self.nodes[key]

# --- the class tree ------------------------------------------------------------------------------

class World:
    def __init__(self):
        self.bases = {}        # simple class name -> base simple name
        self.designers = {}    # simple class name -> Designer
        self.sizes = {}        # simple class name -> (w, h, stretchy) computed
        self.busy = set()
        self.methods = {}      # namespace.class -> InitializeComponent* method name -> body
        self.simple = {}       # class -> namespace.class of the first class of that name with a designer
        self.files = {}        # class -> (file, namespace) of its InitializeComponent
        self.ctor_sizes = {}   # class -> the size its constructor sets
        self.class_src = {}    # class of the parts -> the text of its declarations (all partial parts)
        self.fields = {}       # class -> field -> declared type
        self.outputs = {}      # class -> field -> entries its .resx holds

    def body(self, cls, name='InitializeComponent', depth=0):
        """The method's body with the InitializeComponent* parts it calls put in their place."""
        methods = self.methods.get(cls, {})
        body = methods.get(name, '')
        if depth > 5: return body
        return re.sub(r'\b(?:this\.)?(InitializeComponent\w+)\s*\(\s*\)\s*;',
                      lambda m: self.body(cls, m.group(1), depth + 1) + ';' if m.group(1) in methods else m.group(0), body)

    def base_outputs(self, cls):
        """The entries the nearest base class with a designer writes for its controls."""
        for t in self.chain(cls)[1:]:
            d = self.designers.get(t)
            if d is None: continue
            if t not in self.outputs:
                self.outputs[t] = {}
                w = Writer(self, d)
                w.run()
                out = dict(self.base_outputs(t))
                out.update({n.field: dict(n.out) for n in d.nodes.values() if n.out})
                self.outputs[t] = out
            return self.outputs[t]
        return {}

    def base_of(self, name):
        return self.bases.get(name)

    def chain(self, name):
        seen = []
        while name and name not in seen and len(seen) < 40:
            seen.append(name)
            name = self.bases.get(name)
        return seen

    def kind(self, typename):
        for t in self.chain(typename):
            if t in KINDS: return KINDS[t]
        return 'line'

    def is_form(self, cls):
        return 'Form' in self.chain(cls) or 'XtraForm' in self.chain(cls)

    def code_size(self, typename):
        """A control class of the parts with no designer, which adds its children in its own code:
        the size of what it adds (editors, buttons and check boxes a line each, side by side when
        docked Fill, Left or Right; a flow of them one line), None when it adds a grid, list or table
        (a host); one that adds nothing draws itself on a line."""
        if self.kind(typename) not in ('container', 'group'): return None
        src = []
        for t in self.chain(typename):
            d = self.designers.get(t)
            if t in KINDS or t not in self.class_src or d is not None and (d.root.children or 'Size' in d.root.code): break
            src.append(self.class_src[t])
        if not src: return None
        src = ' '.join(src)
        made = {m.group(1): (m.group(2).split('.')[-1], m.group(3) or '')
                for m in re.finditer(r'(\w+)\s*=\s*new\s+([\w.]+)\s*(?:\([^)]*\))?\s*(\{[^{}]*\})?', src)}
        for m in re.finditer(r'(\w+)\.Dock\s*=\s*(?:System\.Windows\.Forms\.)?DockStyle\.(\w+)', src):
            if m.group(1) in made: made[m.group(1)] = (made[m.group(1)][0], made[m.group(1)][1] + ' Dock = DockStyle.' + m.group(2))
        def added(owner):
            """What the code adds to owner; None when it adds what this cannot name."""
            out = []
            for m in re.finditer(r'(?<![\w.])' + owner + r'Controls\.(?:Add\(([^,)]*)|AddRange\(\s*new\s*[\w.]*\s*\[\s*\]\s*\{([^}]*)\})', src):
                out += [r.strip() for r in (m.group(1) or m.group(2)).split(',') if r.strip()]
            return out if all(r in made for r in out) else None
        def line(ref):
            kind = self.kind(made[ref][0])
            if kind in ('big', 'table', 'container', 'group', 'tabs', 'split', 'layout'): return None
            if kind == 'flow':
                kids = [line(r) for r in added(ref + r'\.') or [None]]
                if None in kids: return None
                return (sum(k[0] for k in kids) or 200, max([k[1] for k in kids] or [LINE_H['button']]) + 2 * M)
            w = re.search(r'\bWidth\s*=\s*(\d+)', made[ref][1])
            date = {'DateEdit', 'DateTimePicker'} & set(self.chain(made[ref][0]))
            return (int(w.group(1)) if w else 75 if kind == 'button' else DATE_W if date else 200, LINE_H.get(kind, LINE_H['line']))
        kids = added(r'(?:this\.)?')
        if kids is None: return None
        if not kids: return (200, LINE_H['line'], False)
        sizes = [line(r) for r in kids]
        if None in sizes: return None
        docks = [dock_value(made[r][1]) for r in kids]
        side = [s for s, d in zip(sizes, docks) if d in ('Fill', 'Left', 'Right')]
        rows = [s for s, d in zip(sizes, docks) if d not in ('Fill', 'Left', 'Right')]
        w = max([sum(s[0] for s in side)] + [s[0] for s in rows])
        h = sum(s[1] for s in rows) + max([s[1] for s in side] or [0])
        return (max(w, 100), h, False)

    def own_height_at(self, typename, w):
        """A control class with its own designer: the height it needs at width w."""
        for t in self.chain(typename):
            d = self.designers.get(t)
            if d is None or t in self.busy: continue
            if self.own_size(t) is None: return None
            self.busy.add(t)
            try:
                return Layout(self, d).height_at(d.root, w)
            finally:
                self.busy.discard(t)
        return None

    def own_compact(self, typename):
        """A control class with its own designer: its compact height (see Layout.compact)."""
        for t in self.chain(typename):
            d = self.designers.get(t)
            if d is None or t in self.busy: continue
            if self.own_size(t) is None: return None
            self.busy.add(t)
            try:
                return Layout(self, d).compact(d.root)
            finally:
                self.busy.discard(t)
        return None

    def own_holds_big(self, c):
        """A control of its own design (no children of its own here) that shows a large control (not in a popup)."""
        d = self.designers.get(self.chain(c.type)[0]) if c.type and not c.children and c.kind == 'container' else None
        def shown(k): return k is None or k.kind != 'popup' and shown(k.parent)
        return d is not None and self.own_size(c.type) is not None and any(k.kind == 'big' and shown(k.parent) for k in d.nodes.values())

    def own_size(self, typename):
        """A control class with its own designer: the size its designer gives it."""
        for t in self.chain(typename):
            d = self.designers.get(t)
            if d is None: continue
            if not d.root.children and not ('Size' in d.root.code or 'ClientSize' in d.root.code): continue
            if t in self.busy: return None
            if t not in self.sizes:
                self.busy.add(t)
                try:
                    self.sizes[t] = Layout(self, d).size()
                finally:
                    self.busy.discard(t)
            return self.sizes[t]
        return None

def parse_size(value):
    m = re.search(r'Size\(\s*(-?\d+)\s*,\s*(-?\d+)\s*\)', value or '')
    return (int(m.group(1)), int(m.group(2))) if m else None

def parse_point(value):
    m = re.search(r'Point\(\s*(-?\d+)\s*,\s*(-?\d+)\s*\)', value or '')
    return (int(m.group(1)), int(m.group(2))) if m else None

def dock_value(value):
    m = re.search(r'\.(Top|Bottom|Left|Right|Fill|None)\b', value or '')
    return m.group(1) if m else None

# --- the rule ------------------------------------------------------------------------------------

class Layout:
    def __init__(self, world, d):
        self.w, self.d = world, d
        for n in d.nodes.values():
            if n.type is None:
                n.type = next((world.fields[t][n.field] for t in world.chain(d.cls) if n.field in world.fields.get(t, {})), None)
        for n in d.nodes.values():
            if n.kind is None:
                n.kind = world.kind(n.type) if n.type else ('container' if n.children else 'line')
            if n.kind == 'line' and n.children: n.kind = 'container'
        d.root.kind = 'table' if world.kind(d.cls) == 'table' else 'container'
        if d.root.kind == 'container' and world.kind(d.cls) == 'group': d.root.kind = 'group'
        self.memo = {}
        self.cmemo = {}
        self.hmemo = {}
        self.stretch_rows = {}   # table -> whether each row holds a large control
        self.rows_memo = {}      # table -> the rows the code puts its controls in
        self.scrolls = False     # the class scrolls: its controls stand at the top and left
        # a table whose height the code gives the form (Height = table.Height): the form is fitted to it
        src = ' '.join(world.class_src.get(t, '') for t in world.chain(d.cls))
        self.fitted = set(re.findall(r'(?<![\w.])(?:this\.)?Height\s*=\s*(?:this\.)?(\w+)\.Height\s*;', src)) & {
            c.field for c in d.root.children if c.kind == 'table' and world.is_form(d.cls)}

    def size(self):
        return self.pref(self.d.root)

    # preferred size and whether the control stretches with its parent
    def pref(self, n):
        if n.field in self.memo: return self.memo[n.field]
        self.memo[n.field] = (100, 20, False)
        r = self.pref_core(n)
        code = parse_size(n.code.get('Size')) or parse_size(n.code.get('ClientSize')) or parse_size(n.code.get('OriginalSize'))
        if code:
            r = (code[0], code[1], r[2])
        elif 'Width' in n.code or 'Height' in n.code:
            w = int(n.code['Width']) if re.fullmatch(r'\d+', n.code.get('Width', '')) else r[0]
            h = int(n.code['Height']) if re.fullmatch(r'\d+', n.code.get('Height', '')) else r[1]
            r = (w, h, r[2])
        lo, hi = parse_size(n.code.get('MinimumSize')), parse_size(n.code.get('MaximumSize'))
        if lo: r = (max(r[0], lo[0]), max(r[1], lo[1]), r[2])
        if hi: r = (min(r[0], hi[0]) if hi[0] else r[0], min(r[1], hi[1]) if hi[1] else r[1], r[2])
        self.memo[n.field] = r
        return r

    def text(self, n):
        return n.caption or (n.key or n.field) + '.Text'

    def pref_core(self, n):
        k = n.kind
        if n is not self.d.root and n.type:
            own = self.w.own_size(n.type)
            if own and not n.children and n.code.get('VerticalLayout', '').strip() == 'true':
                # the code breaks its flow of captions and editors after each editor
                flows = [f for f in self.w.designers[self.w.chain(n.type)[0]].nodes.values() if f.kind == 'flow'] if self.w.chain(n.type)[0] in self.w.designers else []
                if flows:
                    L = Layout(self.w, self.w.designers[self.w.chain(n.type)[0]])
                    kids = flows[0].children
                    pairs = [kids[i:i + 2] for i in range(0, len(kids), 2)]
                    return (max(sum(L.pref(c)[0] + 2 * M for c in p) for p in pairs),
                            sum(max(L.pref(c)[1] + 2 * M for c in p) for p in pairs), own[2])
            if own and not n.children and n.code.get('ShowTime', '').strip() == 'true':
                # the code widens its two date editors for the time (the period row's 24 pixels each)
                return (own[0] + 2 * 24, own[1], own[2])
            if own and not n.children: return own
            for t in self.w.chain(n.type):
                if t in self.w.ctor_sizes: return self.w.ctor_sizes[t] + (k in STRETCHY_KINDS,)
            if not n.children and self.w.code_size(n.type): return self.w.code_size(n.type)
        if k == 'label':
            if n.parent is not None and n.parent.kind == 'flow':
                # captions in a flow of captions and editors are as wide as the widest, so that
                # editors put in a column after them line up
                return (max(text_width(self.text(c)) for c in n.parent.children if c.kind == 'label'), LINE_H['label'], False)
            return (text_width(self.text(n)), LINE_H['label'], False)
        if k == 'button': return (max(75, text_width(self.text(n)) + 12), LINE_H['button'], False)
        if k == 'check': return (text_width(self.text(n)) + 20, LINE_H['check'], False)
        if k == 'radio': return (200, max(1, n.items or self.code_items(n)) * 22 + 4, False)
        if k in ('strip', 'status'): return (200, LINE_H[k], False)
        if k == 'box': return (100, 100, False)
        if k == 'splitter': return (4, 4, False)
        if k == 'big': return (BIG[0], BIG[1], True)
        if k == 'line':
            if n.code.get('Multiline', '').strip() == 'true': return (BIG[0], BIG[1], True)
            if n.type and {'DateEdit', 'DateTimePicker'} & set(self.w.chain(n.type)): return (DATE_W, LINE_H['line'], False)
            if n.type and {'ComboBox', 'ComboBoxEdit'} & set(self.w.chain(n.type)): return (200, COMBO_H, False)
            return (200, LINE_H['line'], False)
        if k == 'bardock': return (0, 0, False)
        if k == 'tabs':
            if n.children and all(self.strip_page(p) for p in n.children):
                # pages that hold nothing and that the code fills with nothing: a strip of tabs
                return (max(200, sum(text_width(self.text(p)) + 12 for p in n.children)), TAB_HEAD + 4, False)
            w, h, s = 200, 100, False
            for p in n.children:
                pw, ph, ps = self.pref(p)
                w, h, s = max(w, pw), max(h, ph), s or ps
            for t in self.code_pages(n):
                # a page the code makes for a control of its own design, within a screen's tab page
                own = self.w.own_size(t)
                if own: w, h = max(w, min(own[0], HOST_W)), max(h, min(own[1], HOST_H))
            return (w + 8, h + TAB_HEAD + 4, True)
        if k == 'split':
            p1, p2 = self.split_panels(n)
            a, b = self.pref(p1), self.pref(p2)
            if self.side_by_side(n): return (a[0] + b[0] + 4, max(a[1], b[1]), True)
            return (max(a[0], b[0]), a[1] + b[1] + 4, True)
        if k == 'table':
            (w, h, s) = self.table(n)[0]
            return (w, max(h, sum(self.table_rows(n, self.table_widths(n, w)[0]))), s)
        if k == 'flow':
            w = sum(self.pref(c)[0] + 2 * M for c in n.children) or 200
            h = max([self.pref(c)[1] + 2 * M for c in n.children] or [LINE_H['button'] + 2 * M])
            return (w, h, False)
        if k == 'layout':
            root = self.d.layout_roots.get(n.field)
            size = parse_size(self.d.layout_items.get(root, {}).get('Size')) if root else None
            if size: return (size[0], size[1], True)
        if k == 'autohide':
            w = max([self.pref(c)[0] for c in n.children] or [200])
            return (w, 100, False)
        # containers: docked children at their edges, the others stacked
        return self.stack(n, None)[0]

    def code_items(self, n):
        """The items the class's code gives a radio group outside its designer code, as a written-out list."""
        src = ' '.join(self.w.class_src.get(t, '') for t in self.w.chain(self.d.cls))
        m = re.search(r'(?<![\w.])(?:this\.)?%s\.Properties\.Items\.AddRange\(\s*new\s+[\w.]+\s*\[\s*\]\s*\{([^}]*)\}' % re.escape(n.field), src)
        return len(re.findall(r'\bnew\b', m.group(1))) if m else 0

    def strip_page(self, n):
        """A tab page that holds nothing and that the class's code fills with nothing."""
        if n.kind != 'page' or n.children: return False
        src = ' '.join(self.w.class_src.get(t, '') for t in self.w.chain(self.d.cls))
        f = re.escape(n.field)
        if re.search(r'(?<![\w.])(?:this\.)?%s\.Controls\.Add|\bParent\s*=\s*(?:this\.)?%s\b' % (f, f), src): return False
        return self.handed(n) is None

    def handed(self, n):
        """The control class the class's code hands with the container n to a method of its own
        that puts a control on that parameter ('' where it names none), or None."""
        src = ' '.join(self.w.class_src.get(t, '') for t in self.w.chain(self.d.cls))
        for m in re.finditer(r'\b(\w+)\s*\(([^()]*)\)\s*\{', src):
            body = method_body(src, m.end() - 1)
            for p in re.findall(r'(\w+)\s*(?:,|$)', m.group(2)):
                if not re.search(r'(?<![\w.])%s\.Controls\.Add|\bParent\s*=\s*%s\b' % (p, p), body): continue
                call = re.search(r'\b%s\s*\(([^;]*(?<![\w.])(?:this\.)?%s\b)' % (m.group(1), re.escape(n.field)), src)
                if call:
                    made = re.search(r'\bnew\s+([\w.]+)\s*\(', call.group(1))
                    return made.group(1).split('.')[-1] if made else ''
        return None

    def code_pages(self, n):
        """The control classes the class's code hands to a method of its own that adds a page to the
        tab control n and puts the control handed to it there."""
        src = ' '.join(self.w.class_src.get(t, '') for t in self.w.chain(self.d.cls))
        out = []
        for m in re.finditer(r'\b(\w+)\s*\(([^()]*)\)\s*\{', src):
            body = method_body(src, m.end() - 1)
            if not re.search(r'(?<![\w.])(?:this\.)?%s\.TabPages\.(?:Add|Insert)\s*\(' % re.escape(n.field), body): continue
            params = re.findall(r'(\w+)\s*(?:,|$)', m.group(2))
            for i, p in enumerate(params):
                if not re.search(r'(?<![\w.])%s\.Parent\s*=|\.Controls\.Add\(\s*%s\s*\)' % (p, p), body): continue
                for call in re.finditer(r'(?<![\w.])%s\s*\(' % m.group(1), src):
                    args = arguments(src, call.end() - 1)
                    a = re.sub(r'^this\.', '', args[i].strip()) if len(args) == len(params) else ''
                    out += [self.w.fields[t][a] for t in self.w.chain(self.d.cls) if a in self.w.fields.get(t, {})][:1]
        return out

    def split_panels(self, n):
        p1 = self.d.nodes.get(n.field + '.Panel1') or Node(n.field + '.Panel1')
        p2 = self.d.nodes.get(n.field + '.Panel2') or Node(n.field + '.Panel2')
        for p in (p1, p2): p.kind = 'splitpanel'
        return p1, p2

    def side_by_side(self, n):
        o = n.code.get('Orientation', '')
        if 'Horizontal' in o: return False
        h = n.code.get('Horizontal', '').strip()
        return h != 'false'

    def dock_of(self, n):
        """The edge a child keeps whatever the rule: docked by the code or by its kind."""
        if 'Dock' in n.code:
            d = dock_value(n.code['Dock'])
            return None if d in (None, 'None') else d
        if n.kind == 'strip': return 'Top'
        if n.kind == 'status': return 'Bottom'
        if n.kind == 'bardock':
            order = self.d.bar_docks
            if n.field in order and order.index(n.field) < 4: return ('Top', 'Bottom', 'Left', 'Right')[order.index(n.field)]
            for side in ('Top', 'Bottom', 'Left', 'Right'):
                if n.field.endswith(side): return side
            return 'Top'
        if n.kind == 'autohide':
            for c in n.children:
                d = dock_value(c.code.get('Dock'))
                if d in ('Top', 'Bottom', 'Left', 'Right'): return d
            return 'Left'
        if n.kind == 'splitter': return 'Left'
        return None

    def placed_by_code(self, n):
        return 'Location' in n.code or 'Bounds' in n.code

    def stacking(self, n):
        kids = [c for c in n.children if c.kind != 'page' or n.kind != 'tabs']
        docked = [c for c in kids if self.dock_of(c)]
        stacked = [c for c in kids if c not in docked and not self.placed_by_code(c) and c.kind != 'popup']
        return docked, stacked

    def inset(self, n):
        top = GROUP_TOP if n.kind == 'group' and n.code.get('ShowCaption', '').strip() != 'false' else 0
        return top

    def lines(self, stacked, width=None):
        """The stacked children as lines: a label next to an editor in designer order shares its
        line (the label before the editor), buttons following each other share a row as far as the
        width allows, every other child stands on a line of its own."""
        out, i = [], 0
        editor = lambda c: c.kind in ('line', 'radio') and not self.pref(c)[2]
        # a label whose name, past its prefix, ends one editor's name (else ends it but for a last word, else but
        # for a first of three or more words, where no other label's name ends it) is that editor's caption wherever it was made
        tail = lambda c: re.sub(r'^(lbl?|label(Control)?)(?=[A-Z])', '', c.field)
        labels = [c for c in stacked if c.kind == 'label' and tail(c) != c.field]
        ending = lambda l, last, first='': [e for e in stacked if editor(e) and re.fullmatch(r'[a-z][A-Za-z]*' + re.escape(re.sub(first, '', tail(l))) + last, e.field)]
        mates = lambda l: ending(l, '') or [e for e in ending(l, '[A-Z][a-z]*') or ending(l, '', r'^[A-Z][a-z]*(?=[A-Z][a-z]*[A-Z])') if not any(e in ending(o, '') for o in labels)]
        named = dict((l.field, mates(l)[0]) for l in labels if len(mates(l)) == 1)
        stacked = [c for c in stacked if c not in named.values()]
        # a lone label made apart from the lone editor, neither named for another, is its prompt: on the line above it
        labels, editors = [c for c in stacked if c.kind == 'label'], [c for c in stacked if editor(c) and c.kind == 'line']
        prompt = labels[0] if len(labels) == len(editors) == 1 and not named and abs(stacked.index(labels[0]) - stacked.index(editors[0])) > 1 else None
        if prompt is not None:
            stacked.remove(prompt)
            stacked.insert(stacked.index(editors[0]), prompt)
        while i < len(stacked):
            c = stacked[i]
            if c.field in named:
                out.append(('pair', c, named[c.field])); i += 1
                continue
            nxt = stacked[i + 1] if i + 1 < len(stacked) else None
            after = stacked[i + 2] if i + 2 < len(stacked) else None
            if nxt is not None and c.kind == 'label' and editor(nxt) and c is not prompt:
                out.append(('pair', c, nxt)); i += 2
            elif nxt is not None and editor(c) and nxt.kind == 'label' and nxt.field not in named and not (after is not None and editor(after)):
                out.append(('pair', nxt, c)); i += 2
            elif c.kind == 'button':
                row, rw = [c], self.pref(c)[0]
                while i + len(row) < len(stacked) and stacked[i + len(row)].kind == 'button':
                    bw = self.pref(stacked[i + len(row)])[0]
                    if width is not None and rw + M + bw > width - 2 * M: break
                    row.append(stacked[i + len(row)]); rw += M + bw
                out.append(('row',) + tuple(row)); i += len(row)
            else:
                out.append(('row', c)); i += 1
        return out

    def compact(self, n):
        """The height a large control or a container holding one takes when it is not the one
        that takes the room left: a large control MIN_H, a container what it holds so."""
        if n.field in self.cmemo: return self.cmemo[n.field]
        self.cmemo[n.field] = h = self.pref(n)[1]
        if self.pref(n)[2] and not ({'Size', 'ClientSize', 'Height', 'MinimumSize'} & set(n.code)):
            if n.kind == 'big' or (not n.children and n.kind in ('container', 'group', 'splitpanel', 'page')):
                own = self.w.own_compact(n.type) if n.type and not n.children else None
                h = min(h, own if own is not None else MIN_H)
            elif n.kind in ('container', 'group', 'splitpanel', 'page', 'popup'):
                h = min(h, self.stack(n, None, True)[0][1])
            elif n.kind == 'tabs':
                h = min(h, max([self.compact(p) for p in n.children] + [MIN_H]) + TAB_HEAD + 4)
            elif n.kind == 'table':
                rows, stretch = self.table(n)[4], self.stretch_rows[n.field]
                h = min(h, sum(min(r, MIN_H + 2 * M) if st else r for r, st in zip(rows, stretch)))
        self.cmemo[n.field] = h
        return h

    def stack(self, n, size, compact=False, width=None):
        """Returns ((w, h, stretchy), placements) for a plain container; placements are filled when
        size (the container's actual client size) is given. With compact, its filler too takes its
        compact height; with a width (or a size), the height is what its children need at it."""
        docked, stacked = self.stacking(n)
        top = self.inset(n)
        dw = dh = 0
        for c in docked:
            cw, ch, _ = self.pref(c)
            if self.dock_of(c) in ('Top', 'Bottom'): dh += ch
            elif self.dock_of(c) in ('Left', 'Right'): dw += cw
        filler = stretches = next((c for c in stacked if self.pref(c)[2]), None)
        if filler is None and len(stacked) == 1 and (stacked[0].kind in CONTAINER_KINDS or n is self.d.root):
            filler = stacked[0]   # a container alone in its parent, or a control alone in a class, takes all its room
        fill = self.fills(n, filler, docked, stacked)
        first = filler is not None and stacked[0] is filler
        scroll = n is self.d.root and self.scrolls
        if scroll: filler = stretches = None; first = fill = False
        stacked = stacked[::-1]   # from the top in the order the controls were made
        avail = None if size is None and width is None else (size[0] if size else width) - dw
        def hgt(c, cw=None):
            if self.pref(c)[2] and not scroll and (compact or c is not filler): return self.compact(c)
            return self.pref(c)[1] if cw is None or c is stretches else self.height_at(c, cw)
        lines = self.lines(stacked, avail)
        pairs = [l for l in lines if l[0] == 'pair']
        lw = max([self.pref(l[1])[0] for l in pairs] or [0])   # the labels' column
        # in a class with an error provider, the captions' editors leave its icon's room at their right
        err = 16 if n is self.d.root and any(x.type in ('DXErrorProvider', 'ErrorProvider') for x in self.d.nodes.values()) else 0
        def line_w(l): return lw + M + self.pref(l[2])[0] + err if l[0] == 'pair' else sum(self.pref(c)[0] + M for c in l[1:]) - M
        def line_h(l):
            if avail is None or len(l) > 2 and l[0] == 'row': return max(hgt(c) for c in l[1:])
            if l[0] == 'pair': return max(hgt(l[1]), hgt(l[2], avail - 2 * M - lw - M))
            return hgt(l[1], avail - 2 * M)
        if fill:
            fw, _, _ = self.pref(filler)
            w, h = fw + dw, hgt(filler, avail) + dh + top
        else:
            w = max([line_w(l) + 2 * M for l in lines] or [0]) + dw
            h = sum(line_h(l) + M for l in lines) + (M if lines else 0) + dh + top
        for c in n.children:
            if self.placed_by_code(c):
                p = parse_point(c.code.get('Location')) or (0, 0)
                cw, ch, _ = self.pref(c)
                w, h = max(w, p[0] + cw), max(h, p[1] + ch)
        if not n.children:
            # an empty container holds what the code puts in it later: a large control's size
            # (the size of its own design where the code hands it with the container)
            w, h = (100, 0) if self.strip_page(n) else (self.w.own_size(self.handed(n) or '') or BIG)[:2]
        w = max(w, 100)
        stretchy = stretches is not None or (not n.children and n.kind in ('container', 'group', 'splitpanel', 'page') and not self.strip_page(n))
        if size is None: return (w, h, stretchy), None
        # placements
        W, H = size
        x0, y0, x1, y1 = 0, top, W, H
        place = {}
        for c in reversed([c for c in n.children if c in docked]):
            cw, ch, _ = self.pref(c)
            side = self.dock_of(c)
            if side == 'Top': place[c.field] = (side, (x0, y0, x1 - x0, ch)); y0 += ch
            elif side == 'Bottom': place[c.field] = (side, (x0, y1 - ch, x1 - x0, ch)); y1 -= ch
            elif side == 'Left': place[c.field] = (side, (x0, y0, cw, y1 - y0)); x0 += cw
            elif side == 'Right': place[c.field] = (side, (x1 - cw, y0, cw, y1 - y0)); x1 -= cw
            else: place[c.field] = (side, (x0, y0, x1 - x0, y1 - y0))
        if fill:
            place[filler.field] = ('Fill', (x0, y0, x1 - x0, y1 - y0))
            return (w, h, stretchy), place
        if first and all(len(l) == 2 for l in lines):
            # the filler made first with single controls above it: docked, as Windows Forms docks
            # them (the last added at the top), so that what the code hides leaves its room
            for l in lines[:-1]:
                ch = hgt(l[1], x1 - x0)
                place[l[1].field] = ('Top', (x0, y0, x1 - x0, ch)); y0 += ch
            place[filler.field] = ('Fill', (x0, y0, x1 - x0, max(y1 - y0, 0)))
            return (w, h, stretchy), place
        if filler is None and len(lines) > 1 and sum(line_h(l) + M for l in lines) + M > y1 - y0:
            # too low for its lines and wide enough: the lines stand in columns, as few as hold them
            colw = max(line_w(l) for l in lines) + 2 * M
            # a caption's editor that takes its line's width may stand as narrow as a date editor, for one column more
            least = max(line_w(l) - (max(self.pref(l[2])[0] - DATE_W, 0) if l[0] == 'pair' and self.wide(l[2]) else 0) for l in lines) + 2 * M
            for k in range(2, max((x1 - x0) // least, 1) + 1):
                colw = min(colw, (x1 - x0) // k)
                per = -(-len(lines) // k)
                cols = [lines[i:i + per] for i in range(0, len(lines), per)]
                if max(sum(line_h(l) + M for l in col) for col in cols) + M <= y1 - y0 or k == (x1 - x0) // least:
                    for j, col in enumerate(cols):
                        y = y0 + M
                        for l in col:
                            x = x0 + j * colw + M
                            for c in l[1:]:
                                wide = self.wide(c)
                                width = x0 + (j + 1) * colw - M - x if c is l[-1] and wide else self.pref(c)[0]
                                ch = hgt(c, width)
                                place[c.field] = ('Top, Left', (x, y + (line_h(l) - ch) // 2 if c.kind == 'label' and l[0] == 'pair' else y, width, ch))
                                x += lw + M if l[0] == 'pair' and c is l[1] else width + M
                            y += line_h(l) + M
                    return (w, h, stretchy), place
        if filler is not None and not scroll and sum(line_h(l) + M for l in lines if filler not in l) + 2 * M + self.compact(filler) > y1 - y0:
            # too low for its lines and its large control's few rows: the rows above and below it
            # stand side by side as far as the width allows
            merged = []
            for l in lines:
                p = merged[-1] if merged else None
                if p is not None and l[0] == p[0] == 'row' and not any(c is filler or self.wide(c) for c in l[1:] + p[1:]) and line_w(p) + M + line_w(l) + 2 * M <= x1 - x0:
                    merged[-1] = p + l[1:]
                else: merged.append(l)
            lines = merged
        # margins go where the room is too small for them (a child of a size the code fixes)
        my = M if sum(line_h(l) + M for l in lines) + M <= y1 - y0 or filler is not None else 0
        total = sum(line_h(l) + my for l in lines) + my
        # the filler takes the room left, or gives what is missing (down to nothing)
        extra = (y1 - y0) - total if filler is not None else max(0, (y1 - y0) - total)
        # with no filler, a table on a line of its own gives what is missing (it lays its rows out
        # without their margins)
        squeezed = next((l[1] for l in reversed(lines) if len(l) == 2 and l[1].kind == 'table'), None) if filler is None and total > y1 - y0 else None
        y = y0 + my
        after = False
        for l in lines:
            lh = line_h(l)
            if filler in l: lh = max(lh + extra, 0)
            if squeezed in l: lh = max(lh - (total - (y1 - y0)), 0)
            # margins go where there is no room for them; the filler stands flush with the sides,
            # as a docked control would
            mx = M if line_w(l) + 2 * M <= x1 - x0 and filler not in l else 0
            x = x0 + mx
            for c in l[1:]:
                cw = self.pref(c)[0]
                wide = self.wide(c)
                if c is l[-1] and wide: width = x1 - mx - x - (err if l[0] == 'pair' else 0)
                elif c.kind == 'container': width = max(min(cw, x1 - mx - x), 0)
                else: width = cw
                ch = lh if c is squeezed else hgt(c, width)
                if scroll: anchor = 'Top, Left'
                elif c is filler: anchor = 'Top, Bottom, Left, Right'
                elif after: anchor = 'Bottom, Left, Right' if wide else 'Bottom, Left'
                else: anchor = 'Top, Left, Right' if wide else 'Top, Left'
                place[c.field] = (anchor, (x, y + (lh - ch) // 2 if c.kind == 'label' and l[0] == 'pair' else y, width, lh if c is filler else ch))
                x += lw + M if l[0] == 'pair' and c is l[1] else width + M
            if filler in l: after = True
            y += lh + my
        return (w, h, stretchy), place

    def wide(self, c):
        """A control that takes the width of its line: not a caption, button, check box, picture,
        nor a control of its own design that does not stretch (it keeps its designed width)."""
        if c.kind in ('label', 'button', 'check', 'box'): return False
        return not (c.kind == 'container' and not c.children and self.w.own_size(c.type) is not None and not self.pref(c)[2])

    def fills(self, n, filler, docked, stacked):
        if filler is None or stacked != [filler]: return False
        kids = n.children
        return all(kids.index(filler) < kids.index(c) for c in docked)

    def table(self, n):
        """((w, h, stretchy), columns, rows, cells) of a table layout panel."""
        kids = n.children
        cells, free = {}, []
        for c in kids:
            if c.cell is not None: cells[c.field] = c.cell
            else: free.append(c)
        ncols = max([cells[c.field][0] + c.spans[0] for c in kids if c.field in cells] + [1])
        cc = re.fullmatch(r'\d+', n.code.get('ColumnCount', '') or '')
        if cc: ncols = max(ncols, int(cc.group(0)))
        used = set(cells.values())
        pos = 0
        for c in free:  # a child added with no cell takes the next free one
            while (pos % ncols, pos // ncols) in used: pos += 1
            cells[c.field] = (pos % ncols, pos // ncols); used.add(cells[c.field]); pos += 1
        nrows = max([cells[c.field][1] + c.spans[1] for c in kids] + [1])
        rc = re.fullmatch(r'\d+', n.code.get('RowCount', '') or '')
        if rc: nrows = max(nrows, int(rc.group(0)))
        colw = [0] * ncols
        rowh = [0] * nrows
        rowstretch = [False] * nrows
        for c in kids:
            col, row = cells[c.field]
            cw, ch, cs = self.pref(c)
            span = self.reach(n, c, cells, ncols, nrows)
            for i in range(col, col + span):
                colw[i] = max(colw[i], -(-(cw + 2 * M) // span))
            rspan = max(1, min(c.spans[1], nrows - row))
            for j in range(row, row + rspan):
                rowh[j] = max(rowh[j], (ch + 2 * M) // rspan)
                if cs or self.w.own_holds_big(c): rowstretch[j] = True
        # an empty row between rows holding controls, in a table the class's code adds controls to,
        # holds what the code puts there: a host
        held = [j for j in range(nrows) if rowh[j] > 0]
        src = ' '.join(self.w.class_src.get(t, '') for t in self.w.chain(self.d.cls))
        adds = len(re.findall(r'(?<![\w.])(?:this\.)?%s\.Controls\.Add\(' % re.escape(n.field), src))
        for j in range(nrows):
            if adds > len(kids) and rowh[j] == 0 and held and held[0] < j < held[-1] and not any(cells[c.field][1] <= j < cells[c.field][1] + c.spans[1] for c in kids):
                rowh[j], rowstretch[j] = MIN_H, True
        # a row the code of the class, or of a class built on it, puts one of the controls in is as
        # high as that control needs there (the rows it adds to those the designer names)
        moved = self.code_rows(n)
        if moved:
            nrows = max([nrows] + [r + 1 for _, r in moved])
            rowh += [0] * (nrows - len(rowh)); rowstretch += [False] * (nrows - len(rowstretch))
            for c, r in moved:
                for j in range(r, min(r + c.spans[1], nrows)): rowh[j] = max(rowh[j], (self.pref(c)[1] + 2 * M) // c.spans[1])
        colw = [max(c, 20) for c in colw]
        w = sum(colw)
        h = sum(rowh)
        # rows are sized to their content; a row holding a large control takes the room left, but in a
        # table the form is fitted to, where a hidden control's row takes no room
        if n.field in self.fitted: rowstretch = [False] * nrows
        self.stretch_rows[n.field] = rowstretch
        return (w, max(h, 20), any(rowstretch)), ncols, nrows, cells, rowh, colw

    def code_rows(self, n):
        """(control, row) for each control of the designer that the code of the class, or of a class
        built on it, puts in a row of table n outside InitializeComponent (Controls.Add with a cell,
        SetRow)."""
        if n.field not in self.rows_memo:
            classes = [t for t in self.w.class_src if self.d.cls in self.w.chain(t)]
            src = ' '.join(self.w.class_src[t] for t in classes)
            for key, methods in self.w.methods.items():   # the designer's cells are read already
                if key.split('.')[-1] in classes:
                    for body in methods.values(): src = src.replace(body, '')
            f = r'(?<![\w.])(?:this\.)?%s\.' % re.escape(n.field)
            found = re.findall(f + r'Controls\.Add\(\s*(?:this\.)?(\w+)\s*,\s*\d+\s*,\s*(\d+)\s*\)', src)
            found += re.findall(f + r'SetRow\(\s*(?:this\.)?(\w+)\s*,\s*(\d+)\s*\)', src)
            self.rows_memo[n.field] = [(self.d.nodes[c], int(r)) for c, r in found if c in self.d.nodes and self.d.nodes[c].kind]
        return self.rows_memo[n.field]

    def reach(self, n, c, cells, ncols, nrows):
        """How many columns a child really takes: its span, up to the first column of it where
        another control of its rows stands (the code spans it over that control's cell)."""
        col, row = cells[c.field]
        span = max(1, min(c.spans[0], ncols - col))
        rows = set(range(row, row + max(1, min(c.spans[1], nrows - row))))
        for i in range(col + 1, col + span):
            if any(cells[o.field][0] == i and cells[o.field][1] in rows for o in n.children if o is not c):
                return i - col
        return span

    def table_widths(self, n, W):
        """The columns' widths at width W, whether each is fixed, and the others' shares: a column
        whose own controls (those not spanning others) keep their widths (see rigid) has the widest
        of them, while the others still get what they hold; the others share the rest in
        proportion to what they hold."""
        _, ncols, _, cells, _, colw = self.table(n)
        def alone(i): return [c for c in n.children if cells[c.field][0] == i and min(c.spans[0], ncols - i) <= 1]
        own = [max([self.pref(c)[0] + 2 * M for c in alone(i)] or [0]) for i in range(ncols)]
        fixed = [bool(alone(i)) and all(self.rigid(c) for c in alone(i)) for i in range(ncols)]
        if W - sum(w for w, f in zip(own, fixed) if f) < sum(w for w, f in zip(colw, fixed) if not f):
            # too narrow for all: captions, buttons and check boxes share the shortfall too
            fixed = [f and not all(c.kind in ('label', 'check', 'button') for c in alone(i)) for i, f in enumerate(fixed)]
        if all(fixed): fixed = [False] * ncols
        rest = max(W - sum(w for w, f in zip(own, fixed) if f), 0)
        flexible = float(sum(w for w, f in zip(colw, fixed) if not f)) or 1.0
        widths = [o if f else rest * w / flexible for o, w, f in zip(own, colw, fixed)]
        # a control keeping its width across columns gets it from the other shared columns
        for c in n.children:
            col = cells[c.field][0]
            span = range(col, col + self.reach(n, c, cells, ncols, self.table(n)[2]))
            need = self.pref(c)[0] + 2 * M - sum(widths[i] for i in span)
            inside = [i for i in span if not fixed[i]] or list(span)   # its own columns keep their widths: it widens them
            spare = dict((i, widths[i] - own[i]) for i in range(ncols) if i not in span and not fixed[i] and widths[i] > own[i])
            if len(span) > 1 and self.rigid(c) and need > 0 and inside and spare:
                give = min(need, sum(spare.values()))
                total = float(sum(spare.values()))
                for i in spare: widths[i] -= give * spare[i] / total
                for i in inside: widths[i] += give / len(inside)
        shared = float(sum(w for w, f in zip(widths, fixed) if not f)) or 1.0
        shares = [0 if f else w / shared for w, f in zip(widths, fixed)]
        return widths, fixed, shares

    def rigid(self, c):
        """A control that keeps its width in a table: one of its own design, a label, a button, a
        check box, a radio group, or a table of such."""
        if c.kind == 'container' and self.w.own_size(c.type) is not None or c.kind in ('label', 'check', 'button', 'radio'): return True
        return c.kind == 'table' and bool(c.children) and all(self.rigid(k) for k in c.children)

    def table_rows(self, n, widths, one_line=False):
        """The rows' heights when the columns have these widths: each row as high as what it holds
        is at the width its cells give it (with one_line, captions on one line)."""
        _, ncols, nrows, cells, rowh, _ = self.table(n)
        rows = [0] * nrows
        for c in n.children:
            col, row = cells[c.field]
            cs, rs = max(1, min(c.spans[0], ncols - col)), max(1, min(c.spans[1], nrows - row))
            h = (self.pref(c)[1] if one_line and c.kind == 'label' else self.height_at(c, int(sum(widths[col:col + cs])) - 2 * M)) + 2 * M
            for j in range(row, row + rs): rows[j] = max(rows[j], h // rs)
        for c, r in self.code_rows(n):
            for j in range(r, min(r + c.spans[1], nrows)): rows[j] = max(rows[j], (self.pref(c)[1] + 2 * M) // c.spans[1])
        return rows

    def height_at(self, n, w):
        """The height n needs at width w: its preferred height, more where what it holds wraps
        (a flow of controls, a table, a row of buttons, a control of its own design so laid out)."""
        key = (n.field, w)
        if key in self.hmemo: return self.hmemo[key]
        pw, ph, _ = self.pref(n)
        self.hmemo[key] = h = ph
        if (w < pw or n.kind == 'table') and not ({'Size', 'ClientSize', 'Height', 'MaximumSize'} & set(n.code)):
            if n.kind == 'label':
                h = -(-pw // max(w, 1)) * ph   # its text wraps
            elif n.kind == 'flow':
                x, lines = 0, 1
                for c in n.children:
                    cw = self.pref(c)[0] + 2 * M
                    if x and x + cw > w: lines, x = lines + 1, 0
                    x += cw
                h = lines * max([self.pref(c)[1] + 2 * M for c in n.children] or [ph])
            elif n.kind == 'table':
                h = sum(self.table_rows(n, self.table_widths(n, w)[0]))
            elif n.type and not n.children and self.w.own_size(n.type) is not None:
                h = self.w.own_height_at(n.type, w - (pw - self.w.own_size(n.type)[0])) or ph
            elif n.kind in ('container', 'group', 'page', 'splitpanel') and n.children:
                h = self.stack(n, None, width=w)[0][1]
        self.hmemo[key] = h = max(h, ph)
        return h

# --- writing the entries -------------------------------------------------------------------------

T_POINT = 'System.Drawing.Point, System.Drawing'
T_SIZE = 'System.Drawing.Size, System.Drawing'
T_DOCK = 'System.Windows.Forms.DockStyle, System.Windows.Forms'
T_ANCHOR = 'System.Windows.Forms.AnchorStyles, System.Windows.Forms'
T_BOOL = 'System.Boolean, mscorlib'
T_INT = 'System.Int32, mscorlib'
T_PADDING = 'System.Windows.Forms.Padding, System.Windows.Forms'
T_AUTOSIZE = 'System.Windows.Forms.AutoSizeMode, System.Windows.Forms'
T_STRING = 'string'
T_TLS = 'binary'  # a TableLayoutSettings, binary-serialized: Mono takes only a deserialized one
# The entries this script owns; whatever else a .resx holds stays.
OWNED = ('Location', 'Size', 'ClientSize', 'Dock', 'Anchor', 'AutoSize', 'AutoSizeMode', 'AutoScroll', 'AutoScrollMinSize', 'TabIndex', 'LayoutSettings', 'Margin',
         'ColumnCount', 'RowCount', 'SplitterDistance', 'SplitterPosition')

class Writer:
    def __init__(self, world, d):
        self.w, self.d = world, d
        # a control a base class lays out keeps the base's layout (the code of the base sets it)
        base = world.base_outputs(d.cls) if d.base_keys else {}
        self.base = base
        self.L = Layout(world, d)
        keep = {f for f in d.base_keys if d.nodes[f].key is None}
        # so does a control this class lays out again that stacks beside controls keeping the base's
        # places (a place of its own would make no room for them)
        placed = lambda c: c.field in keep and 'Location' in base.get(c.field, {}) and 'Dock' not in base.get(c.field, {})
        kept, grown = set(keep), True
        while grown:
            grown = False
            for f in d.base_keys - keep:
                n = d.nodes[f]
                p = n.parent
                if (p is not None and p.kind not in ('table', 'tabs', 'split', 'flow', 'layout') and not self.L.dock_of(n)
                        and 'Dock' not in base.get(f, {}) and any(placed(c) for c in p.children)):
                    keep.add(f); grown = True
        # a class whose controls all keep their places so keeps the base's size
        if keep != kept and all(c.field in keep for c in d.root.children): keep.add(d.root.field)
        for f in d.base_keys:
            n = d.nodes[f]
            for prop, (typ, value) in base.get(f, {}).items():
                if f not in keep: continue
                if typ == T_POINT: n.code[prop] = 'new Point(%s)' % value
                elif typ == T_SIZE: n.code[prop] = 'new Size(%s)' % value
                elif typ == T_DOCK: n.code[prop] = 'DockStyle.' + value
                else: n.code[prop] = value

    def put(self, n, prop, typ, value):
        if n.key is None or prop in n.code: return
        if prop in ('Location', 'Size') and ('Bounds' in n.code): return
        n.out[prop] = (typ, value)

    def autosize(self, n):
        """A label sizes to its text; one whose text the resources do not hold keeps its size."""
        if n.key and n.key + '.Text' in self.d.names:
            self.put(n, 'AutoSize', T_BOOL, 'True')

    def bounds(self, n, rect, dock=None, anchor=None):
        x, y, w, h = rect
        if dock: self.put(n, 'Dock', T_DOCK, dock)
        if anchor: self.put(n, 'Anchor', T_ANCHOR, anchor)
        self.put(n, 'Location', T_POINT, '%d, %d' % (x, y))
        if n.kind == 'label' and not dock:
            self.autosize(n)
        self.put(n, 'Size', T_SIZE, '%d, %d' % (max(w, 0), max(h, 0)))
        self.arrange(n, (max(w, 0), max(h, 0)))

    def run(self):
        # a control the code places elsewhere (outside InitializeComponent) gets its size only
        for n in self.d.nodes.values():
            if n.parent is None and n is not self.d.root and n.type and any(t in KINDS for t in self.w.chain(n.type)):
                w, h, _ = self.L.pref(n)
                self.put(n, 'Size', T_SIZE, '%d, %d' % (w, h))
                if n.kind == 'label': self.autosize(n)
        root = self.d.root
        L = self.L
        docked, stacked = L.stacking(root)
        if (not self.w.is_form(self.d.cls) and 'AutoScroll' not in root.code and stacked and not L.fills(root, stacked[0], docked, stacked)
                and not (L.pref(stacked[0])[2] and all(len(l) == 2 for l in L.lines(stacked[::-1])))
                and L.stack(root, None, True)[0][1] > HOST_H):
            # a control that even at its most compact is higher than a screen's tab page and whose
            # controls cannot be docked scrolls, its controls standing at the top at their heights
            L.scrolls = True
            L.memo.clear(); L.cmemo.clear(); L.hmemo.clear()
            self.put(root, 'AutoScroll', T_BOOL, 'True')
        w, h, _ = self.L.pref(root)
        code = parse_size(root.code.get('ClientSize')) or parse_size(root.code.get('Size'))
        if code: w, h = code
        else:
            if w > HOST_W:
                # a window or control is laid out no wider than a screen's tab page, as wide as it
                # will be shown
                w, h = HOST_W, self.L.height_at(root, HOST_W)
            self.put(root, 'ClientSize' if self.w.is_form(self.d.cls) else 'Size', T_SIZE, '%d, %d' % (w, h))
        self.arrange(root, (w, h))
        return (w, h)

    def arrange(self, n, size):
        L = self.L
        W, H = size
        border = re.search(r'\bBorderStyle\.(FixedSingle|Fixed3D)\b', n.code.get('BorderStyle', ''))
        if border:   # the border takes its pixels from the client area
            b = 2 if border.group(1) == 'FixedSingle' else 4
            size = W, H = max(W - b, 0), max(H - b, 0)
        k = n.kind
        if k == 'table': return self.arrange_table(n, size)
        if k == 'tabs':
            for i, p in enumerate(n.children):
                self.put(p, 'TabIndex', T_INT, str(i))
                self.put(p, 'Location', T_POINT, '4, 22')
                self.put(p, 'Size', T_SIZE, '%d, %d' % (max(W - 8, 0), max(H - TAB_HEAD - 4, 0)))
                self.arrange(p, (max(W - 8, 0), max(H - TAB_HEAD - 4, 0)))
            return
        if k == 'split':
            p1, p2 = L.split_panels(n)
            a, b = L.pref(p1), L.pref(p2)
            side = L.side_by_side(n)
            dist = a[0] if side else a[1]
            total = W if side else H
            if a[2] and not b[2]: dist = max(total - (b[0] if side else b[1]) - 4, 0)
            dx = 'SplitContainerControl' in self.w.chain(n.type)
            prop = 'SplitterPosition' if dx else 'SplitterDistance'
            code = re.sub(r'\D', '', n.code.get('SplitterPosition') or n.code.get('SplitterDistance') or '')
            if code:
                # the designer sets the splitter after adding the panels' controls, which take their
                # anchor distances from the panels as they are then: the entry sets it before, as the
                # code will (a DevExpress splitter stands that far from its fixed panel)
                if n.key: n.out[prop] = (T_INT, code)
                dist = int(code)
                if dx and 'Panel2' in n.code.get('FixedPanel', ''): dist = max(total - dist - 4, 0)
            else:
                self.put(n, prop, T_INT, str(dist))
            s1 = (dist, H) if side else (W, dist)
            s2 = (max(W - dist - 4, 0), H) if side else (W, max(H - dist - 4, 0))
            self.arrange(p1, s1); self.arrange(p2, s2)
            return
        if k == 'flow':
            for i, c in enumerate(n.children):
                cw, ch, _ = L.pref(c)
                self.put(c, 'TabIndex', T_INT, str(i))
                self.put(c, 'Size', T_SIZE, '%d, %d' % (cw, ch))
                if c.kind == 'label': self.put(c, 'AutoSize', T_BOOL, 'False')
                self.arrange(c, (cw, ch))
            return
        if k == 'layout' and self.arrange_layout(n, size): return
        if not n.children: return
        if n.code.get('AllowTouchScroll', '').strip() == 'true':
            # a container the code lets scroll keeps the room its controls take at their most compact
            self.put(n, 'AutoScroll', T_BOOL, 'True')
            self.put(n, 'AutoScrollMinSize', T_SIZE, '0, %d' % L.compact(n))
        _, place = L.stack(n, size)
        order = 0
        for c in n.children:
            if c.field not in place:
                if L.placed_by_code(c):
                    self.arrange(c, L.pref(c)[:2])
                elif c.kind == 'popup':   # shown in its drop-down only, at its own size
                    self.bounds(c, (0, 0) + L.pref(c)[:2])
                continue
        # tab order follows the places from the top
        placed = sorted([c for c in n.children if c.field in place], key=lambda c: (place[c.field][1][1], place[c.field][1][0]))
        for c in placed:
            how, rect = place[c.field]
            if c.field in L.fitted:
                # a table whose height the code gives the form sizes to the rows it shows, the form to it
                self.bounds(c, rect)
                for g in (c, n):
                    self.put(g, 'AutoSize', T_BOOL, 'True')
                    self.put(g, 'AutoSizeMode', T_AUTOSIZE, 'GrowAndShrink')
            elif how in ('Top', 'Bottom', 'Left', 'Right', 'Fill'):
                self.bounds(c, rect, dock=None if c.kind in ('strip', 'status') else how)
                t = c.children[0] if c.kind == 'container' and len(c.children) == 1 else c
                if how == 'Top' and t.kind == 'table' and not L.table(t)[0][2] and L.code_rows(t):
                    # a table of rows sized to their content that the code puts controls in, docked
                    # at the top itself or in a container it fills, grows with what the code shows
                    for g in {c, t}: self.put(g, 'AutoSize', T_BOOL, 'True')
            else:
                self.bounds(c, rect, anchor=how)
            self.put(c, 'TabIndex', T_INT, str(order)); order += 1

    def arrange_layout(self, n, size):
        """A layout control: each control at its layout item's place."""
        done = False
        placed = {}
        items = self.d.layout_items
        def origin(field, depth=0):
            """Where a layout item's group places it: the groups' places added up."""
            group = self.d.layout_parent.get(field)
            if group is None or depth > 10: return (0, 0)
            g = items.get(group, {})
            gx, gy = origin(group, depth + 1)
            gp = parse_point(g.get('Location')) or (0, 0)
            caption = g.get('TextVisible', 'true').strip() != 'false' and g.get('GroupBordersVisible', 'true').strip() != 'false'
            if group in self.d.layout_roots.values(): gp, caption = (0, 0), False
            return (gx + gp[0] + (2 if caption else 0), gy + gp[1] + (20 if caption else 0))
        for field, item in items.items():
            c = item.get('control')
            if not c or c not in self.d.nodes or self.d.nodes[c].parent is not n: continue
            c = self.d.nodes[c]
            p, s = parse_point(item.get('Location')), parse_size(item.get('Size'))
            if not p or not s: continue
            o = origin(field)
            p = (p[0] + o[0], p[1] + o[1])
            placed[c.field] = (p[1], p[0])
            tw = 0
            if item.get('TextVisible', 'true').strip() != 'false' and c.kind not in ('button', 'check', 'label', 'big', 'tabs'):
                ts = parse_size(item.get('TextSize'))
                tw = (ts[0] + 5) if ts else 0
            self.bounds(c, (p[0] + tw + 2, p[1] + 2, max(s[0] - tw - 4, 0), max(s[1] - 4, 0)))
            done = True
        if done:
            # the tab order follows the places: line by line, left to right (the others after them)
            for i, c in enumerate(sorted(n.children, key=lambda c: placed.get(c.field, (float('inf'), 0)))): self.put(c, 'TabIndex', T_INT, str(i))
        return done

    def arrange_table(self, n, size):
        L = self.L
        (pw, ph, _), ncols, nrows, cells, _, colw = L.table(n)
        W, H = size
        widths, fixed, shares = L.table_widths(n, W)
        xs = [sum(widths[:i]) for i in range(ncols + 1)]
        rowh = L.table_rows(n, widths)
        stretch = L.stretch_rows[n.field]
        if any(stretch):
            # the rows holding large controls share what is left, or give what is missing
            left = (H - sum(rowh)) / float(sum(stretch))
            rowh = [max(int(r + left), 0) if st else r for r, st in zip(rowh, stretch)]
        # a table the code makes too low for its rows' margins holds its controls without them
        tight = sum(rowh) > H + 1 and not any(stretch)
        if tight and sum(rowh) - 2 * M * nrows > H + 1:
            rowh = L.table_rows(n, widths, True)   # too low even so: its captions keep one line
        heights = [r - 2 * M for r in rowh] if tight else rowh
        m = 0 if tight else M
        ys = [sum(heights[:j]) for j in range(nrows)]
        xml = ['<TableLayoutSettings><Controls>']
        for c in n.children:
            col, row = cells[c.field]
            cs, rs = max(1, min(c.spans[0], ncols - col)), max(1, min(c.spans[1], nrows - row))
            xml.append('<Control Name="%s" Row="%d" RowSpan="%d" Column="%d" ColumnSpan="%d" />' % (c.name, row, rs, col, cs))
        xml.append('</Controls><Columns Styles="%s" /><Rows Styles="%s" /></TableLayoutSettings>' % (
            ','.join('Absolute,%d' % w if f else 'Percent,%s' % fmt(100.0 * sh) for sh, f, w in zip(shares, fixed, widths)),
            ','.join('Percent,%s' % fmt(100.0 / sum(stretch)) if st else 'AutoSize,0' for st in stretch)))
        if n.field not in self.d.styles_code:
            self.put(n, 'LayoutSettings', T_TLS, ''.join(xml))
            self.put(n, 'ColumnCount', T_INT, str(ncols))
            self.put(n, 'RowCount', T_INT, str(nrows))
        for c in n.children:
            col, row = cells[c.field]
            cs, rs = max(1, min(c.spans[0], ncols - col)), max(1, min(c.spans[1], nrows - row))
            x, y = int(xs[col]), int(ys[row])
            reach = L.reach(n, c, cells, ncols, nrows)
            w, h = int(xs[col + reach] - xs[col]), int(sum(heights[row:row + rs]))
            if tight: self.put(c, 'Margin', T_PADDING, '0, 0, 0, 0')
            if reach < cs:   # spanned over another control's cell: it keeps to the columns before it
                self.bounds(c, (x + m, y + m, max(w - 2 * m, 0), max(h - 2 * m, 0)), anchor='Top, Left')
            else:
                self.bounds(c, (x + m, y + m, max(w - 2 * m, 0), max(h - 2 * m, 0)), dock='Fill')
            self.put(c, 'TabIndex', T_INT, str(row * ncols + col))

def captions(world, d):
    """The captions ApplyResources reads that the .resx lacks, where neither the designer code nor the
    .resx of a base class that applies them too gives one (what other code sets on some paths, such as a
    regional caption, needs one on the others)."""
    out = []
    for n in d.nodes.values():
        if n.key is None or n is d.root and not world.is_form(d.cls): continue
        prop = 'Text' if n is d.root else next((CAPTIONS[t] for t in world.chain(n.type or '') if t in CAPTIONS), None)
        name = '%s.%s' % (n.key, prop)
        if prop is None or name in d.names or prop in n.code or n.code.get('TextVisible', '').strip() == 'false': continue
        if n.field in d.base_keys and any(name in world.designers[t].names for t in world.chain(d.cls)[1:] if t in world.designers): continue
        out.append(name)
    return out

def fmt(v):
    s = ('%.2f' % v).rstrip('0').rstrip('.')
    return s

# --- .resx files ---------------------------------------------------------------------------------

DATA = re.compile(r'[ \t]*<data name="([^"]*)"[^>]*?(?:/>|>.*?</data>)[ \t]*\r?\n?', re.S)

def write_resx(path, entries):
    text = read(path)
    keys = set(entries)
    def drop(m):
        name = m.group(1)
        return '' if name in keys or owned(name, entries) else m.group(0)
    text = DATA.sub(drop, text)
    add = []
    for name in sorted(entries, key=lambda name: (entries[name][0] != T_STRING, name)):   # strings before the layout, which is written anew
        typ, value = entries[name]
        if typ == T_STRING:
            add.append('  <data name="%s" xml:space="preserve">\n    <value>%s</value>\n  </data>\n' % (html.escape(name), html.escape(value, quote=False)))
            continue
        if typ == T_TLS:
            add.append('  <data name="%s" mimetype="application/x-microsoft.net.object.binary.base64">\n    <value>%s</value>\n  </data>\n' % (
                html.escape(name), serialized_settings(value)))
            continue
        add.append('  <data name="%s" type="%s">\n    <value>%s</value>\n  </data>\n' % (
            html.escape(name), typ, html.escape(value, quote=False)))
    i = text.rfind('</root>')
    new = text[:i] + ''.join(add) + text[i:]
    if new != read(path):
        with open(path, 'w', encoding='utf-8') as f:
            f.write(new)
        return True
    return False

def serialized_settings(xml):
    """A TableLayoutSettings in the binary serialization format (MS-NRBF): the class with its one
    member SerializedString, which holds the settings' XML."""
    import base64, struct
    def lps(t):
        b, n, out = t.encode('utf-8'), len(t.encode('utf-8')), bytearray()
        while True:
            if n < 0x80: out.append(n); break
            out.append((n & 0x7f) | 0x80); n >>= 7
        return bytes(out) + b
    data = (b'\x00' + struct.pack('<iiii', 1, -1, 1, 0)
            + b'\x0c' + struct.pack('<i', 2) + lps('System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089')
            + b'\x05' + struct.pack('<i', 1) + lps('System.Windows.Forms.TableLayoutSettings') + struct.pack('<i', 1)
            + lps('SerializedString') + b'\x01' + struct.pack('<i', 2)
            + b'\x06' + struct.pack('<i', 3) + lps(xml)
            + b'\x0b')
    return base64.b64encode(data).decode('ascii')

OWNED_NAMES = set()
def owned(name, entries):
    """An owned layout entry of a control this script lays out (written again or dropped)."""
    if '.' not in name: return False
    obj, prop = name.rsplit('.', 1)
    return prop in OWNED and obj in OWNED_NAMES

def csproj_resx():
    """Manifest name (Namespace.Class) -> .resx path, as BackOffice.csproj embeds them."""
    out = {}
    for m in re.finditer(r'<EmbeddedResource Include="\$\(Root\)([^"]+\.resx)" LogicalName="([^"]+)\.resources"', read(os.path.join(HERE, 'BackOffice.csproj'))):
        out[m.group(2)] = os.path.join(ROOT, m.group(1).replace('\\', os.sep))
    return out

def listed(name):
    p = os.path.join(HERE, name)
    return {l.strip() for l in open(p) if l.strip()} if os.path.exists(p) else set()

def load():
    """Reads every source: the class tree and each InitializeComponent with the .resx it fills."""
    world = World()
    resx = csproj_resx()
    skipped = listed('excluded.txt') | listed('left-out.txt')
    found = []
    for f in all_sources():
        s = strip_comments(read(f))
        for m in CLASS_DECL.finditer(s):
            if m.group(2):
                bases = [b.strip() for b in re.split(r',(?![^<]*>)', m.group(2))]
                first = re.match(r'[\w.]*', bases[0].strip()).group(0).split('.')[-1]
                if first and not (re.match(r'I[A-Z]', first) and first not in ('ImageListBoxControl',)):
                    world.bases.setdefault(m.group(1), first)
        decls = [(c.start(), block_end(s, c.end() - 1), c.group(1)) for c in CLASS_DECL.finditer(s)]
        if os.path.relpath(f, ROOT).startswith('0'):
            for start, end, name in decls:
                world.class_src[name] = world.class_src.get(name, '') + s[start:end]
        def owner(pos):
            """The innermost class around pos."""
            cls = None
            for start, end, name in decls:
                if start < pos < end: cls = name
            return cls
        # the declared types of fields (controls a base class or other code creates)
        for m in re.finditer(r'^[ \t]*(?:(?:private|protected|internal|public|readonly|new)\s+)+(?:global::)?([\w.]+)\s+(\w+)\s*;', s, re.M):
            cls = owner(m.start())
            if cls: world.fields.setdefault(cls, {}).setdefault(m.group(2), m.group(1).split('.')[-1])
        # a class's own size, as its constructor sets it
        for m in re.finditer(r'\bpublic\s+(\w+)\s*\(\s*\)\s*(?::\s*\w+\s*\([^)]*\)\s*)?\{', s):
            if owner(m.start()) != m.group(1): continue
            body = method_body(s, m.end() - 1)
            w = re.search(r'(?<![\w.])(?:this\.)?Width\s*=\s*(\d+)\s*;', body)
            h = re.search(r'(?<![\w.])(?:this\.)?Height\s*=\s*(\d+)\s*;', body)
            sz = re.search(r'(?<![\w.])(?:this\.)?Size\s*=\s*(new\s+[\w.]*Size\([^)]*\))', body)
            if sz and parse_size(sz.group(1)): world.ctor_sizes[m.group(1)] = parse_size(sz.group(1))
            elif w and h: world.ctor_sizes[m.group(1)] = (int(w.group(1)), int(h.group(1)))
        rel = os.path.relpath(f, ROOT).replace(os.sep, '/')
        if rel in skipped or not rel.startswith('0') or 'InitializeComponent' not in s: continue
        for m in re.finditer(r'void\s+(InitializeComponent\w*)\s*\(\s*\)', s):
            cls = owner(m.start())
            if not cls: continue
            ns = namespace_at(s, m.start())
            key = (ns or '') + '.' + cls
            world.simple.setdefault(cls, key)
            methods = world.methods.setdefault(key, {})
            if m.group(1) in methods: continue
            methods[m.group(1)] = method_body(s, m.end())
            if m.group(1) == 'InitializeComponent':
                world.files[key] = (rel, ns, cls)
    for key in world.methods:
        if 'InitializeComponent' not in world.methods[key]: continue
        rel, ns, cls = world.files[key]
        bases = [world.simple.get(b) for b in reversed(world.chain(cls)[1:])]
        bodies = [world.body(b) for b in bases if b and 'InitializeComponent' in world.methods.get(b, {})]
        body = world.body(key)
        d = Designer(rel, cls, None, bodies + [body])
        t = re.search(r'ComponentResourceManager\(\s*typeof\s*\(\s*(?:global::)?([\w.]+)\s*\)\s*\)', body)
        if t:
            name = t.group(1)
            for full in ([ns + '.' + name] if ns else []) + [name]:
                if full in resx:
                    d.full = full
                    d.names = set(re.findall(r'<data name="([^"]*)"', read(resx[full])))
                    break
        if world.simple[cls] == key: world.designers[cls] = d
        found.append(d)
    return world, found, resx

# --- masks and formats ---------------------------------------------------------------------------

# The argument that takes a display format: GridColumnSummaryItem(type, field, format),
# GridGroupSummaryItem(type, field, column, format), LookUpColumnInfo(field, caption, width, formatType, format, ...).
FORMAT_ARGS = {'GridColumnSummaryItem': (2, 3), 'GridGroupSummaryItem': (3, 4), 'LookUpColumnInfo': (4, 5)}
READ = r'\w+\.GetString\(\s*"([^"]+)"\s*\)'

def arguments(s, i):
    """The arguments of the call whose '(' stands at i."""
    out, depth, start = [], 0, i + 1
    for j in range(i, len(s)):
        c = s[j]
        if c in '([{': depth += 1
        elif c in ')]}':
            depth -= 1
            if depth == 0: return out + [s[start:j]]
        elif c == ',' and depth == 1:
            out.append(s[start:j]); start = j + 1
    return out

def format_reads(body):
    """The names the designer code reads from its .resx into a mask or a display format."""
    names = set(re.findall(r'\.(?:EditMask|DisplayFormat|FormatString|CustomFormat)\s*=\s*' + READ, body))
    for m in re.finditer(r'\bnew\s+(?:[\w.]+\.)?(%s)\s*\(' % '|'.join(FORMAT_ARGS), body):
        args = arguments(body, m.end() - 1)
        at, least = FORMAT_ARGS[m.group(1)]
        if len(args) >= least:
            names.update(re.findall(r'^\s*' + READ + r'\s*$', args[at]))
    return names

def clear_formats(resx, only):
    """Empties each mask or format entry that holds its own name, in the .resx of the class that the
    code reading it names in ComponentResourceManager(typeof(...))."""
    reads = {}
    for f in all_sources():
        s = strip_comments(read(f))
        for m in re.finditer(r'ComponentResourceManager\s*\(\s*typeof\s*\(\s*(?:global::)?([\w.]+)\s*\)\s*\)', s):
            ns, name = namespace_at(s, m.start()), m.group(1)
            full = name if name in resx else (ns or '') + '.' + name
            if full in resx: reads.setdefault(full, set()).update(format_reads(s))
    written = 0
    for full, names in reads.items():
        path = resx[full]
        if only and os.path.relpath(path, ROOT) not in only and path not in only: continue
        text = read(path)
        new = re.sub(r'(<data name="([^"]*)"[^>]*>\s*<value>)([^<]*)(</value>)',
                     lambda m: m.group(1) + m.group(4) if m.group(2) in names and html.unescape(m.group(3)) == m.group(2) else m.group(0), text)
        if new == text: continue
        with open(path, 'w', encoding='utf-8') as f:
            f.write(new)
        written += 1
    return written

def main(only):
    world, found, resx = load()
    written = 0
    for d in found:
        if not d.full: continue
        path = resx[d.full]
        if only and os.path.relpath(path, ROOT) not in only and path not in only: continue
        w = Writer(world, d)
        entries = {name: (T_STRING, name) for name in captions(world, d)}
        d.names.update(entries)
        w.run()
        OWNED_NAMES.clear()
        for n in d.nodes.values():
            if n.key is None: continue
            OWNED_NAMES.add(n.key)
            for prop, (typ, value) in n.out.items():
                entries[n.key + '.' + prop] = (typ, value)
        # a control the base class docks or anchors and this class lays out again gets the defaults back
        base = w.base
        for n in d.nodes.values():
            if n.key is None or n.field not in base: continue
            for prop, default in (('Dock', (T_DOCK, 'None')), ('Anchor', (T_ANCHOR, 'Top, Left')), ('AutoSize', (T_BOOL, 'False'))):
                if prop in base[n.field] and prop not in n.out and prop not in n.code:
                    entries[n.key + '.' + prop] = default
        if write_resx(path, entries): written += 1
    print('%d designers with a .resx, %d .resx written, masks and formats emptied in %d' % (
        sum(1 for d in found if d.full), written, clear_formats(resx, only)))

if __name__ == '__main__':
    main(set(a for a in sys.argv[1:]))
