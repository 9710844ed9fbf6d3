#!/usr/bin/env python3
"""Writes the designer .resx files that the views and dialogs of 013 read through
ComponentResourceManager (ApplyResources, GetString, GetObject) but that are not in the source.
Without them every view throws MissingManifestResourceException in InitializeComponent.

Each file gets its plainest working form (as 012's tools/erzeuge_resx.py for Windows Forms):
- every string the code asks for with GetString exists, empty (tool tips, texts), the font styles
  (FontData.BoldAsString ...) "Default";
- every object read as a number ((float)resources.GetObject(...): font sizes) is 8.25, the Windows Forms default font size;
- the layout (Location, Size, Dock, Anchor, Padding, TabIndex, AutoScroll, the form's ClientSize and the
  control's Size) worked out from the designer code, see "Layout" below: ApplyResources sets each
  property named "<control>.<property>";
- menu items, buttons, labels, check boxes, group boxes and tabs that the code gives no text show their name
  without prefix (mMenuItemNeu -> "Neu", mLinkLabelText -> "Text", a tab the name of its page; a label without a name of
  its own, label3, the name of the field it stands with); where the code formats that text,
  "{0}" follows; tool bar buttons that the code shows as an image only show their text as well (the images
  are blank placeholders); a header (HeaderMitTextFilter) without a title shows the name of its view or page.
Run from the folder Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls: python3 tools/erzeuge_resx.py
"""
import os, re, collections
from xml.sax.saxutils import escape

SRC = 'src'
ZIEL = os.path.join(SRC, 'Ressourcen')

