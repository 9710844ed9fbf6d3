#!/usr/bin/env python3
"""Writes the designer .resx files that the reports and forms of 012 read through
ComponentResourceManager (ApplyResources, GetString) but that are not in the source.

Each file gets its plainest working form:
- report controls (ActiveReports sections) are laid out side by side across the print width of their
  section (Left/Top/Width/Height, inches), labels without a text in code show their name; those of
  form-like sections (labels beside their values, records of several fields, headings over sub reports)
  in rows of 0.2" within the printable width (paper less margins): a label left, its value right of it
  (an address four rows high), the fields of a record in columns under the column headings of the
  report, other controls and sub reports one to a row, pictures at the top right (see formular); a label
  bound to a field of the report's data is as wide as the string that field gives; in a table (column
  headings naming the detail's values) each heading and sum stands over or under its own value's column,
  and sub reports of a section of sub reports stand one to a row (see tabellenlage); headings over values in
  numbered series (label1 …, mTextBoxJahr1 …) stand in rows of the same columns (see reihenlage);
- every string the code asks for with GetString exists, empty ($this.Script, OutputFormat, ToolTip ...);
- Windows Forms forms and controls (filter dialogs, filter controls, plug-in windows) get the layout that
  stood in their lost .resx, worked out from the designer code (control type, parent and order of
  Controls.Add, TabIndex, names, sizes the code sets): in each container labels and their fields stand in
  rows (a label with the field of the same name, else the next field; a link label with the text box it
  opens, a check box with the field of its name, a label that the code places right of a field in that
  field's row; filter controls carry their own caption), other controls one to a row, pictures at the top left with the rows beside them; group boxes,
  panels and tab pages are as big as their children, a tab control as its biggest page; the main grid,
  tree, list or tab control (in a form without one: its last group box or panel) fills the room below the
  rows, anchored on all sides; buttons stand in a row at the bottom right (anchored there), group boxes
  holding only buttons at the bottom. A form of group boxes only whose main one comes first in Controls
  (the filter dialogs' head, criteria and foot) docks them Top, Fill and Bottom. Each form's
  $this.ClientSize (a user control's $this.Size) holds all its controls. Derived forms (the filter dialogs
  on FilterDialogBasis) are laid out with the controls of their base.
  Written are Location, Size, Anchor or Dock for the keys the code applies, where the code does not set the
  property itself; buttons, labels, check boxes, tabs and the filter controls' captions (_LabelText ...)
  that the code gives no text show their name (a filter control with a numbered name its criterion); a
  project selection's combo (_Breite) gets its control's width; a text box that the code gives scroll bars is
  multi-line, three rows high.
Run from the folder Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte: python3 tools/erzeuge_resx.py
"""
import os, re, collections
from difflib import SequenceMatcher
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

typen = collections.defaultdict(lambda: {'ns': None, 'texte': []})
for name in sorted(os.listdir(SRC)):
    if not name.endswith('.cs'):
        continue
    text = lies(os.path.join(SRC, name))
    for m in re.finditer(r'ComponentResourceManager\s*\(\s*typeof\s*\(\s*([\w.äöüÄÖÜ]+)\s*\)\s*\)', text):
        t = m.group(1).split('.')[-1]
        ns = re.search(r'namespace\s+([\w.]+)', text)
        typen[t]['texte'].append(text)
        if ns and not typen[t]['ns']:
            typen[t]['ns'] = ns.group(1)

def zahl(w):
    return ('%.3f' % w).rstrip('0').rstrip('.')

def beschriftung(schlüssel):
    s = re.sub(r'^(mLabel|mlabel|Label|label|lbl|mLbl)', '', schlüssel)
    s = re.sub(r'^Spaltenüberschrift', '', s)
    s = re.sub(r'\d+$', '', s)
    return s

# --- Layout of Windows Forms forms and controls ---------------------------------------------------
DEKLARATION = re.compile(r'^[ \t]*(?:(?:public|internal|private|protected|partial|sealed|abstract|static)\s+)*'
                         r'class\s+(\w+)(?:\s*:\s*([\w.]+))?', re.M)
def klammer_ende(text, i):
    """The end of the block whose opening brace is the first at or after i."""
    i = text.find('{', i)
    if i < 0:
        return len(text)
    tiefe, i = 1, i + 1
    while tiefe and i < len(text):
        tiefe += {'{': 1, '}': -1}.get(text[i], 0)
        i += 1
    return i

# What a field of a report's data gives a label bound to it (LabelRechnungsNr -> Strings.B2000RechnungsNr): the
# text of that string (016 Strings.resx), so that the label column of a form holds it.
STRINGS = os.path.join('..', 'Cytanex.TimeSafeLeistungserfassung.Properties', 'src', 'Strings.resx')
zeichenketten = dict(re.findall(r'<data name="([^"]+)"[^>]*>\s*<value>([^<]*)</value>', lies(STRINGS))) if os.path.exists(STRINGS) else {}
feldtexte = {}
# Fields of report data that hold a date (DateTime DatumLeistung, DateTime ErstelltAm).
datumsfelder = set()
# Fields of report data that hold an amount (decimal Betrag, UmsatzSpesen, Stundensatz, Total, OffenPerHeute; not hours, percentages, counts).
betragsfelder = set()
for name in sorted(os.listdir(SRC)):
    if name.endswith('.cs'):
        for f, k in re.findall(r'public\s+string\s+(\w+)\s*\{\s*get\s*\{[^{}]*?\bStrings\.(\w+)', lies(os.path.join(SRC, name))):
            feldtexte.setdefault(f, zeichenketten.get(k, k))
        datumsfelder.update(f for f in re.findall(r'public\s+DateTime\??\s+(\w+)\s*(?:\{|=>)', lies(os.path.join(SRC, name)))
                            if re.search(r'(?i:datum)|[a-zäöü]Am$', f))
        betragsfelder.update(f for f in re.findall(r'public\s+[Dd]ecimal\??\s+(\w+)\s*(?:\{|=>)', lies(os.path.join(SRC, name)))
                             if (re.search(r'Betrag|Kosten|[Hh]onorar|[Aa]nsatz|[Ss]atz$|Preis|Umsatz|Ertrag|Gewinn|Spesen|Akonto|Provision|Mahngebühr|Rundungsdifferenz|Offen|^OP[A-Z]|Bezahlt', f)
                                 or 'Total' in f and not re.search(r'Zeit|[Ss]tunden|Dauer|Sekunden|Minuten|Absenz|Präsenz|Ferien|Anzahl|Menge', f))
                             and not re.search(r'Prozent|Proz$|quote|MW[Ss]t?Satz|InStunden', f))
# The invoice's amount (DecAmount of the invoice, 015), which the invoice lists (B1062, B1071, B1073) print beside Offen and Bezahlt.
betragsfelder.add('DecAmount')

klassen = collections.defaultdict(str)
basis = {}
for name in sorted(os.listdir(SRC)):
    if name.endswith('.cs'):
        text = lies(os.path.join(SRC, name))
        for m in DEKLARATION.finditer(text):
            klassen[m.group(1)] += text[m.start():klammer_ende(text, m.end())]
            if m.group(2):
                basis.setdefault(m.group(1), m.group(2).split('.')[-1])

nutzer = collections.defaultdict(set)
for k, text in klassen.items():
    for m in re.finditer(r'ComponentResourceManager\s*\(\s*typeof\s*\(\s*([\w.]+)\s*\)', text):
        nutzer[m.group(1).split('.')[-1]].add(k)

def initialisierung(text):
    """The bodies of InitializeComponent (where the designer code sets layout)."""
    return '\n'.join(text[m.end():klammer_ende(text, m.end())]
                     for m in re.finditer(r'void\s+InitializeComponent\s*\(\s*\)\s*', text))

