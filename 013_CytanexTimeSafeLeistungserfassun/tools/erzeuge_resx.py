#!/usr/bin/env python3
"""Writes the designer .resx files that the views and dialogs of 013 read through
ComponentResourceManager (ApplyResources, GetString, GetObject) but that are not in the source.
Without them every view throws MissingManifestResourceException in InitializeComponent.

Each file gets its plainest working form (as 012's tools/erzeuge_resx.py for Windows Forms):
- every string the code asks for with GetString exists, empty (tool tips, texts), the font styles
  (FontData.BoldAsString ...) "Default";
- every object read as a number ((float)resources.GetObject(...): font sizes) is 8.25, the Windows Forms default font size;
- no layout entries: ApplyResources keeps what the designer code sets;
- menu items, buttons, labels, check boxes and group boxes that the code gives no text show their name
  without prefix (mMenuItemNeu -> "Neu"); where the code formats that text, "{0}" follows.
Run from the folder 013_CytanexTimeSafeLeistungserfassun: python3 tools/erzeuge_resx.py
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
for ordner, _, dateien in os.walk(SRC):
    for name in sorted(dateien):
        if not name.endswith('.cs'):
            continue
        text = lies(os.path.join(ordner, name))
        for m in re.finditer(r'ComponentResourceManager\(\s*typeof\s*\(\s*([\w.äöüÄÖÜ]+)\s*\)\s*\)', text):
            t = m.group(1).split('.')[-1]
            ns = re.search(r'namespace\s+([\w.]+)', text)
            typen[t]['texte'].append(text)
            if ns and not typen[t]['ns']:
                typen[t]['ns'] = ns.group(1)
# the other parts of a partial class read resources too (GetString in a .2.cs)
for ordner, _, dateien in os.walk(SRC):
    for name in sorted(dateien):
        if name.endswith('.cs') and name.split('.')[0] in typen:
            typen[name.split('.')[0]]['texte'].append(lies(os.path.join(ordner, name)))

os.makedirs(ZIEL, exist_ok=True)
anzahl = 0
for t, info in sorted(typen.items()):
    if not info['ns']:
        continue
    text = '\n'.join(info['texte'])
    einträge = collections.OrderedDict()
    namen = '|'.join(sorted(set(re.findall(r'(\w+)\s*=\s*new\s+(?:System\.ComponentModel\.)?ComponentResourceManager\(', text)) | {'resources'}))
    for k in re.findall(r'(?:%s)\.GetString\(\s*"([^"]+)"\s*\)' % namen, text):
        # FontData.BoldAsString etc. parse their text as a DefaultableBoolean
        einträge[k] = ('string', 'Default' if re.search(r'(Bold|Italic|Underline|Strikeout)AsString\d*$', k) else '')
    for k in re.findall(r'\(float\)\s*\(?(?:%s)\.GetObject\(\s*"([^"]+)"\s*\)' % namen, text):
        einträge[k] = ('System.Single, mscorlib', '8.25')
    gesetzt = set(re.findall(r'(?:this\.)?(\w+)\.Text\s*=', text))
    typ_von = dict((f, ty) for ty, f in re.findall(r'([\w.]+)\s+(\w+)\s*;', text))
    for c in re.findall(r'(?:%s)\.ApplyResources\(\s*this\.(\w+)\s*,' % namen, text):
        ty = typ_von.get(c, '').split('.')[-1]
        formatiert = re.search(r'[Ff]ormat\(\s*(this\.)?%s\.Text' % c, text)
        if (c in gesetzt and not formatiert) or not re.search(r'(MenuItem|Button|Label|CheckBox|CheckEditor|GroupBox|OptionSet)$', ty):
            continue
        wert = re.sub(r'\d+$', '', re.sub(r'^m?(Ultra|ToolStrip)?(MenuItem|Button|Label|CheckBox|CheckEditor|GroupBox)', '', c))
        if not wert or re.match(r'^(label|button|checkBox|groupBox|toolStrip\w*|ultra\w*|mltra\w*)\d*$', c):
            continue
        einträge[c + '.Text'] = ('string', wert + (' {0}' if formatiert else ''))
    voll = info['ns'] + '.' + t
    with open(os.path.join(ZIEL, voll + '.resx'), 'w', encoding='utf-8') as f:
        f.write(KOPF)
        for k, (typ, wert) in einträge.items():
            attr = ' xml:space="preserve"' if typ == 'string' else ' type="%s"' % typ
            f.write('  <data name="%s"%s><value>%s</value></data>\n' % (escape(k, {'"': '&quot;'}), attr, escape(wert)))
        f.write('</root>\n')
    anzahl += 1
print(anzahl, 'resx')