KOPF = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
'''

def lies(pfad):
    with open(pfad, encoding='utf-8-sig', errors='replace') as f:
        return f.read()

typen = collections.defaultdict(lambda: {'ns': None, 'texte': collections.OrderedDict()})
for ordner, _, dateien in os.walk(SRC):
    for name in sorted(dateien):
        if not name.endswith('.cs'):
            continue
        text = lies(os.path.join(ordner, name))
        for m in re.finditer(r'ComponentResourceManager\(\s*typeof\s*\(\s*([\w.äöüÄÖÜ]+)\s*\)\s*\)', text):
            t = m.group(1).split('.')[-1]
            ns = re.search(r'namespace\s+([\w.]+)', text)
            typen[t]['texte'][os.path.join(ordner, name)] = text
            if ns and not typen[t]['ns']:
                typen[t]['ns'] = ns.group(1)
# the other parts of a partial class read resources too (GetString in another part); those of a type named with umlauts
# are read for its fields and formatted texts only (below)
for ordner, _, dateien in os.walk(SRC):
    for name in sorted(dateien):
        if name.endswith('.cs') and name.split('.')[0] in typen and name.split('.')[0].isascii():
            typen[name.split('.')[0]]['texte'][os.path.join(ordner, name)] = lies(os.path.join(ordner, name))

# --- Layout ---------------------------------------------------------------------------------------
# Location, Size, Dock, Anchor, Padding, TabIndex of each control that calls ApplyResources, and the
# form's ClientSize, worked out from the designer code: the control's type, its parent and the order
# of Controls.Add. A container with a grid, tree, list, tab, split or tile control (or one holding
# such a control) docks: headers, filters and tool bars at the top, status bars at the bottom, the
# first of those big controls fills the rest, further ones dock at the top; the other controls of
# such a container stand in rows above it (the container's Padding keeps the room; a header then
# stands in the first row) and its buttons in a row at the bottom, anchored bottom right. Any other
# container puts its controls in rows: a label, the fields of the same name (mLabelRandOben,
# mTextRandOben), then buttons, pictures and unit labels of that name; a filter puts those rows side
# by side; a button row closes a form. A header (HeaderMitTextFilter, SucheTextBox) docks its
# controls left. A control that is one field whose width its code sets (Projektselektion) is that
# field. Each container is as big as its children need; tab pages scroll.

# base classes (is a type a form?) and the size that classes laid out in code give themselves
basis, grösse_im_code = {}, {}
for ordner, _, dateien in os.walk(SRC):
    for name in dateien:
        if name.endswith('.cs'):
            text = lies(os.path.join(ordner, name))
            for k, b in re.findall(r'class\s+(\w+)\s*:\s*([\w.]+)', text):
                basis.setdefault(k, b.split('.')[-1])
            k = re.search(r'partial\s+class\s+(\w+)', text)
            m = re.search(r'this\.(?:Client)?Size\s*=\s*new\s+System\.Drawing\.Size\((\d+),\s*(\d+)\)', text)
            if k and m:
                grösse_im_code[k.group(1)] = (int(m.group(1)), int(m.group(2)))

def ist_form(t):
    while t in basis and t not in ('Form', 'BasisDialog', 'UserControl', 'BasisControl'):
        t = basis[t]
    return t in ('Form', 'BasisDialog')

GROSS = r'Grid|Tree|Baum|ListView|ListBox|ExplorerBar|Explorer|Container|Verlauf|Viewer|Calendar|WebBrowser'
PUNKT = 'System.Drawing.Point, System.Drawing'
GRÖSSE = 'System.Drawing.Size, System.Drawing'
DOCK = 'System.Windows.Forms.DockStyle, System.Windows.Forms'
ANKER = 'System.Windows.Forms.AnchorStyles, System.Windows.Forms'
RAND = 'System.Windows.Forms.Padding, System.Windows.Forms'
ZAHL = 'System.Int32, mscorlib'

class Aufbau:
    """The controls of one type's designer code: types, children in the order of Controls.Add, resource names."""
    def __init__(self, t, text):
        self.t = t
        self.text = text
        self.typ = dict(re.findall(r'(?:this\.)?(\w+)\s*=\s*new\s+([\w.]+)\s*\(', text))
        for ty, f in re.findall(r'([\w.]+)\s+(\w+)\s*;', text):
            self.typ.setdefault(f, ty)
        self.typ = dict((f, ty.split('.')[-1]) for f, ty in self.typ.items())
        self.kinder = collections.OrderedDict()
        for p, k in re.findall(r'(?<![\w.])(?:this\.)?((?:\w+\.)*?)Controls\.Add\(\s*(?:this\.)?(\w+)\s*\)', text):
            p = p.rstrip('.')
            p = '$this' if p in ('', 'this', 'base') else p
            if k not in self.kinder.setdefault(p, []):
                self.kinder[p].append(k)
        for p, liste in re.findall(r'(?<![\w.])(?:this\.)?((?:\w+\.)*?)Controls\.AddRange\(\s*new[^{]*\{([^}]*)\}', text):
            p = p.rstrip('.')
            p = '$this' if p in ('', 'this', 'base') else p
            self.kinder.setdefault(p, []).extend(re.findall(r'(?:this\.)?(\w+)', liste))
        for p, k in re.findall(r'(?:this\.)?(\w+)\.Tiles\.Add\(\s*(?:this\.)?(\w+)\s*\)', text):
            self.kinder.setdefault(p, []).append(k)  # the tiles of an UltraTilePanel
        self.res = dict(re.findall(r'ApplyResources\(\s*(?:this\.)?(\w*(?:\.Panel[12])?)\s*,\s*"([^"]+)"', text))
        # helpers that call ApplyResources for a control: InitialisiereLabel(this.label1, "label1", resources)
        self.res.update(re.findall(r'\(\s*(?:this\.)?(\w+)\s*,\s*"(\w+)"\s*,\s*resources\b', text))
        self.res['$this'] = '$this'
        self.explizit = {}
        for f, x, y in re.findall(r'(?:this\.)?(\w+)\.Location\s*=\s*new\s+System\.Drawing\.Point\((\d+),\s*(\d+)\)', text):
            self.explizit[f] = [int(x), int(y), 100, 22]
        for f, w, h in re.findall(r'(?:this\.)?(\w+)\.Size\s*=\s*new\s+System\.Drawing\.Size\((\d+),\s*(\d+)\)', text):
            if f in self.explizit:
                self.explizit[f][2:] = [int(w), int(h)]

    def text_von(self, f, einträge):
        m = re.search(r'(?:this\.)?%s\.Text\s*=\s*"([^"]*)"' % re.escape(f), self.text)
        if m:
            return m.group(1)
        return einträge.get(self.res.get(f, f) + '.Text', ('', ''))[1]

    def art(self, f):
        # a control declared in a part of the class that is lost: its name tells its type (mLabelEndet)
        ty = self.typ.get(f) or re.sub(r'^m?(Ultra)?(Label|Button|CheckBox|PictureBox|Text|Combo).*', r'\2', f)
        if f.endswith(('.Panel1', '.Panel2', '.ClientArea')):
            return 'gruppe'
        if re.search(r'TabPageControl$|SharedControlsPage$|^TabPage$', ty):
            return 'seite'
        if ty.endswith('SplitContainer'):
            return 'split'
        if ty.endswith('TabControl'):
            return 'tab'
        if ty == 'UltraTilePanel':
            return 'kacheln'
        if ty == 'UltraToolbarsDockArea':
            return 'andock'  # docked by its DockedPosition
        if ty.endswith(('StatusBar', 'StatusStrip')):
            return 'fuss'
        if re.search(r'Header|Filter|ToolStrip$|MenuStrip$|Toolbar', ty) and not re.search(GROSS, ty):
            return 'kopf'
        if ty.endswith('Button') or ty == 'ButtonLöschen':
            return 'knopf'
        if 'Linie' in ty:
            return 'linie'
        if ty.endswith('Label') or ty.startswith('LinkLabel'):
            return 'label'
        if re.search(r'CheckBox|CheckEditor|RadioButton|OptionSet', ty):
            return 'check'
        if 'PictureBox' in ty:
            return 'bild'
        if re.search(GROSS, ty) or self.enthält_gross(f):
            return 'gross'
        if f in self.kinder or re.search(r'GroupBox$|Panel$', ty):
            return 'gruppe'
        return 'feld'

    def enthält_gross(self, f):
        if f in self.kinder:
            return any(self.art(k) in ('gross', 'tab', 'split') for k in self.kinder_von(f))
        ty = self.typ.get(f, '')
        return ty in aufbauten and ty != self.t and aufbauten[ty].ist_gross()

    def ist_gross(self):
        if getattr(self, '_gross', None) is None:
            self._gross = False
            self._gross = any(self.art(k) in ('gross', 'tab', 'split') for k in self.kinder_von('$this'))
        return self._gross

    def kinder_von(self, f):
        if self.typ.get(f, '').endswith('SplitContainer'):
            return [f + '.Panel1', f + '.Panel2']
        if self.typ.get(f, '') == 'UltraPanel' and f + '.ClientArea' in self.kinder:
            return [f + '.ClientArea']
        return self.kinder.get(f, [])


def zeilen_schlüssel(f):
    """mLabelRandOben, mTextRandOben, mLabelRandObenEinheit -> 'randoben'; mLabelSucheTagVon -> 'tagvon'."""
    k = re.sub(r'^m?_?', '', f)
    k = re.sub(r'^(Ultra)?(Label|TextFeld|TextEditor|TextBox|Text|ComboBox|Combo|DateTimePicker|DateTimeEditor|Datum|CheckBox|'
               r'CheckEditor|NumericEditor|Numeric|Currency|Button|PictureBox|Picturebox|Bild|Option|Editor|Grid)(Suche)?', '', k)
    # Mehrwertsteuer and MWST name one thing (mComboMehrwertsteuerSchlüssel beside mLabelMwStSchlüssel)
    return re.sub(r'(Einheit|Titel)$', '', k).lower().replace('mehrwertsteuer', 'mwst')


def gleicher_name(k1, k2):
    """Whether two controls belong in one row: their names end alike, but for a plural ending (mLabelPer,
    mDateTimePickerTagPer; mLabelSprache, mComboSprachen)."""
    s1, s2 = zeilen_schlüssel(k1), zeilen_schlüssel(k2)
    if re.search(r'\d$', s1 + s2):  # mTextBoxAdresse1, mTextBoxAdresse2
        return len(s1) >= 3 and len(s2) >= 3 and (s1.endswith(s2) or s2.endswith(s1))
    return any(len(a) >= 3 and len(b) >= 3 and (a.endswith(b) or b.endswith(a))
               for a in (s1, s1[:-1], s1[:-2]) for b in (s2, s2[:-1], s2[:-2]))


def grösse_von(a, f, einträge):
    """The size a control needs (fields and the groups' content)."""
    art = a.art(f)
    ty = a.typ.get(f, '')
    text = a.text_von(f, einträge)
    breite = 7 * len(text) + 16
    if art == 'label':
        return (250 if f.endswith('LabelTitel') and a.t != 'SucheTextBox' else min(max(breite, 60 if text else 130), 320), 20)
    if art == 'check':
        return (min(max(breite + 20, 120), 400), 22)
    if art == 'knopf':
        return (max(breite, 90), 26)
    if art == 'bild':
        return (22, 22)
    if art == 'linie':
        return (300, 8)
    if ty in aufbauten and ty != a.t and aufbauten[ty].kinder_von('$this'):
        w, h = aufbauten[ty].bedarf(einträge_von.get(ty, {}))
        # a selection whose combo the code makes wider (mProjektSelektion._Breite = 298) holds it
        m = re.search(r'(?:this\.)?%s\._Breite\s*=\s*(\d+)' % re.escape(f), a.text)
        return (max(w, int(m.group(1)) + 2) if m else w, h)
    if ty in grösse_im_code:
        return grösse_im_code[ty]
    if art == 'gruppe':
        return (8, 8)
    if f + '.Multiline = true' in a.text:
        return (360, 80)
    return (250, 22)


def lege_aus(a, f, einträge, ziel):
    """Lays out the children of container f; writes their entries into ziel and returns the size f needs."""
    kinder = [k for k in a.kinder_von(f) if a.art(k) != 'andock']
    arten = dict((k, a.art(k)) for k in kinder)
    if a.art(f) == 'tab':
        seiten = [lege_aus(a, k, einträge, ziel) for k in kinder]
        for k in kinder:
            if k in a.res:
                ziel[a.res[k] + '.AutoScroll'] = ('System.Boolean, mscorlib', 'True')  # when the form is smaller
        return (max([w for w, h in seiten] + [300]), max([h for w, h in seiten] + [150]) + 30)
    if a.art(f) == 'kacheln':
        # the tile panel puts its tiles side by side in NormalModeDimensions.Width columns, all of one size
        kacheln = [lege_aus(a, k, einträge, ziel) for k in kinder]
        m = re.search(r'%s\.NormalModeDimensions\s*=\s*new\s+System\.Drawing\.Size\((\d+)' % re.escape(f), a.text)
        spalten = max(1, min(int(m.group(1)) if m else 1, len(kacheln)))
        zeilen = (len(kacheln) + spalten - 1) // spalten
        return (spalten * (max(w for w, h in kacheln) + 20), zeilen * (max(h for w, h in kacheln) + 28))
    if a.art(f) == 'split':
        teile = [lege_aus(a, k, einträge, ziel) for k in kinder]
        if f in a.res and re.search(r'%s\.FixedPanel\s*=\s*System\.Windows\.Forms\.FixedPanel\.Panel1' % re.escape(f), a.text) and \
                not re.search(r'%s\.SplitterDistance\s*=' % re.escape(f), a.text):
            # a fixed first panel that the code does not size is as wide as its content; a group bar (UltraExplorerBar) as
            # its group texts that the code sets ("Materialeinträge (12)" beside the group's icon)
            gruppen = any(a.typ.get(k, '') == 'UltraExplorerBar' for k in a.kinder_von(f + '.Panel1'))
            ziel[a.res[f] + '.SplitterDistance'] = (ZAHL, str(200 if gruppen else teile[0][0]))
        if re.search(r'%s\.Orientation\s*=\s*System\.Windows\.Forms\.Orientation\.Horizontal' % re.escape(f), a.text):
            return (max(w for w, h in teile), sum(h for w, h in teile) + 4)
        return (sum(w for w, h in teile) + 4, max(h for w, h in teile))
    # sizes of the children
    bedarf = {}
    for k in kinder:
        if arten[k] in ('gruppe', 'tab', 'split', 'gross', 'kacheln') and (a.kinder_von(k) or arten[k] in ('tab', 'split')):
            innen = lege_aus(a, k, einträge, ziel)
            bedarf[k] = (innen[0] + 8, innen[1] + (20 if 'GroupBox' in a.typ.get(k, '') else 8))
        else:
            bedarf[k] = grösse_von(a, k, einträge)
        if arten[k] == 'gross' and not a.kinder_von(k):
            bedarf[k] = (max(bedarf[k][0], 500), max(bedarf[k][1], 250))
    # controls placed in the designer code keep their place: the laid out ones follow below
    oben = max([a.explizit[k][1] + a.explizit[k][3] + 6 for k in kinder if k in a.explizit and k not in a.res] + [0])
    if a.typ.get(f, '').endswith('GroupBox') and a.text_von(f, einträge):
        oben = max(oben, 12)  # below the caption
    if re.match('Header|SucheTextBox', a.t) and not (len(kinder) == 1 and arten[kinder[0]] == 'gruppe'):
        # a header: its controls side by side, docked left; the search box's field spans it (its title label is
        # mostly hidden; a docked TextBox does not show in the menu bar under Mono)
        höhe = max([bedarf[k][1] for k in kinder] + [22]) + (8 if 'Header' in a.t else 0)
        breite = sum(bedarf[k][0] + 6 for k in kinder) + 4
        for tab, k in enumerate(reversed(kinder)):
            if k in a.res and k == kinder[0] and arten[k] == 'feld' and 'Header' not in a.t:
                ziel[a.res[k] + '.Location'] = (PUNKT, '0, 0')
                ziel[a.res[k] + '.Size'] = (GRÖSSE, '%d, %d' % (bedarf[k][0], bedarf[k][1]))
                ziel[a.res[k] + '.Anchor'] = (ANKER, 'Top, Left, Right')
                ziel[a.res[k] + '.TabIndex'] = (ZAHL, str(tab))
                breite = bedarf[k][0]
            elif k in a.res:
                ziel[a.res[k] + '.Dock'] = (DOCK, 'Left')
                ziel[a.res[k] + '.Size'] = (GRÖSSE, '%d, %d' % bedarf[k])
                ziel[a.res[k] + '.TabIndex'] = (ZAHL, str(tab))
        return (breite, höhe)
    if f == '$this' and not ist_form(a.t) and len(kinder) == 1 and arten[kinder[0]] == 'feld' and kinder[0] in a.res \
            and re.search(r'%s\.Width\s*=' % re.escape(kinder[0]), a.text):
        # a control that is one field whose width its code sets (Projektselektion._Breite: its combo) is that field,
        # without a margin
        ziel[a.res[kinder[0]] + '.Location'] = (PUNKT, '0, 0')
        ziel[a.res[kinder[0]] + '.Size'] = (GRÖSSE, '%d, %d' % bedarf[kinder[0]])
        ziel[a.res[kinder[0]] + '.TabIndex'] = (ZAHL, '0')
        return bedarf[kinder[0]]
    if len(kinder) == 1 and arten[kinder[0]] in ('gruppe', 'kacheln'):
        arten[kinder[0]] = 'gross'
        if not a.kinder_von(kinder[0]) and a.typ.get(kinder[0], '').endswith('Panel'):
            bedarf[kinder[0]] = (780, 520)  # the panel that the code fills (a detail dialog's content)
    if sum(bedarf[k][1] for k in kinder if arten[k] in ('feld', 'check', 'gruppe')) > 300:
        # many fields: a grid among them stands in a row of its own (docked it would get no room)
        for k in kinder:
            if arten[k] in ('gross', 'tab', 'split'):
                arten[k] = 'gruppe'
    gedockt = [k for k in kinder if arten[k] in ('kopf', 'fuss', 'gross', 'tab', 'split')]
    knöpfe = [k for k in kinder if arten[k] == 'knopf' and (gedockt or f == '$this')] if not all(arten[k] == 'knopf' for k in kinder) else []
    felder = [k for k in kinder if k not in gedockt and k not in knöpfe and k in a.res]
    for k in [k for k in felder if arten[k] == 'gruppe' and not a.kinder_von(k) and a.art(k) == 'gruppe']:
        # an empty panel only keeps a distance (the code sizes it); a grid in a row keeps its size
        felder.remove(k)
        ziel[a.res[k] + '.Size'] = (GRÖSSE, '0, 0')
    if felder:
        # headers and tool bars above fields stand in a row of their own (docked they would come below the fields)
        leisten = [k for k in gedockt if arten[k] == 'kopf' and k in a.res]
        gedockt = [k for k in gedockt if k not in leisten]
        felder = [k for k in kinder if k in felder or k in leisten]
    # the rows: label, its fields, then buttons, pictures and unit labels of the same name
    zeilen = []
    for k in reversed(felder):
        zeile = next((z for z in zeilen if gleicher_name(z[0], k) and not (arten[k] == 'label' and any(arten[x] == 'label' and not x.endswith(('Einheit', 'Titel')) for x in z) and not k.endswith(('Einheit', 'Titel')))), None)
        if zeile is None or arten[k] in ('linie', 'gruppe', 'gross', 'kopf') or bedarf[k][0] > 600:
            zeilen.append([k])
        else:
            zeile.append(k)
    # a label without a name of its own (label3, ultraLabel7) goes with the field beside it that has no label; one left
    # over then with the nearest field without a label (buttons after it allowed)
    def ohne_label(z, weit):
        return (len(z) == 1 or weit and all(arten[x] in ('knopf', 'bild') for x in z[1:])) and \
            arten[z[0]] in ('feld', 'check') and bedarf[z[0]][0] <= 600
    for weit in (False, True):
        for i in range(len(zeilen) - 1, -1, -1):
            z = zeilen[i]
            if len(z) == 1 and arten[z[0]] == 'label' and re.match(r'^(label|ultraLabel)\d+$', z[0]):
                nah = sorted(range(len(zeilen)), key=lambda j: abs(j - i)) if weit else (i - 1, i + 1)
                j = next((j for j in nah if 0 <= j < len(zeilen) and j != i and ohne_label(zeilen[j], weit)), None)
                if j is None:
                    continue
                zeilen[j].insert(0, z[0])
                if not a.text_von(z[0], einträge):
                    # without a text of its own it shows the name of that field (mComboErtragskonto -> "Ertragskonto")
                    text = re.sub(r'^m?_?(Ultra)?(TextFeld|TextEditor|TextBox|Text|ComboBox|Combo|DateTimePicker|DateTimeEditor|ZahlFeld|'
                                  r'Label|CheckBox|CheckEditor|Check|NumericEditor|Numeric|Currency|Editor)?', '', zeilen[j][1])
                    ziel[a.res[z[0]] + '.Text'] = ('string', text)
                    bedarf[z[0]] = (max(bedarf[z[0]][0], 7 * len(text) + 16), bedarf[z[0]][1])
                del zeilen[i]
    for z in zeilen:
        # the caption first (mUltraLabelFeriensaldoTitel before the label showing the value), then the fields, the rest
        titel = any(x.endswith('Titel') for x in z)
        z.sort(key=lambda k: 0 if k.endswith('Titel') or arten[k] == 'label' and not titel and not k.endswith('Einheit')
               else 1 if arten[k] in ('feld', 'gruppe', 'check', 'label') and not k.endswith('Einheit') else 2)
    # a filter puts its rows side by side (wrapping at 900 pixels), each with its own label width
    fluss = 'Filter' in a.t
    spalte = max([bedarf[z[0]][0] for z in zeilen if arten[z[0]] == 'label' and len(z) > 1] + [0])
    y, breite, tab, x0, zeilenhöhe = 8 + oben, 0, 0, 8, 0
    for z in zeilen:
        if fluss:
            spalte = bedarf[z[0]][0] if arten[z[0]] == 'label' and len(z) > 1 else 0
            zeilenbreite = sum(bedarf[k][0] + 8 for k in z)
            if x0 > 8 and x0 + zeilenbreite > 900:
                x0, y, zeilenhöhe = 8, y + zeilenhöhe + 6, 0
        x = x0
        if arten[z[0]] != 'label' or len(z) == 1:
            x += spalte + 8 if spalte and arten[z[0]] in ('feld', 'check', 'knopf', 'bild') and bedarf[z[0]][0] <= 600 else 0
        höhe = max(bedarf[k][1] for k in z)
        for i, k in enumerate(z):
            w, h = bedarf[k]
            if arten[k] == 'linie':
                w = max(breite - 8, w)
            ziel[a.res[k] + '.Location'] = (PUNKT, '%d, %d' % (x, y))
            ziel[a.res[k] + '.Size'] = (GRÖSSE, '%d, %d' % (w, h))
            ziel[a.res[k] + '.TabIndex'] = (ZAHL, str(tab))
            tab += 1
            x += (spalte if i == 0 and arten[k] == 'label' and len(z) > 1 else w) + 8
        breite = max(breite, x)
        if fluss:
            x0, zeilenhöhe = x + 8, max(zeilenhöhe, höhe)
        else:
            y += höhe + 6
    if fluss and zeilen:
        y += zeilenhöhe + 6
    feldhöhe = y - 8 if zeilen else oben
    for k in [k for k in felder if arten[k] == 'kopf']:
        ziel[a.res[k] + '.Size'] = (GRÖSSE, '%d, %d' % (max(breite - 16, bedarf[k][0]), bedarf[k][1]))
        ziel[a.res[k] + '.Anchor'] = (ANKER, 'Top, Left, Right')
    # docked controls: status bars and headers in order, the first big one fills
    füller = next((k for k in gedockt if arten[k] in ('gross', 'tab', 'split')), None)
    h_gedockt = 0
    for k in gedockt:
        w, h = bedarf[k] if k in bedarf else (300, 30)
        dock = 'Fill' if k == füller else 'Bottom' if arten[k] == 'fuss' else 'Top'
        if k in a.res:
            ziel[a.res[k] + '.Dock'] = (DOCK, dock)
            ziel[a.res[k] + '.Size'] = (GRÖSSE, '%d, %d' % (w, h))
            ziel[a.res[k] + '.TabIndex'] = (ZAHL, str(tab))
        tab += 1
        breite = max(breite, w)
        h_gedockt += h
    # the button row
    knopfhöhe = 38 if knöpfe else 0
    breite = max(breite, sum(bedarf[k][0] + 8 for k in knöpfe) + 8)
    höhe = feldhöhe + h_gedockt + knopfhöhe + (8 if zeilen and not gedockt else 0)
    x = breite
    for k in knöpfe:
        w, h = bedarf[k]
        x -= w + 8
        if k in a.res:
            ziel[a.res[k] + '.Location'] = (PUNKT, '%d, %d' % (x, höhe - 32))
            ziel[a.res[k] + '.Size'] = (GRÖSSE, '%d, %d' % (w, h))
            ziel[a.res[k] + '.Anchor'] = (ANKER, 'Bottom, Right')
            ziel[a.res[k] + '.TabIndex'] = (ZAHL, str(tab + 1000))
    if gedockt and (zeilen or knöpfe) and f in a.res:
        # the caller makes a container taller than its content by 20 (group box) or 8: the buttons keep that distance
        zusatz = 0 if f == '$this' else 20 if 'GroupBox' in a.typ.get(f, '') else 8
        ziel[a.res[f] + '.Padding'] = (RAND, '0, %d, 0, %d' % (feldhöhe, knopfhöhe + zusatz if knöpfe else 0))
    # a container of buttons only is a button row
    if kinder and all(arten[k] == 'knopf' for k in kinder):
        x = 8
        for k in reversed(kinder):
            w, h = bedarf[k]
            if k in a.res:
                ziel[a.res[k] + '.Location'] = (PUNKT, '%d, 4' % x)
                ziel[a.res[k] + '.Size'] = (GRÖSSE, '%d, %d' % (w, h))
            x += w + 8
        return (x, 34)
    return (max(breite, 60), max(höhe, 30))

Aufbau.bedarf = lambda self, einträge: self.__dict__.setdefault('_bedarf', lege_aus(self, '$this', einträge, self.__dict__.setdefault('layout', collections.OrderedDict())))

# first the texts of every type (the layout of a type reads the sizes of the controls of other types)
einträge_von, aufbauten = {}, {}
for t, info in sorted(typen.items()):
    if not info['ns']:
        continue
    text = '\n'.join(info['texte'].values())
    einträge = collections.OrderedDict()
    namen = '|'.join(sorted(set(re.findall(r'(\w+)\s*=\s*new\s+(?:System\.ComponentModel\.)?ComponentResourceManager\(', text)) | {'resources'}))
    for k in re.findall(r'(?:%s)\.GetString\(\s*"([^"]+)"\s*\)' % namen, text):
        # FontData.BoldAsString etc. parse their text as a DefaultableBoolean
        einträge[k] = ('string', 'Default' if re.search(r'(Bold|Italic|Underline|Strikeout)AsString\d*$', k) else '')
    for k in re.findall(r'\(float\)\s*\(?(?:%s)\.GetObject\(\s*"([^"]+)"\s*\)' % namen, text):
        einträge[k] = ('System.Single, mscorlib', '8.25')
    gesetzt = set(re.findall(r'(?:this\.)?(\w+)\.Text\s*=', text))
    # the part of a class named with umlauts in its own file (MitarbeiterProjektmitgliedschaftÜbernehmenDialog.cs) declares
    # fields and formats texts too
    teil = '\n'.join(lies(os.path.join(o, n)) for o, _, ds in os.walk(SRC) for n in ds if n == t + '.cs' and not t.isascii())
    typ_von = dict((f, ty) for ty, f in re.findall(r'([\w.]+)\s+(\w+)\s*;', text + teil))
    for c in re.findall(r'(?:%s)\.ApplyResources\(\s*(?:this\.)?(\w+)\s*,' % namen, text) + \
            re.findall(r'\(\s*(?:this\.)?(\w+)\s*,\s*"\w+"\s*,\s*resources\b', text):
        ty = typ_von.get(c, '').split('.')[-1]
        formatiert = re.search(r'[Ff]ormat\(\s*(this\.)?%s\.Text' % c, text + teil)
        if (c in gesetzt and not formatiert) or not re.search(r'(MenuItem|Button|Label|CheckBox|CheckEditor|GroupBox|OptionSet|LinkLabelTextbox)$', ty):
            continue
        wert = re.sub(r'\d+$', '', re.sub(r'^m?(Ultra|ToolStrip)?(MenuItem|Button|LinkLabel|Label|Check[Bb]ox|CheckEditor|GroupBox)', '', c))
        if not wert or re.match(r'^(label|button|checkBox|groupBox|toolStrip\w*|ultra\w*|mltra\w*)\d*$', c):
            continue
        einträge[c + '.Text'] = ('string', wert + (' {0}' if formatiert else ''))
    # tool bar buttons that the code shows as an image only show their text too (the images are blank placeholders)
    for c in re.findall(r'(?:this\.)?(\w+)\.DisplayStyle\s*=\s*System\.Windows\.Forms\.ToolStripItemDisplayStyle\.Image;', text):
        if re.search(r'ApplyResources\(\s*(?:this\.)?%s\s*,' % c, text):
            einträge[c + '.DisplayStyle'] = ('System.Windows.Forms.ToolStripItemDisplayStyle, System.Windows.Forms', 'ImageAndText')
            if c + '.Text' not in einträge and not re.search(r'%s\.Text\s*=' % c, text):
                einträge[c + '.Text'] = ('string', re.sub(r'^m?(ToolStrip)?(Button|MenuItem)?', '', c))
    # the tabs of a tab control show the name of their page (mUltraTabPageControlDatenbank -> "Datenbank"), else their own
    for tab, seite in re.findall(r'(\w+)\.TabPage\s*=\s*(?:this\.)?(\w+)\s*;', text):
        if re.search(r'ApplyResources\(\s*%s\s*,' % tab, text) and not re.search(r'%s\.Text\s*=' % tab, text):
            wert = re.sub(r'^m?(Ultra)?TabPageControl', '', seite)
            einträge[tab + '.Text'] = ('string', wert if re.match(r'^[A-ZÄÖÜ]\w*[a-zäöü]$', wert) else re.sub(r'^ultraTab', 'Seite ', tab))
    # a header without a title in the code shows the name of its view (StammdatenKostenstellenGridMitHeader -> "Kostenstellen")
    for kopf in re.findall(r'ApplyResources\(\s*(?:this\.)?(\w+)\s*,', text):
        if typ_von.get(kopf, '').endswith('HeaderMitTextFilter') and not re.search(r'%s\._Titel\s*=' % kopf, text):
            # a header on a tab page shows the page's name (mUltraTabPageControlAufgaben -> "Aufgaben")
            seite = re.search(r'(\w+)\.Controls\.Add\(\s*(?:this\.)?%s\s*\)' % kopf, text)
            seite = re.sub(r'^m?(Ultra)?TabPageControl', '', seite.group(1)) if seite else ''
            einträge[kopf + '._Titel'] = ('string', seite if re.match(r'^[A-ZÄÖÜ]\w*[a-zäöü]$', seite) else
                                          re.sub(r'^Stammdaten|(Grid)?Mit(Header|Filter)$', '', t))
    einträge_von[t] = einträge
    aufbauten[t] = Aufbau(t, text)

os.makedirs(ZIEL, exist_ok=True)
anzahl = 0
for t, einträge in sorted(einträge_von.items()):
    a = aufbauten[t]
    w, h = a.bedarf(einträge)
    # a view derived from another adds controls to containers of its base (mUltraGroupBox.Controls.Add(
    # mInterneAbrechnungFilter)) that its code does not declare: they are laid out there like that container's own
    for f in [f for f in a.kinder if f != '$this' and f.split('.')[0] not in a.typ]:
        lege_aus(a, f, einträge, a.layout)
    einträge.update(a.layout)
    if ist_form(t):
        # a form with a list is at least 700 x 450
        mindestens = (700, 450) if a.ist_gross() else (300, 120)
        einträge['$this.ClientSize'] = (GRÖSSE, '%d, %d' % (min(max(w, mindestens[0]), 1380), min(max(h, mindestens[1]), 940)))
    else:
        einträge['$this.Size'] = (GRÖSSE, '%d, %d' % (w, h))
    voll = typen[t]['ns'] + '.' + t
    with open(os.path.join(ZIEL, voll + '.resx'), 'w', encoding='utf-8') as f:
        f.write(KOPF)
        for k, (typ, wert) in einträge.items():
            attr = ' xml:space="preserve"' if typ == 'string' else ' type="%s"' % typ
            f.write('  <data name="%s"%s><value>%s</value></data>\n' % (escape(k, {'"': '&quot;'}), attr, escape(wert)))
        f.write('</root>\n')
    anzahl += 1
print(anzahl, 'resx')