ELTERN = r'(?:(?:this\.)?(\w+)(?:\.ClientArea)?\.)?Controls\.'
def struktur(text):
    # Casts as in ((System.Windows.Forms.Control)this.mGroupBoxKriterien).Controls.Add(...) away.
    text = re.sub(r'\(\s*System\.Windows\.Forms\.Control\s*\)\s*(?=this\.)', '', text)
    text = re.sub(r'\((this\.\w+)\)(?=\.)', r'\1', text)
    s = {'klasse': {}, 'kinder': collections.defaultdict(list), 'schlüssel': {}, 'gesetzt': set(),
         'tabindex': {}, 'text': {}}
    for v, k in re.findall(r'(?:this\.)?(\w+)\s*=\s*new\s+(?:global::)?([\w.]+)\s*\(', text):
        s['klasse'].setdefault(v, k.split('.')[-1])
    for m in re.finditer(ELTERN + r'Add(?:Range\(\s*new\s+[\w.]+\s*\[\]\s*\{([^}]*)\}|\(\s*(?:this\.)?(\w+)\s*\))', text):
        eltern = m.group(1) or 'this'
        for k in ([m.group(3)] if m.group(3) else [x.strip().replace('this.', '') for x in m.group(2).split(',') if x.strip()]):
            for liste in s['kinder'].values():
                if k in liste:
                    liste.remove(k)
            s['kinder'][eltern].append(k)
    for v, k in re.findall(r'ApplyResources\(\s*(?:this\.)?(\w+)\s*,\s*"([^"]+)"', text):
        s['schlüssel'][v] = k
    init = initialisierung(text) or text
    for v, e in re.findall(r'(?:this\.)?(\w+)\.(Location|Size|ClientSize|Dock|Anchor)\s*=[^=]', init):
        s['gesetzt'].add((v, e))
    for e in re.findall(r'^\s*(Location|Size|ClientSize|Dock|Anchor)\s*=[^=]', init, re.M):
        s['gesetzt'].add(('this', e))
    for v, e in re.findall(r'(?:this\.)?(\w+)\.(Text|_LabelText|_LabelTitel|_LabelKundeText|_LabelProjektText)\s*=[^=]', init):
        s['gesetzt'].add((v, e))
    for v, t in re.findall(r'(?:this\.)?(\w+)\.Text\s*=\s*"([^"]*)"', text):
        s['text'][v] = t
    for v, n in re.findall(r'(?:this\.)?(\w+)\.TabIndex\s*=\s*(\d+)', init):
        s['tabindex'][v] = int(n)
    s['größe'] = dict((v, (int(b), int(h))) for v, b, h in re.findall(
        r'(?:this\.)?(\w+)\.Size\s*=\s*new\s+(?:System\.Drawing\.)?Size\s*\(\s*(\d+)\s*,\s*(\d+)', init))
    s['kriterium'] = dict(re.findall(r'(?:this\.)?(\w+)\._FilterkriteriumArt\s*=\s*[\w.]*FilterkriteriumArt\.(\w+)', text))
    s['seite'] = dict(re.findall(r'(\w+)\.TabPage\s*=\s*(?:this\.)?(\w+)', text))
    s['textfeld'] = dict(re.findall(r'(?:this\.)?(\w+)\._TextBox\s*=\s*(?:this\.)?(\w+)', text))
    s['neben'] = {}
    # A text box that the code gives scroll bars is multi-line (Multiline stood in the lost .resx).
    s['mehrzeilig'] = set(v for v in re.findall(r'(?:this\.)?(\w+)\.Scrollbars\s*=\s*[\w.]*ScrollBars\.(?:Both|Vertical)', text)
                          if not re.search(r'%s\.Multiline\s*=' % v, text))
    for v, f in re.findall(r'(?:this\.)?(\w+)\.Left\s*=\s*(?:this\.)?(\w+)\.Left\s*\+\s*(?:this\.)?\2\.Width\b', text):
        s['neben'].setdefault(v, f)
    return s

def gesamtstruktur(klasse, gesehen=()):
    """The structure of a class with that of its base classes (derived forms add to their base's controls)."""
    s = struktur(klassen.get(klasse, ''))
    b = basis.get(klasse)
    if b in klassen and b not in gesehen:
        g = gesamtstruktur(b, gesehen + (klasse,))
        for v, k in s['klasse'].items():
            g['klasse'].setdefault(v, k)
        for eltern, liste in s['kinder'].items():
            for k in liste:
                for l in g['kinder'].values():
                    if k in l:
                        l.remove(k)
                g['kinder'][eltern].append(k)
        for n in ('schlüssel', 'tabindex', 'text', 'seite', 'größe', 'kriterium', 'textfeld', 'neben'):
            g[n].update(s[n])
        g['gesetzt'] |= s['gesetzt']
        g['mehrzeilig'] |= s['mehrzeilig']
        return g
    return s

def kette(klasse):
    gesehen = set()
    while klasse and klasse not in gesehen:
        gesehen.add(klasse)
        yield klasse
        klasse = basis.get(klasse)

def istForm(klasse):
    return any(k in ('Form', 'BasisDialog', 'FilterDialogBasis') for k in kette(klasse))

def steuerart(klasse):
    if klasse in ('UltraTabControl', 'TabControl'):
        return 'tab'
    if klasse.startswith('FilterControl'):
        return 'feld'
    if re.search(r'Grid$|Tree$|TreeView|ListView|ListBox|PropertyGrid|RichTextBox|Viewer', klasse):
        return 'fill'
    if klasse.endswith('Button') and 'Radio' not in klasse:
        return 'knopf'
    if klasse in ('Label', 'UltraLabel', 'LinkLabel', 'UltraFormattedLinkLabel', 'LinkLabelTextbox'):
        return 'label'
    if klasse in ('CheckBox', 'UltraCheckEditor', 'RadioButton'):
        return 'check'
    if klasse in ('GroupBox', 'UltraGroupBox', 'Panel', 'UltraPanel', 'UltraExpandableGroupBox', 'UltraTabPageControl',
                  'UltraTabSharedControlsPage', 'FlowLayoutPanel', 'TableLayoutPanel'):
        return 'behälter'
    if klasse == 'HorizontaleLinie':
        return 'linie'
    if klasse in ('PictureBox', 'UltraPictureBox'):
        return 'bild'
    return 'feld'

FELDGRÖSSE = {'Projektselektion': (300, 22), 'TätigkeitsGruppenSelektion': (300, 22), 'NumericUpDown': (80, 22)}

def name_text(name):
    """A caption from a control's name: prefixes off, words apart (mFilterControlMitarbeiter -> Mitarbeiter)."""
    s = re.sub(r'^(m|ultra)?(FilterControl|filterControl|Filter|UltraTabPageControl|TabPageControl|TabPage)?(JaNein|ComboBoxMehrfachAuswahl|MehrfachAuswahl|ComboBox|Combo|'
               r'LinkLabel|Label|Lbl|lbl|label|Button|btn|CheckEditor|CheckBox|Check|TextBox|TextEditor|Text)?', '', name)
    s = re.sub(r'Titel$', '', s) if s != 'Titel' else s
    if not s or s[0].isdigit() or s[0] == '_':
        return name
    s = s.rstrip('0123456789')
    return re.sub(r'(?<=[a-zäöü])(?=[A-ZÄÖÜ])', ' ', s[0].upper() + s[1:])

def textbreite(text):
    return 7 * len(text) + 10

größen = {}
def natürlich(klasse):
    """The size a control of a 012 class takes by itself (its own layout, or the size its code sets)."""
    if klasse not in größen:
        größen[klasse] = None
        for k in kette(klasse):
            m = re.search(r'^\s*(?:this\.)?(?:Client)?Size\s*=\s*new\s+(?:System\.Drawing\.)?Size\s*\(\s*(\d+)\s*,\s*(\d+)', klassen.get(k, ''), re.M)
            if m:
                größen[klasse] = (int(m.group(1)), int(m.group(2)))
                return größen[klasse]
        for k in kette(klasse):
            if k not in klassen:
                break
            s = gesamtstruktur(k)
            if 'this' in s['schlüssel'] and s['kinder'].get('this') and not istForm(k):
                größen[klasse] = Layout(k, s).größe
                break
    return größen[klasse]

