#!/usr/bin/env python3
"""Writes the plainest working .resx of a WinForms form or user control whose layout stood only in a .resx that was not shipped.

For each control its InitializeComponent passes to ApplyResources: buttons, labels and check boxes get a text made of the
words of their name ("btnCancel" -> "Cancel"); controls are stacked top to bottom in their parent (panels sized to hold
their children, table layouts docked with one column and a row per child); the form gets a client size and a title.
Each value InitializeComponent unboxes with resources.GetObject gets its type's default (ErrorIconAlignment MiddleRight,
Color White, Size, Point, bool False (Enabled/Visible True), ImeMode NoControl, RightToLeft No, Image a blank 1x1 PNG,
ImageListStreamer a blank image list of as many images as the designer names).
Usage: make_form_resx.py <source.cs> <out.resx> [Title]
The stacked layout it writes can clip what code adds later (VGLoginForm's credential panel): 027's VGLoginForm,
VGSecureCodeForm and VGLinkAuthenticationForm were then laid out by hand (header title and prompt, rows sized to their
content, buttons side by side); running this again on them would undo that.
"""
import re, sys, base64, struct, zlib, html, os, subprocess

HEADER = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
'''
SWF = 'System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089'
SD = 'System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a'


def blank_png():
    def chunk(t, d):
        return struct.pack('>I', len(d)) + t + d + struct.pack('>I', zlib.crc32(t + d) & 0xffffffff)
    raw = b'\x00\xff\xff\xff\x00'
    return (b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', 1, 1, 8, 6, 0, 0, 0))
            + chunk(b'IDAT', zlib.compress(raw)) + chunk(b'IEND', b''))


def words(name):
    n = re.sub(r'^(btn|lbl|lnk|chk|txt|cbo|pic|pb|rb|grp)', '', name)
    n = re.sub(r'(Button|Label|CheckBox)$', '', n)
    n = re.sub(r'(?<=[a-z0-9])(?=[A-Z])', ' ', n).strip()
    if n.lower() == 'ok':
        return 'OK'
    return (n[:1].upper() + n[1:].lower()) if n else name


def data(name, value, typ=None):
    t = ' type="%s"' % typ if typ else ''
    sp = '' if typ else ' xml:space="preserve"'
    return '  <data name="%s"%s%s><value>%s</value></data>\n' % (html.escape(name), t, sp, html.escape(value, quote=False))


def main():
    src, out = sys.argv[1], sys.argv[2]
    title = sys.argv[3] if len(sys.argv) > 3 else None
    s = open(src, encoding='utf-8-sig').read()
    types = dict(re.findall(r'this\.(\w+) = new ([\w.]+)\(', s))
    applied = [m for m in re.findall(r'ApplyResources\(this(?:\.\w+)?, "([^"]+)"\)', s)]
    parent = {}
    for p, c in re.findall(r'this\.(\w+)\.Controls\.Add\(this\.(\w+)', s):
        parent[c] = p
    for c in re.findall(r'\n\s*this\.Controls\.Add\(this\.(\w+)\)', s):
        parent[c] = '$this'
    children = {}
    for c, p in parent.items():
        children.setdefault(p, []).append(c)
    kind = lambda n: types.get(n, '').split('.')[-1]
    sizes = {}

    def size_of(n):
        if n in sizes:
            return sizes[n]
        k = kind(n)
        kids = children.get(n, [])
        if k in ('Panel', 'TableLayoutPanel', 'GroupBox', 'FlowLayoutPanel', 'UserControl') or kids:
            h = 8 + sum(size_of(c)[1] + 6 for c in kids) if k != 'TableLayoutPanel' else sum(size_of(c)[1] + 6 for c in kids)
            sz = (400, max(h, 30))
        elif k in ('Button',):
            sz = (90, 26)
        elif k in ('PictureBox',):
            sz = (32, 32)
        elif k in ('PropertyGrid', 'ListView', 'TreeView', 'GridControl', 'DataGridView'):
            sz = (380, 200)
        else:
            sz = (380, 22)
        sizes[n] = sz
        return sz

    out_s = HEADER
    for name in applied:
        if name == '$this':
            continue
        k = kind(name)
        if k in ('Button', 'Label', 'CheckBox', 'RadioButton', 'LinkLabel', 'GroupBox'):
            out_s += data(name + '.Text', words(name))
        if k in ('ErrorProvider', 'ToolTip', 'ImageList', 'RepositoryItemCheckEdit', 'GridColumn') or not k:
            if k == 'GridColumn':
                out_s += data(name + '.Caption', words(re.sub('^grdcol', '', name)))
                out_s += data(name + '.Visible', 'True', 'System.Boolean, mscorlib')
            continue
        if k == 'TableLayoutPanel':
            cells = re.findall(r'this\.%s\.Controls\.Add\(this\.(\w+), (\d+), (\d+)\)' % name, s)
            cols = max([int(c) for _, c, _ in cells] + [0]) + 1
            rows = max([int(r) for _, _, r in cells] + [len(children.get(name, [])) - 1, 0]) + 1
            out_s += data(name + '.ColumnCount', str(cols), 'System.Int32, mscorlib')
            # Spare rows: Mono's ErrorProvider puts its icon window beside each control it watches, in the same parent.
            out_s += data(name + '.RowCount', str(rows + len(children.get(name, []))), 'System.Int32, mscorlib')
            settings = '<?xml version="1.0" encoding="utf-16"?><TableLayoutSettings><Controls>' + ''.join(
                '<Control Name="%s" Row="%s" RowSpan="1" Column="%s" ColumnSpan="1" />' % (c, r, col) for c, col, r in cells) + \
                '</Controls><Columns Styles="' + ','.join(['Percent,%d' % (100 // cols)] * cols) + '" /><Rows Styles="' + \
                ','.join(['AutoSize,0'] * rows) + '" /></TableLayoutSettings>'
        p = parent.get(name)
        if p and kind(p) != 'TableLayoutPanel':
            sib = children.get(p, [])
            y = 4 + sum(size_of(c)[1] + 6 for c in sib[:sib.index(name)]) if name in sib else 4
            out_s += data(name + '.Location', '4, %d' % y, 'System.Drawing.Point, ' + SD)
        w, h = size_of(name)
        out_s += data(name + '.Size', '%d, %d' % (w, h), 'System.Drawing.Size, ' + SD)
        if p == '$this' and kind(name) == 'TableLayoutPanel':
            out_s += data(name + '.Dock', 'Fill', 'System.Windows.Forms.DockStyle, ' + SWF)
    if '$this' in applied:
        h = 8 + sum(size_of(c)[1] + 6 for c in children.get('$this', []))
        out_s += data('$this.ClientSize', '410, %d' % max(h, 120), 'System.Drawing.Size, ' + SD)
        if 'Form' in s[:3000] or title:
            out_s += data('$this.Text', title or words(re.search(r'(?:partial )?class (\w+)', s).group(1)))
    for key, cast in re.findall(r'\(\(([\w.]+)\)\(resources\.GetObject\("([^"]+)"\)\)\)', s)[:0]:
        pass
    for cast, key in re.findall(r'\(\(([\w.]+)\)\(resources\.GetObject\("([^"]+)"\)\)\)', s):
        t = cast.split('.')[-1]
        if t == 'ErrorIconAlignment':
            out_s += data(key, 'MiddleRight', 'System.Windows.Forms.ErrorIconAlignment, ' + SWF)
        elif t == 'Color':
            out_s += data(key, 'White', 'System.Drawing.Color, ' + SD)
        elif t == 'Size':
            out_s += data(key, '100, 20', 'System.Drawing.Size, ' + SD)
        elif t == 'Point':
            out_s += data(key, '0, 0', 'System.Drawing.Point, ' + SD)
        elif t in ('bool', 'Boolean'):
            out_s += data(key, 'True' if key.endswith(('.Enabled', '.Visible')) else 'False', 'System.Boolean, mscorlib')
        elif t == 'ImageListStreamer':
            # A blank image list with as many images as the designer names (blank_imagelist.cs, run under Mono).
            n = len(re.findall(r'this\.%s\.Images\.SetKeyName' % key.split('.')[0], s))
            here = os.path.dirname(os.path.abspath(__file__))
            subprocess.check_call(['mcs', '-r:System.Windows.Forms', '-r:System.Drawing', '-out:/tmp/blank_imagelist.exe', os.path.join(here, 'blank_imagelist.cs')])
            b64 = subprocess.check_output(['xvfb-run', '-a', 'mono', '/tmp/blank_imagelist.exe', str(n)]).decode().strip()
            out_s += '  <data name="%s" mimetype="application/x-microsoft.net.object.binary.base64"><value>%s</value></data>\n' % (key, b64)
        elif t == 'ImeMode':
            out_s += data(key, 'NoControl', 'System.Windows.Forms.ImeMode, ' + SWF)
        elif t == 'RightToLeft':
            out_s += data(key, 'No', 'System.Windows.Forms.RightToLeft, ' + SWF)
        elif t in ('Image', 'Bitmap'):
            out_s += '  <data name="%s" type="System.Drawing.Bitmap, %s" mimetype="application/x-microsoft.net.object.bytearray.base64"><value>%s</value></data>\n' % (key, SD, base64.b64encode(blank_png()).decode())
        elif t in ('Icon', 'Font'):
            continue
        else:
            print('unhandled', key, cast, file=sys.stderr)
    for key in re.findall(r'resources\.GetObject\("([^"]+)"\)\)\)?;', s):
        pass
    out_s += '</root>\n'
    open(out, 'w', encoding='utf-8').write(out_s)


main()
