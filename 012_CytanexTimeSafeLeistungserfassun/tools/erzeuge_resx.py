#!/usr/bin/env python3
"""Writes the designer .resx files that the reports and forms of 012 read through
ComponentResourceManager (ApplyResources, GetString) but that are not in the source.

Each file gets its plainest working form:
- report controls (ActiveReports sections) are laid out side by side across the print width of their
  section (Left/Top/Width/Height, inches), labels without a text in code show their name;
- every string the code asks for with GetString exists, empty ($this.Script, OutputFormat, ToolTip ...);
- Windows Forms forms/controls get no layout entries: they keep what the designer code sets.
Run from the folder 012_CytanexTimeSafeLeistungserfassun: python3 tools/erzeuge_resx.py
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

os.makedirs(ZIEL, exist_ok=True)
anzahl = 0
for t, info in sorted(typen.items()):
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
        druckbreite = float(breite.group(1)) if breite else 7.0
        for sektion, liste in re.findall(r'(?:this\.)?(\w+)\.Controls\.AddRange\(new [\w.]+\[\]\s*\{([^}]*)\}', text):
            controls = [c.strip().replace('this.', '') for c in liste.split(',') if c.strip()]
            controls = [c for c in controls if klasse.get(c) not in ('Line', 'CrossSectionLine') and c in schlüssel]
            if not controls:
                continue
            w = druckbreite / len(controls)
            for i, c in enumerate(controls):
                k = schlüssel[c]
                art = klasse.get(c, '')
                höhe, b = (1.0, min(w, 2.0)) if art == 'Picture' else (0.2, w)
                if i > 0 and c + '.Left' not in gesetzt and c + '.Location' not in gesetzt:
                    einträge[k + '.Left'] = ('System.Single, mscorlib', zahl(i * w))
                if not (gesetzt & {c + '.Width', c + '.Height', c + '.Size'}):
                    einträge[k + '.Size'] = ('System.Drawing.SizeF, System.Drawing', zahl(b) + ', ' + zahl(höhe))
                if art == 'Label' and c + '.Text' not in gesetzt:
                    einträge[k + '.Text'] = ('string', beschriftung(k))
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