class Layout:
    """Positions of all controls of one class: self.lage[var] = [x, y, breite, höhe, anker]."""
    ABSTAND = 4

    def __init__(self, klasse, s):
        self.s, self.lage = s, {}
        self.form = istForm(klasse)
        self.größe = self.behälter('this', (8, 8, 8, 8) if self.form else (0, 0, 0, 0), oberste=True)

    def klasse(self, v):
        return self.s['klasse'].get(v, '')

    def text(self, v):
        return self.s['text'].get(v) or name_text(v)

    def kinder(self, v):
        return [k for k in self.s['kinder'].get(v, []) if k in self.s['klasse']]

    def reihenfolge(self, kinder):
        if kinder and all(k in self.s['tabindex'] for k in kinder):
            return sorted(kinder, key=lambda k: self.s['tabindex'][k])
        return list(reversed(kinder))

    def grundgröße(self, v):
        k, a = self.klasse(v), steuerart(self.klasse(v))
        if a == 'behälter':
            return self.behälter(v, self.ränder(v)) if self.kinder(v) else (20, 8)
        if a == 'tab':
            seiten = [self.behälter(p, self.ränder(p)) for p in self.kinder(v) if self.klasse(p) == 'UltraTabPageControl']
            return (max([b for b, h in seiten] + [300]), max([h for b, h in seiten] + [100]) + 32)
        n = self.s['größe'].get(v) or natürlich(k)
        if n:
            return n
        if a == 'knopf':
            return (max(90, textbreite(self.text(v)) + 14), 26)
        if a == 'label':
            return (max(60, textbreite(self.text(v))), 20)
        if a == 'check':
            return (max(120, textbreite(self.text(v)) + 20), 22)
        if a == 'linie':
            return (200, 8)
        if a == 'bild':
            return (32, 32)
        if a == 'fill':
            return (500, 250)
        if v in self.s['mehrzeilig']:
            return (220, 60)
        return FELDGRÖSSE.get(k, (220, 22))

    def stamm(self, v):
        return re.sub(r'^(m|ultra)?(Label|label|lbl|Lbl)', '', v).replace('Titel', '').lower().rstrip('0123456789')

    def ränder(self, v):
        return (8, 20, 8, 8) if 'GroupBox' in self.klasse(v) else (6, 6, 6, 6)

    def behälter(self, v, ränder, oberste=False, mindestbreite=0):
        links, oben, rechts, unten = ränder
        kinder = self.reihenfolge(self.kinder(v))
        arten = dict((k, steuerart(self.klasse(k))) for k in kinder)
        bilder = [k for k in kinder if arten[k] == 'bild']
        knöpfe = [k for k in kinder if arten[k] == 'knopf']
        leisten = [k for k in kinder if arten[k] == 'behälter' and self.kinder(k)
                   and all(steuerart(self.klasse(c)) == 'knopf' for c in self.kinder(k))]
        fill = [k for k in kinder if arten[k] in ('fill', 'tab')][:1]
        if not fill and oberste and self.form:
            fill = [k for k in kinder if arten[k] == 'behälter' and k not in leisten][-1:]
        rest = [k for k in kinder if k not in bilder + knöpfe + leisten + fill]
        # A form of group boxes and panels only, its main one first in Controls (docked last): docked
        # at the top, bottom and in the middle, as the filter dialogs' head, foot and criteria box.
        abstand = self.ABSTAND
        andocken = oberste and self.form and fill and not (bilder or knöpfe) \
            and all(arten[k] == 'behälter' for k in rest) \
            and all(self.kinder(v).index(fill[0]) < self.kinder(v).index(k) for k in rest + leisten)
        if andocken:
            links = oben = rechts = unten = abstand = 0
        größe = dict((k, self.grundgröße(k)) for k in kinder)
        # Labels with the field of the same name, else with the next field; a link label with the text box it
        # opens (_TextBox), a check box with the field of its own name (mCheckBoxAndereDauer, mTextBoxAndereDauer).
        felder = [k for k in rest if arten[k] in ('feld', 'check') and not self.klasse(k).startswith('FilterControl')]
        partner = dict((l, f) for l, f in self.s['textfeld'].items() if l in rest and f in felder)
        for c in (k for k in felder if arten[k] == 'check'):
            st = re.sub(r'^(m|ultra)?(CheckBox|CheckEditor|Check)', '', c).lower()
            f = [x for x in felder if arten[x] == 'feld' and x not in partner.values() and len(st) > 2 and x.lower().endswith(st)]
            if f:
                partner[c] = f[0]
        felder = [k for k in felder if k not in partner]
        for l in (k for k in rest if arten[k] == 'label' and k not in partner):
            st = self.stamm(l)
            f = [x for x in felder if x not in partner.values() and len(st) > 2 and st in x.lower()]
            f.sort(key=lambda x: (not x.lower().endswith(st), len(x)))
            if f:
                partner[l] = f[0]
        for i, l in enumerate(rest):
            if arten[l] == 'label' and l not in partner and i + 1 < len(rest) and rest[i + 1] in felder \
                    and rest[i + 1] not in partner.values():
                partner[l] = rest[i + 1]
        spalte = min(220, max([110] + [größe[l][0] for l in partner]))
        # A label that the code places right of a field (X.Left = F.Left + F.Width + n) stands in that field's row.
        neben = dict((l, f) for l, f in self.s['neben'].items() if l in rest and arten[l] == 'label' and l not in partner
                     and f in partner.values())
        zeilen, gesetzt = [], set(neben)
        for k in rest:
            if k in gesetzt:
                continue
            l = k if k in partner else next((x for x, f in partner.items() if f == k), None)
            if l:
                zeilen.append([l, partner[l]] + [x for x, f in neben.items() if f == partner[l]][:1])
                gesetzt |= {l, partner[l]}
            else:
                zeilen.append([k])
                gesetzt.add(k)
        def zeilenbreite(z):
            return spalte + 5 + sum(größe[k][0] + 8 for k in z[1:]) - 8 if len(z) > 1 else größe[z[0]][0]
        bildbreite = sum(größe[b][0] + 8 for b in bilder)
        innen = max([zeilenbreite(z) + bildbreite for z in zeilen]
                    + [größe[k][0] for k in fill + leisten]
                    + [sum(größe[k][0] + 6 for k in knöpfe) - 6, bildbreite, 0])
        if oberste and self.form:
            innen = max(innen, 390 - links - rechts)
        innen = max(innen, mindestbreite - links - rechts)
        breite = links + innen + rechts
        x = links
        for b in bilder:
            self.setze(b, x, oben, größe[b][0], größe[b][1], 'Top, Left')
            x += größe[b][0] + 8
        links, innen = links + bildbreite, innen - bildbreite
        y = oben
        for i, z in enumerate(zeilen):
            if len(z) > 1:
                l, f = z[:2]
                h = max(20, größe[f][1])
                self.setze(l, links, y + (h - 20) // 2, spalte, 20, 'Top, Left')
                self.setze(f, links + spalte + 5, y + (h - größe[f][1]) // 2, größe[f][0], größe[f][1], 'Top, Left' if z[2:] else 'Top, Left, Right')
                for n in z[2:]:
                    self.setze(n, links + spalte + 5 + größe[f][0] + 8, y + (h - 20) // 2, größe[n][0], 20, 'Top, Left')
            else:
                k = z[0]
                b, h = größe[k]
                strecken = arten[k] in ('label', 'linie', 'behälter')
                if strecken:
                    b = innen
                self.setze(k, links, y, b, h, 'Top' if andocken else 'Top, Left, Right' if strecken or arten[k] == 'feld' else 'Top, Left')
            y += h + abstand
        y = max(y, oben + max([größe[b][1] + abstand for b in bilder] + [0]))
        links, innen = links - bildbreite, innen + bildbreite
        for k in fill:
            self.setze(k, links, y, innen, größe[k][1], 'Fill' if andocken else 'Top, Bottom, Left, Right')
            y += größe[k][1] + abstand
        for k in leisten:
            self.setze(k, links, y, innen, größe[k][1], 'Bottom' if andocken else 'Bottom, Left, Right')
            y += größe[k][1] + abstand
        if knöpfe:
            x = links + innen - (sum(größe[k][0] + 6 for k in knöpfe) - 6)
            for k in knöpfe:
                self.setze(k, x, y, größe[k][0], größe[k][1], 'Bottom, Right')
                x += größe[k][0] + 6
            y += 26 + abstand
        return (breite, max(y - abstand, oben) + unten)

    def setze(self, v, x, y, b, h, anker):
        self.lage[v] = [x, y, b, h, anker]
        # Group boxes and panels that are stretched lay out their children again in the new width; a tab
        # control's pages take its size below the tabs.
        if steuerart(self.klasse(v)) == 'behälter' and self.kinder(v):
            self.behälter(v, self.ränder(v), mindestbreite=b)
        if steuerart(self.klasse(v)) == 'tab':
            for p in self.kinder(v):
                if self.klasse(p) == 'UltraTabPageControl':
                    self.setze(p, 0, 26, b, h - 26, 'Top, Left')

def layout_einträge(klasse, text_eigen):
    """resx entries for the Windows Forms layout of one class (keys its own code applies)."""
    s = gesamtstruktur(klasse)
    eigen = struktur(text_eigen)['schlüssel']
    lay = Layout(klasse, s)
    e = collections.OrderedDict()
    for v, k in eigen.items():
        gesetzt = lambda p: (v, p) in s['gesetzt']
        a = steuerart(lay.klasse(v))
        if v == 'this':
            p = 'ClientSize' if lay.form else 'Size'
            if not gesetzt('ClientSize') and not gesetzt('Size'):
                e[k + '.' + p] = ('System.Drawing.Size, System.Drawing', '%d, %d' % lay.größe)
            continue
        if v in lay.lage and not gesetzt('Dock'):
            x, y, b, h, anker = lay.lage[v]
            if anker in ('Top', 'Bottom', 'Fill'):
                e[k + '.Dock'] = ('System.Windows.Forms.DockStyle, System.Windows.Forms', anker)
                if not gesetzt('Size'):
                    e[k + '.Size'] = ('System.Drawing.Size, System.Drawing', '%d, %d' % (b, h))
                continue
            if not gesetzt('Location'):
                e[k + '.Location'] = ('System.Drawing.Point, System.Drawing', '%d, %d' % (x, y))
            if not gesetzt('Size'):
                e[k + '.Size'] = ('System.Drawing.Size, System.Drawing', '%d, %d' % (b, h))
            if not gesetzt('Anchor'):
                e[k + '.Anchor'] = ('System.Windows.Forms.AnchorStyles, System.Windows.Forms', anker)
        if a in ('knopf', 'label', 'check') and not gesetzt('Text') and v in lay.lage:
            e[k + '.Text'] = ('string', name_text(v))
        if v in s['mehrzeilig']:
            e[k + '.Multiline'] = ('System.Boolean, mscorlib', 'True')
        if lay.klasse(v) == 'Projektselektion' and v in lay.lage:
            e[k + '._Breite'] = ('System.Int32, mscorlib', str(lay.lage[v][2] - 2))
        if lay.klasse(v) == 'UltraTab' and not gesetzt('Text'):
            t = name_text(s['seite'].get(v, v))
            e[k + '.Text'] = ('string', v if t == s['seite'].get(v) else t)
        if lay.klasse(v).startswith('FilterControl'):
            for p in ('_LabelText', '_LabelTitel', '_LabelKundeText', '_LabelProjektText'):
                if not any(re.search(r'string\s+' + p + r'\b', klassen.get(c, '')) for c in kette(lay.klasse(v))):
                    continue
                if not gesetzt(p):
                    t = p[6:-4] if p in ('_LabelKundeText', '_LabelProjektText') else name_text(v)
                    # A key date (PerDatum) on a control named otherwise (B1048's and B1073's mFilterControlDatumVon): its criterion.
                    if t == v and v in s['kriterium'] or s['kriterium'].get(v) == 'PerDatum':
                        # The employee combos that B1015/B1017 make read-only for users without access to others' data.
                        t = 'Mitarbeiter' if s['kriterium'][v] in ('MitarbeiterNachBenutzer', 'SollZeit') else name_text(s['kriterium'][v])
                    while len(t) > 17 and ' ' in t and lay.klasse(v) != 'FilterControlJaNein':
                        t = t.split(' ', 1)[1]
                    e[k + '.' + p] = ('string', t + ('' if lay.klasse(v) == 'FilterControlJaNein' else ':'))
    return e

# --- Layout of report sections -------------------------------------------------------------------
WERTE = ('TextBox', 'CheckBox', 'RichTextBox')

def stamm_bericht(v):
    """A report control's name without its kind (mLabelKunde, mTextBoxKunde -> kunde; label9 -> '')."""
    s = re.sub(r'^m?(label|textbox|tetxtbox|text|checkbox|picture|richtextbox)(spaltenüberschrift)?', '', v.lower())
    return '' if s.isdigit() else s

def wortfolge(v):
    """The words of a report control's name in alphabetical order (mLabelJanuarZeit, mTextBoxZeitJanuar -> januarzeit)."""
    s = stamm_bericht(v)
    return ''.join(sorted(w.lower() for w in re.findall(r'[A-ZÄÖÜ]?[a-zäöüß]+|\d+', v[len(v) - len(s):]))) if s else ''

def gemeinsam(a, b):
    """Length of the longest part two names share."""
    return SequenceMatcher(None, a, b, autojunk=False).find_longest_match(0, len(a), 0, len(b)).size

def zuordnung(links, rechts, maß, mindestens):
    """Each of links with one of rechts, the most alike first (maß at least mindestens)."""
    z = {}
    for l, r in sorted(((l, r) for l in links for r in rechts), key=lambda p: -maß(*p)):
        if l not in z and r not in z.values() and maß(l, r) >= mindestens:
            z[l] = r
    return z

def formular(controls, klasse, datenfeld):
    """The rows of a form-like section, [[label or None, values ...] or [other control]], and the column
    of each value that stands in one (a field of several records, as Budget of BudgetierungZeit.Budget:
    the values of one record are a unit); None for other sections. Form-like: two labels beside their values
    (a label with the value of the most alike name or field, else with a value beside it), two records in
    columns, or headings over sub reports."""
    # A label bound to a field other than a label's text (Monat, not LabelRechnungsNr; an empty one binds none) shows a value itself: a row of its own.
    labels = [c for c in controls if klasse.get(c) == 'Label' and 'Label' in (datenfeld.get(c) or 'Label')]
    werte = [c for c in controls if klasse.get(c) in WERTE]
    teil = lambda w: datenfeld.get(w, '').rpartition('.')
    spalten = collections.Counter(teil(w)[2] for w in werte if teil(w)[0])
    sätze = collections.Counter(teil(w)[0] for w in werte if teil(w)[0])
    spalte = dict((w, teil(w)[2]) for w in werte if teil(w)[0] and spalten[teil(w)[2]] > 1 and sätze[teil(w)[0]] > 1)
    einheiten = collections.OrderedDict()
    for w in werte:
        einheiten.setdefault(teil(w)[0] if w in spalte else w, []).append(w)
    # A label bound to a label's field is named by that field too (mLabelKundenNummer bound to LabelDatum: the date's label).
    namen = lambda l: [stamm_bericht(l)] + [datenfeld.get(l, '')[5:].lower()] * datenfeld.get(l, '').startswith('Label')
    ähnlich = lambda l, w: max(gemeinsam(n, b) for n in namen(l) for b in (stamm_bericht(w), teil(w)[2].lower()))
    maß = lambda l, e: max([ähnlich(l, w) for w in einheiten[e]] + [gemeinsam(stamm_bericht(l), e.lower()) if e not in werte else 0]) \
        if stamm_bericht(l) else 0
    paar = zuordnung(labels, list(einheiten), maß, 4)
    # A label without a name takes the value beside it, as a value without a name (textBox1) the label beside it.
    for i, l in enumerate(controls):
        for n in (controls[i + 1:i + 2] + controls[max(i - 1, 0):i]) if l in labels and l not in paar else []:
            if n in einheiten and n not in paar.values() and not (stamm_bericht(l) and stamm_bericht(n)):
                paar[l] = n
                break
    # A label's own value: beside it or of its name (mLabelKunde, mTextBoxKunde; mLabelTitelZeitraum, mTextBoxZeitraum);
    # labels without a name (label1) have none.
    eigen = sum(1 for l, e in paar.items() if stamm_bericht(l) and any(abs(controls.index(l) - controls.index(w)) == 1
                or ähnlich(l, w) == len(re.sub(r'^titel(?=.)|(?<=.)titel$', '', stamm_bericht(l))) for w in einheiten[e]))
    unterberichte = [c for c in controls if klasse.get(c) == 'SubReport']
    if eigen < 2 and sum(1 for e in paar.values() if len(einheiten[e]) > 1) < 2 and not (unterberichte and labels and not werte):
        return None
    zeilen = dict((l, [l] + einheiten[e]) for l, e in paar.items())
    # Further values go with the label whose whole name their name holds (Feriensaldo: FeriensaldoWert, FeriensaldoEinheit).
    for e in (e for e in einheiten if e not in paar.values()):
        l = max(labels, key=lambda l: maß(l, e), default=None)
        if l and maß(l, e) == len(stamm_bericht(l)):
            zeilen.setdefault(l, [l]).extend(einheiten[e])
        else:
            zeilen[e] = [None] + einheiten[e]
    for c in controls:
        if c not in werte and not any(c in z for z in zeilen.values()):
            zeilen[c] = [c]
    # Rows in the order of their labels (records in columns, or rows without a label: of their values), sub reports
    # below the first row (their heading).
    erste = lambda z: controls.index(z[0] if z[0] and z[-1] not in spalte else z[1])
    liste = sorted(zeilen.values(), key=erste)
    kopf = min([erste(z) for z in liste if klasse.get(z[0]) != 'SubReport'] or [-1])
    liste.sort(key=lambda z: max(erste(z), kopf + 0.5) if klasse.get(z[0]) == 'SubReport' else erste(z))
    return liste, spalte

def formularlage(sektionen, klasse, datenfeld, linien, breite, text):
    """Left, Top, Width, Height of the controls of the form-like sections of one report (rows of 0.2" within
    breite, below the lines the code draws across them, pictures at the top right) and of the column headings
    (a section of labels only) over their columns."""
    # Sections named ...Spaltenüberschriften head or foot the columns of a table: never forms.
    formulare = dict((s, f) for s, f in ((s, formular(c, klasse, datenfeld)) for s, c in sektionen if 'Spaltenüberschrift' not in s) if f)
    felder = list(collections.OrderedDict.fromkeys(f for _, spalte in formulare.values() for f in spalte.values()))
    köpfe, reihe = {}, []
    for s, controls in sektionen:
        if s not in formulare and len(controls) > 1 and all(klasse.get(c) == 'Label' for c in controls):
            z = zuordnung(controls, felder, lambda l, f: gemeinsam(stamm_bericht(l), f.lower()), 4)
            if len(z) > 1 and len(controls) - len(z) < 2:
                köpfe[s] = (controls, z)
                reihe += [z[c] for c in controls if c in z]
    lage, spalten = {}, {}
    teil = lambda w: datenfeld.get(w, '').rpartition('.')[2]
    for s, (zeilen, spalte) in formulare.items():
        bilder = [z[0] for z in zeilen if klasse.get(z[0]) == 'Picture']
        bildbreite = breite / 4 if bilder else 0
        zeilenbreite = breite - (bildbreite + 0.1 if bilder else 0)
        links = min(max([1.0] + [0.09 * len(text(z[0])) + 0.15 for z in zeilen if len(z) > 1 and z[0]]), zeilenbreite / 2)
        eigene = sorted(set(spalte.values()), key=lambda f: (reihe.index(f) if f in reihe else len(reihe), felder.index(f)))
        sb = (zeilenbreite - links) / max(1, len(eigene))
        for i, b in enumerate(bilder):
            lage[b] = (breite - bildbreite, i * 1.0, bildbreite, 1.0)
        def zeile(oben):
            # A line that the code draws across a row: the row stands below it.
            for l in sorted(linien.get(s, [])):
                if oben < l < oben + 0.19:
                    oben = l
            return oben
        y = 0
        for z in (z for z in zeilen if z[0] not in bilder):
            y = zeile(y)
            if len(z) == 1:
                lage[z[0]] = (0, y, breite if klasse.get(z[0]) == 'SubReport' else zeilenbreite, 0.2)
                y += 0.2
                continue
            if z[0]:
                lage[z[0]] = (0, y, links, 0.2)
            for w in (w for w in z[1:] if w in spalte):
                lage[w] = spalten[spalte[w]] = (links + eigene.index(spalte[w]) * sb, y, sb, 0.2)
            gestapelt = [w for w in z[1:] if w not in spalte]
            if len(gestapelt) < len(z) - 1:
                y += 0.2
            for w in gestapelt:
                # An address (AdresseKunde, Rechnungsadresse) holds several lines: four rows, as the engine
                # moves no control below one that grows.
                höhe = 0.8 if re.search(r'^Adresse(?!\d|Name)|[Aa]dresse$', teil(w)) else 0.2
                y = zeile(y)
                lage[w] = (links, y, zeilenbreite - links, höhe)
                y += höhe
        spalten[None] = (0, 0, links, 0.2)
    for controls, z in köpfe.values():
        for c in controls:
            lage[c] = (spalten[z.get(c)][0], 0, spalten[z.get(c)][2], 0.2)
    return formulare, lage

def tabellenlage(sektionen, klasse, datenfeld, formulare, linien, breite, unsichtbar, orte, lage):
    """Left, Top, Width, Height of the controls of a table's other sections (column headings, sums): each over or
    under the column (the detail's controls where the code puts them, else side by side across breite) of the
    most alike name or field, one without such a column in the free column right between those of its
    neighbours; a title (...Titel), a value of the group's field and what finds no column in a row of its own above
    the columns (they below a line the code draws there). Sub reports of a section of sub reports: one to a row.
    Added to lage, which holds those of the form-like sections."""
    for s, controls in sektionen:
        if s not in formulare and len(controls) > 1 and all(klasse.get(c) == 'SubReport' for c in controls):
            for i, c in enumerate(controls):
                lage[c] = (0, i * 0.2, breite, 0.2)
    detail = dict(sektionen).get('Detail', [])
    if 'Detail' in formulare or len(detail) < 2:
        return
    w = breite / len(detail)
    spalte = lambda i: orte.get(detail[i], (i * w, w))
    def ähnlich(c, d):
        # The part both names share: one of them whole (the column's whole name counts most) or half of each, at
        # least four letters; the name before the field; names of the same words in another order
        # (JanuarZeit, ZeitJanuar) alike; numbered names (Spalte1, Eintrag1) by their number.
        a, werte = stamm_bericht(c), [0]
        nummer = re.search(r'\d+$', a)
        if nummer and re.search(r'\D%s$' % nummer.group(), stamm_bericht(d)):
            werte.append(3)
        for x, b, abzug in ((a, stamm_bericht(d), 0), (a, datenfeld.get(d, '').rpartition('.')[2].lower(), 0.5),
                            (wortfolge(c), wortfolge(d), 0),
                            (datenfeld.get(c, '').rpartition('.')[2].lower(), datenfeld.get(d, '').rpartition('.')[2].lower(), 0.5)):
            n = gemeinsam(x, b)
            if n and (n in (len(x), len(b)) or n >= 4 and 2 * n >= max(len(x), len(b))):
                werte.append(n + (10 if n == len(b) else 0) - abzug)
        return max(werte)
    paare = {}
    for s, controls in sektionen:
        controls = [c for c in controls if c not in unsichtbar]
        if s != 'Detail' and s not in formulare and not any(c in lage for c in controls):
            paare[s] = (controls, dict((c, detail.index(d)) for c, d in zuordnung(controls, detail, ähnlich, 2.5).items()))
    # A table: its column headings (a section ...Spaltenüberschrift..., else the sections of labels so named, B1058's:
    # these alone, their other values in the row above) name the detail's values.
    köpfe = [s for s, (controls, z) in paare.items() if len(z) > 1 and 'Spaltenüberschrift' in s + ''.join(controls)]
    if not köpfe:
        return
    nur = not any('Spaltenüberschrift' in s for s in köpfe)
    # A value bound to a group's field (B1071's currency in its sums) names the group, as a title does.
    gruppe = set(f for g, f in datenfeld.items() if klasse.get(g) in ('GroupHeader', 'GroupFooter'))
    for s, (controls, z) in paare.items():
        if not z or len(controls) < 2 or (s not in köpfe if nur else
                                          any(klasse.get(c) in WERTE and c not in z and datenfeld.get(c) not in gruppe for c in controls)):
            continue
        frei = [i for i in range(len(detail)) if i not in z.values()]
        titel = [c for c in controls if c not in z and 'titel' in stamm_bericht(c)]
        for n, c in enumerate(controls):
            if c not in z and c not in titel:
                links = next((z[v] for v in reversed(controls[:n]) if v in z), None)
                rechts = next((z[v] for v in controls[n + 1:] if v in z), None)
                if None not in (links, rechts) and abs(links - rechts) == 2 and (links + rechts) // 2 in frei:
                    z[c] = (links + rechts) // 2
                    frei.remove(z[c])
        eigene = [c for c in controls if c not in z]
        # Their row below a line the code draws at the section's top (B1071's sums), not through it.
        oben = next((l for l in sorted(linien.get(s, [])) if 0 < l < 0.19), 0) if eigene else 0
        y = oben + 0.2 if eigene else 0
        for l in sorted(linien.get(s, [])):
            if y < l < y + 0.19:
                y = l
        for n, c in enumerate(eigene):
            lage[c] = (n * breite / len(eigene), oben, breite / len(eigene), 0.2)
        for c, i in z.items():
            lage[c] = (spalte(i)[0], y, spalte(i)[1], 0.2)

def reihenlage(sektionen, klasse, datenfeld, formulare, breite, lage):
    """Left, Top, Width, Height of a section whose headings and values stand in numbered series of the same length
    (label1 … label14 over mTextBoxJahr1 … 13): each series a row in the same columns, a heading without number
    (Datum) in the first column; the other controls in a row above (a text ending in ':' first), sub reports below
    across breite. Added to lage."""
    for s, controls in sektionen:
        serien = collections.OrderedDict()
        for c in (c for c in controls if re.search(r'\d$', c) and c not in lage):
            serien.setdefault((klasse.get(c), re.sub(r'\d+$', '', c)), []).append(c)
        reihen = [r for r in serien.values() if len(r) > 2]
        if s in formulare or len(reihen) < 2 or len(set(map(len, reihen))) > 1 or \
                not {'Label', 'TextBox'} <= set(klasse.get(r[0]) for r in reihen):
            continue
        w = breite / (len(reihen[0]) + 1)
        köpfe = [c for c in controls if klasse.get(c) == 'Label' and not any(c in r for r in reihen)]
        andere = sorted((c for c in controls if c not in köpfe + sum(reihen, []) and klasse.get(c) != 'SubReport'),
                        key=lambda c: not datenfeld.get(c, '').endswith(':\\"'))
        for i, c in enumerate(andere):
            lage[c] = (i * breite / len(andere), 0, breite / len(andere), 0.2)
        y = 0.2 if andere else 0
        for n, r in enumerate(reihen):
            if n < len(köpfe):
                lage[köpfe[n]] = (0, y, w, 0.2)
            for i, c in enumerate(r):
                lage[c] = ((i + 1) * w, y, w, 0.2)
            y += 0.2
        for c in (c for c in controls if klasse.get(c) == 'SubReport'):
            lage[c] = (0, y, breite, 0.2)
            y += 0.2

def summenlage(sektionen, klasse, datenfeld, lage, breite, text):
    """Left, Top, Width, Height of group sections that sum the same fields (B1019's cost unit, project, unit, employee and
    activity headers: Betrag, Dauer, DauerVerr), side by side they would stand in other columns in each and run into each
    other (not where they stand in the same columns already): each field they share a column of its own at the right, the same in each (in the order of the first such section
    of the report), their other controls (the group's name ...) side by side in the room left of them. Added to lage."""
    reihe = re.findall(r'Sections\.Add\((?:this\.)?(\w+)\)', text)
    summen = dict((s, [c for c in controls if c not in lage and datenfeld.get(c) and
                       re.search(r'\b%s\.SummaryType\s*=\s*[\w.]*SummaryType\.(?!None\b)' % c, text)])
                  for s, controls in sektionen if klasse.get(s) in ('GroupHeader', 'GroupFooter'))
    felder = collections.Counter(f for s in summen for f in set(datenfeld[c] for c in summen[s]))
    geteilt = dict((s, [c for c in summen[s] if felder[datenfeld[c]] > 1]) for s in summen)
    geteilt = dict((s, cs) for s, cs in geteilt.items() if len(cs) > 1)
    # Only where side by side a field stands in other columns in different sections.
    steuer = dict(sektionen)
    neben = collections.defaultdict(set)
    for s in geteilt:
        for c in geteilt[s]:
            neben[datenfeld[c]].add(round(steuer[s].index(c) / len(steuer[s]), 3))
    if len(geteilt) < 2 or all(len(x) == 1 for x in neben.values()):
        return
    spalten = list(collections.OrderedDict.fromkeys(datenfeld[c] for s in sorted(geteilt, key=lambda s: reihe.index(s) if s in reihe else len(reihe))
                                                    for c in geteilt[s]))
    andere = dict((s, [c for c in controls if c not in geteilt[s] and c not in lage]) for s, controls in sektionen if s in geteilt)
    w = breite / (len(spalten) + max(map(len, andere.values())))
    for s in geteilt:
        for c in geteilt[s]:
            lage[c] = (breite - (len(spalten) - spalten.index(datenfeld[c])) * w, 0, w, 0.2)
        for i, c in enumerate(andere[s]):
            b = (breite - len(spalten) * w) / len(andere[s])
            lage[c] = (i * b, 0, b, 0.2)

def seitenbreite(text):
    """The printable width of a report's page: its paper (turned for landscape) less the margins (1" each if not set)."""
    quer = re.search(r'Orientation\s*=\s*[\w.]*PageOrientation\.Landscape', text)
    papier = re.search(r'Paper%s\s*=\s*([\d.]+)F' % ('Height' if quer else 'Width'), text)
    ränder = [float(r) for r in re.findall(r'Margins\.(?:Left|Right)\s*=\s*([\d.]+)F', text)[:2]]
    return (float(papier.group(1)) if papier else 11.0 if quer else 8.5) - sum(ränder + [1.0] * (2 - len(ränder)))

# A sub report (Bnnnn_nn_...) prints within the page of its report (Bnnnn_...), not on a page of its own.
seiten, ohneRand = {}, set()
for t, info in typen.items():
    if re.match(r'B\d{4}_(?!\d\d_)', t) and any('Sections.Add(' in x for x in info['texte']):
        seiten[t[:5]] = min(seiten.get(t[:5], 99.0), seitenbreite('\n'.join(info['texte'])))
        if re.findall(r'Margins\.(?:Left|Right)\s*=\s*([\d.]+)F', '\n'.join(info['texte']))[:2] == ['0', '0']:
            ohneRand.add(t[:5])
# A report's column headings (the labels of a section ...Spaltenüberschrift...: name, Left, Width), over its sub reports' values.
spaltenköpfe = {}
# The reports that print the QR bill's picture (their sub report controls span the paper, see below).
qrberichte = set(t for t, info in typen.items() if re.search(r'DataField\s*=\s*"QRRechnungBild', '\n'.join(info['texte'])))

# The texts that the reports of one number give their labels in code (B1022_02: mLabelLe.Text = "LE").
geschwister = collections.defaultdict(dict)
for t, info in typen.items():
    for c, v in re.findall(r'(?:this\.)?(\w+)\.Text\s*=\s*"([^"]*)"', '\n'.join(info['texte'])):
        geschwister[t[:5]].setdefault(c, v)

os.makedirs(ZIEL, exist_ok=True)
anzahl = 0
for t, info in sorted(typen.items(), key=lambda p: (bool(re.match(r'B\d{4}_\d\d_', p[0])), p[0])):
    text = '\n'.join(info['texte'])
    einträge = collections.OrderedDict()
    for k in re.findall(r'\.GetString\("([^"]+)"\)', text):
        # Font flags (BoldAsString, ItalicAsString ...) are DefaultableBoolean values: Default.
        einträge[k] = ('string', 'Default' if k.endswith('AsString') else '')
    istBericht = 'Sections.Add(' in text
    if istBericht:
        schlüssel = dict(re.findall(r'ApplyResources\((?:this\.)?(\w+),\s*"([^"]+)"\)', text))
        klasse = dict((v, c.split('.')[-1]) for v, c in re.findall(r'(?:this\.)?(\w+)\s*=\s*new\s+([\w.]+)\(\)', text))
        gesetzt = set(re.findall(r'(?:this\.)?(\w+\.(?:Left|Top|Width|Height|Text|Location|Size))\s*=', text))
        breite = re.search(r'PrintWidth\s*=\s*([\d.]+)F', text)
        # All stays within the printable width of the page (PrintWidth is the width of the design surface).
        druckbreite = min(float(breite.group(1)) if breite else 7.0,
                          seiten[t[:5]] if re.match(r'B\d{4}_\d\d_', t) and t[:5] in seiten else seitenbreite(text))
        # A page without margins for the QR bill's payment part to span the paper (the QR sheet): its texts within margins of 1".
        rand = 1.0 if t[:5] in ohneRand and any(q[:5] == t[:5] for q in qrberichte) else 0
        papier, druckbreite = druckbreite, druckbreite - 2 * rand
        datenfeld = dict(re.findall(r'(?:this\.)?(\w+)\.DataField\s*=\s*"((?:[^"\\]|\\.)*)"', text))
        # The format of a text box bound to a date (...Datum, DatumOhneZeit, a date field of the data as DatumLeistung, ErstelltAm, _AbgerechnetPer; a
        # reminder's keeps its time): the date without its time, in a box named Tag the day's name; where the code sets
        # none, through ApplyResources.
        # A box that the code gives an amount field's value (SetzeControlWert(..., mTextBoxBerichtKopfBetrag.Name, lDaten.Sum(x => x.Betrag))) as one bound to it.
        werte = [(c, f) for c, f in re.findall(r'SetzeControlWert\(\s*[\w.]+,\s*(?:this\.)?(\w+)\.Name,[^;]*?(\w+)\s*\)*\s*;', text)
                 if f in betragsfelder and c not in datenfeld]
        for c, feld in list(datenfeld.items()) + werte:
            k = c + '.OutputFormat'
            if klasse.get(c) == 'TextBox' and (re.search(r'(?<!erinnerungs)datum(?:OhneZeit)?$|(?-i:[a-zäöü](?:Am|Per))$', feld, re.I) or feld.rpartition('.')[2] in datumsfelder
                                                  or re.match(r'Dt[A-Z]', feld.rpartition('.')[2])) and (
                    k in einträge or c in schlüssel and not re.search(r'\b%s\.OutputFormat\s*=' % c, text)):
                einträge[k if k in einträge else schlüssel[c] + '.OutputFormat'] = ('string', 'ddd' if stamm_bericht(c) == 'tag' else 'dd.MM.yyyy')
            # An amount of the invoice's cover sheet and its sub reports (...Betrag, ...Total..., Rundungsdifferenz), one of the
            # amount fields of the data elsewhere: two decimals.
            elif klasse.get(c) == 'TextBox' and (t.startswith('B2000') and re.search(r'^(?!Label).*(Betrag$|Total|differenz$)', feld)
                                                  or feld.rpartition('.')[2] in betragsfelder) and (
                    k in einträge or c in schlüssel and not re.search(r'\b%s\.OutputFormat\s*=' % c, text)):
                einträge[k if k in einträge else schlüssel[c] + '.OutputFormat'] = ('string', '#,##0.00')
        unsichtbar = set(re.findall(r'(?:this\.)?(\w+)\.Visible\s*=\s*false\b', text)) \
            - set(re.findall(r'(?:this\.)?(\w+)\.Visible\s*=(?!\s*false\b)', text))
        sektionen, linien = [], {}
        # Controls added one by one (B1071: this.Detail.Controls.Add(this.mTextBoxRechnungsNr)) as a list per section.
        einzeln = collections.OrderedDict()
        for sektion, c in re.findall(r'(?:this\.)?(\w+)\.Controls\.Add\((?:this\.)?(\w+)\)', text):
            einzeln.setdefault(sektion, []).append(c)
        for sektion, liste in re.findall(r'(?:this\.)?(\w+)\)?\)?\.Controls\.AddRange\(new [\w.]+\[\]\s*\{([^}]*)\}', text) \
                + [(s, ','.join(l)) for s, l in einzeln.items()]:
            controls = [c.strip().replace('this.', '') for c in liste.split(',') if c.strip()]
            sektionen.append((sektion, [c for c in controls if klasse.get(c) not in ('Line', 'CrossSectionLine') and c in schlüssel]))
            # Horizontal lines (B1074's: Y1 0.05196851, Y2 0.052 — the same to a hundredth).
            linien[sektion] = [float(y) for c in controls if klasse.get(c) == 'Line'
                               for y, y2 in re.findall(r'\b%s\.Y1\s*=\s*([\d.]+)F;\s*(?:this\.)?%s\.Y2\s*=\s*([\d.]+)F' % (c, c), text)
                               if abs(float(y) - float(y2)) < 0.01]
        formulare, lage = formularlage([(s, [c for c in controls if c not in unsichtbar]) for s, controls in sektionen],
                                       klasse, datenfeld, linien, druckbreite, lambda c: feldtexte.get(datenfeld.get(c), beschriftung(schlüssel[c])))
        # Where the code puts a control (Location and Size): its Left and Width.
        orte = dict((v, (float(x), float(b))) for v, x, v2, b in re.findall(
            r'(?:this\.)?(\w+)\.Location\s*=\s*new\s+System\.Drawing\.PointF\(([\d.]+)F,[^;]*;\s*(?:this\.)?(\w+)\.Size\s*=\s*'
            r'new\s+System\.Drawing\.SizeF\(([\d.]+)F', text) if v == v2)
        tabellenlage(sektionen, klasse, datenfeld, formulare, linien, druckbreite, unsichtbar, orte, lage)
        reihenlage(sektionen, klasse, datenfeld, formulare, druckbreite, lage)
        summenlage([(s, c) for s, c in sektionen if s not in formulare], klasse, datenfeld, lage, druckbreite, text)
        # A sub report under its report's column headings (B2000's Mitarbeiter, Menge, Leistung, BetragInWährung): each value
        # under the heading of the most alike name, the others under the free heading between those of their neighbours, else
        # under the one no value takes, one below the other; one alone under its heading also across the free ones right of it.
        köpfe = sorted(spaltenköpfe[t[:5]][1], key=lambda k: k[1]) if re.match(r'B2000_\d\d_', t) and t[:5] in spaltenköpfe else None
        werte = [c for c in dict(sektionen).get('Detail', []) if c not in unsichtbar and c not in lage]
        gleich = dict((c, [k for k, _, _ in köpfe].index(k)) for c, k in zuordnung(
            werte, [k for k, _, _ in köpfe], lambda c, k: gemeinsam(stamm_bericht(c), stamm_bericht(k)), 4).items()) if köpfe else {}
        if gleich:
            z, frei = dict(gleich), [i for i in range(len(köpfe)) if i not in gleich.values()]
            for n, c in enumerate(werte):
                vor = next((gleich[v] for v in reversed(werte[:n]) if v in gleich), -1)
                nach = next((gleich[v] for v in werte[n + 1:] if v in gleich), len(köpfe))
                zwischen = [i for i in frei if min(vor, nach) < i < max(vor, nach)]
                if c not in z and zwischen:
                    z[c] = zwischen[0]
            übrig = [i for i in frei if i not in z.values()]
            for c in werte:
                if c not in z and übrig:
                    z[c] = übrig[0]
            for i in set(z.values()):
                spalte, b, j = [c for c in werte if z.get(c) == i], köpfe[i][2], i + 1
                while len(spalte) == 1 and j < len(köpfe) and j not in z.values():
                    b, j = b + köpfe[j][2], j + 1
                for n, c in enumerate(spalte):
                    lage[c] = (köpfe[i][1], 0.2 * n, b, 0.2)
        # The QR bill's picture: its size (210 x 110 mm with the space above the payment part, SwissQRBillGenerator) across the
        # paper, below a row of the other controls of its section.
        qr = set(c for c in datenfeld if klasse.get(c) == 'Picture' and 'QRRechnungBild' in datenfeld[c])
        for c in qr:
            lage[c] = (0, 0.2, papier, papier * 110 / 210)
        # A text box that the code fills with a sentence of several values (Autokilometer: bisher {0}, neu {1}):
        # a row of its own across the width, below the others of its section and below the lowest line the code
        # draws there (the others' texts may take several lines above it).
        sätze = set(re.findall(r'SetzeControlText\(\s*[\w.]+\.Name,\s*(?:this\.)?(\w+)\.Name,\s*\(?string\.Format\([^;]*?\{1', text)) - set(lage)
        for sektion, controls in sektionen:
            for n, c in enumerate(c for c in controls if c in sätze and sektion not in formulare):
                lage[c] = (0, max(linien.get(sektion, []) + [0.2]) + 0.2 * n, druckbreite, 0.2)
        # A section of totals with a label named after it (B1058's GruppenFussTotalTotal) that side by side would wrap its labels
        # letter by letter: rows of 0.2" (below a line the code draws across one), a label at the left with the value right
        # after it in the code (the label named after the section: the report's sum), each value behind the currency
        # (Währung) of the most alike name; the other labels a row each above, empty boxes right of the first, a sentence below.
        for sektion, controls in sektionen:
            frei = [c for c in controls if c not in lage]
            labels = [c for c in frei if klasse.get(c) == 'Label']
            summe = [c for c in frei if re.search(r'\b%s\.SummaryType\s*=' % c, text)]
            if sektion in formulare or druckbreite / max(1, len(frei)) >= 0.5 or not summe or \
                    not any(sektion.lower() in l.lower() for l in labels):
                continue
            werte = dict((l, frei[frei.index(l) + 1]) for l in labels if frei.index(l) + 1 < len(frei)
                         and klasse.get(frei[frei.index(l) + 1]) == 'TextBox' and datenfeld.get(frei[frei.index(l) + 1]) != 'Währung')
            werte.update((l, summe[0]) for l in labels if sektion.lower() in l.lower())
            währung = zuordnung([c for c in frei if datenfeld.get(c) == 'Währung'], list(werte.values()),
                                lambda a, b: gemeinsam(stamm_bericht(a), stamm_bericht(b)), 0)
            links = min(max(0.09 * len(beschriftung(schlüssel[l])) + 0.15 for l in labels), druckbreite / 2)
            y = 0
            for l in sorted(labels, key=lambda l: (l in werte, frei.index(l))):
                for linie in sorted(linien.get(sektion, [])):
                    if y < linie < y + 0.19:
                        y = linie
                lage[l] = (0, y, links, 0.2)
                if l in werte:
                    lage[werte[l]] = (links + 0.6, y, 1.2, 0.2)
                    lage.update((w, (links, y, 0.6, 0.2)) for w, v in währung.items() if v == werte[l])
                y += 0.2
            # A sentence of the section (above: below its lowest line) below these rows.
            lage.update((c, (0, y + 0.2 * n, druckbreite, 0.2)) for n, c in enumerate(c for c in controls if c in sätze))
            leer = [c for c in frei if c not in lage]
            lage.update((c, (links + n * (druckbreite - links) / len(leer), 0, (druckbreite - links) / len(leer), 0.2))
                        for n, c in enumerate(leer))
        for sektion, controls in sektionen:
            if not controls:
                continue
            w = druckbreite / max(1, len([c for c in controls if not (c in lage and c in sätze | qr)]))
            # Below a line that the code draws over the first row (a page footer's line over its texts), not one under it.
            unter = next((l for l in sorted(linien.get(sektion, [])) if 0 < l < 0.11), 0)
            for i, c in enumerate(sorted(controls, key=lambda c: c in lage and c in sätze | qr)):
                k = schlüssel[c]
                art = klasse.get(c, '')
                höhe, b = (1.0, min(w, 2.0)) if art == 'Picture' else (0.2, w)
                links, oben = i * w, unter
                if c in lage:
                    links, oben, b, höhe = lage[c]
                # On a page without margins a sub report spans the paper and the texts stand within margins of 1"; the QR bill's
                # sub report spans the paper on any page, from its left edge.
                bericht = re.search(r'\b%s\.ReportName\s*=\s*typeof\((\w+)\)' % c, text)
                if art == 'SubReport' and (rand or bericht and bericht.group(1) in qrberichte):
                    rl = re.search(r'Margins\.Left\s*=\s*([\d.]+)F', text)
                    rl = float(rl.group(1)) if rl else 1.0
                    links, b = -rl, papier + 2 * rl
                elif c not in qr:
                    links += rand
                    # Those at the top of the page (report and page header) also below its top margin.
                    if klasse.get(sektion) in ('ReportHeader', 'PageHeader') and (sektion not in formulare or c in lage):
                        oben += rand
                if 'Spaltenüberschrift' in sektion and art == 'Label' and c not in unsichtbar and re.match(r'B\d{4}_(?!\d\d_)', t):
                    if spaltenköpfe.setdefault(t[:5], (sektion, []))[0] == sektion:
                        spaltenköpfe[t[:5]][1].append((c, links, b))
                if (links != 0 and (sektion not in formulare or c in lage)) and c + '.Left' not in gesetzt and c + '.Location' not in gesetzt:
                    einträge[k + '.Left'] = ('System.Single, mscorlib', zahl(links))
                if oben > 0 and c + '.Top' not in gesetzt and c + '.Location' not in gesetzt:
                    einträge[k + '.Top'] = ('System.Single, mscorlib', zahl(oben))
                if (sektion not in formulare or c in lage) and not (gesetzt & {c + '.Width', c + '.Height', c + '.Size'}):
                    einträge[k + '.Size'] = ('System.Drawing.SizeF, System.Drawing', zahl(b) + ', ' + zahl(höhe))
                if art == 'Label' and c + '.Text' not in gesetzt:
                    # Its name, written as a report of the same number writes it (an abbreviation: LE).
                    b, v = beschriftung(k), geschwister[t[:5]].get(c, '')
                    einträge[k + '.Text'] = ('string', v if v.lower() == b.lower() else b)
    else:
        for klasse in sorted(nutzer[t]):
            for k, w in layout_einträge(klasse, klassen[klasse]).items():
                einträge.setdefault(k, w)
    if not info['ns']:
        continue
    voll = info['ns'] + '.' + t
    with open(os.path.join(ZIEL, voll + '.resx'), 'w', encoding='utf-8') as f:
        f.write(KOPF)
        for k, (typ, wert) in einträge.items():
            attr = ' xml:space="preserve"' if typ == 'string' else ' type="%s"' % typ
            f.write('  <data name="%s"%s><value>%s</value></data>\n' % (escape(k, {'"': '&quot;'}), attr, escape(wert)))
        f.write('</root>\n')
    anzahl += 1
print(anzahl, 'resx')
