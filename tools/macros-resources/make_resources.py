#!/usr/bin/env python3
"""Builds the plainest working resources of part 025 (the macro plug-in) from what the first commit shipped.

- LanguageTranslationResources/<Lang>Translation.resx: one entry per key whose text survives in the designer
  comment "Looks up a localized string similar to ...". Keys without surviving text are left out:
  ResourceManager.GetString then gives null and the macro base falls back to English, then to
  "<Not Translated><Id>" (CommonMacroBase.SetMacroDetails).
- Images/Img.resx: every bitmap property of Images/Img.Designer.cs points at one blank 16x16 placeholder PNG.
Run from the repository root: python3 tools/macros-resources/make_resources.py
"""
import glob, os, re, struct, zlib
from xml.sax.saxutils import escape

PART = "025_TalmerexVisualExpertMacros/src"
LANGS = ["English", "French", "Japanese", "Spanish"]
HEADER = """<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <assembly alias="System.Windows.Forms" name="System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" />
"""
PROP = re.compile(r'((?:[ \t]*///[^\n]*\n)*)[ \t]*(?:public|internal) static string (\w+)\s*\{')
SIMILAR = "Looks up a localized string similar to "


def comment_text(block):
    lines = [re.sub(r'^\s*///\s?', '', l) for l in block.splitlines()]
    body = "\n".join(l for l in lines if l.strip() not in ("<summary>", "</summary>"))
    i = body.find(SIMILAR)
    if i < 0:
        return None
    text = body[i + len(SIMILAR):].rstrip()
    if text.endswith("."):
        text = text[:-1]  # the designer generator appends a period
    text = text.replace("&lt;", "<").replace("&gt;", ">").replace("&amp;", "&")
    return text


def designer_files(lang):
    files = glob.glob(f"{PART}/LanguageTranslationResources/{lang}Translation*.cs")
    cls = f"partial class {lang}Translation"
    for extra in glob.glob(f"{PART}/LanguageTranslationResources/*.cs"):
        if extra not in files and cls in open(extra, encoding="utf-8-sig").read():
            files.append(extra)
    return sorted(files)


def translations():
    for lang in LANGS:
        entries = {}
        for f in designer_files(lang):
            src = open(f, encoding="utf-8-sig").read()
            for m in PROP.finditer(src):
                text = comment_text(m.group(1))
                if text is not None and m.group(2) not in entries:
                    entries[m.group(2)] = text
        out = f"{PART}/LanguageTranslationResources/{lang}Translation.resx"
        with open(out, "w", encoding="utf-8") as w:
            w.write(HEADER)
            for k in sorted(entries):
                w.write(f'  <data name="{k}" xml:space="preserve"><value>{escape(entries[k])}</value></data>\n')
            w.write("</root>\n")
        print(out, len(entries))


def blank_png(path, size=16):
    raw = b"".join(b"\x00" + b"\x00\x00\x00\x00" * size for _ in range(size))
    def chunk(t, d):
        return struct.pack(">I", len(d)) + t + d + struct.pack(">I", zlib.crc32(t + d) & 0xffffffff)
    png = b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", size, size, 8, 6, 0, 0, 0)) \
        + chunk(b"IDAT", zlib.compress(raw)) + chunk(b"IEND", b"")
    open(path, "wb").write(png)


def images():
    src = open(f"{PART}/Images/Img.Designer.cs", encoding="utf-8-sig").read()
    names = re.findall(r'GetObject\("([^"]+)"', src)
    blank_png(f"{PART}/Images/placeholder.png")
    out = f"{PART}/Images/Img.resx"
    with open(out, "w", encoding="utf-8") as w:
        w.write(HEADER)
        w.write('  <assembly alias="System.Drawing" name="System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" />\n')
        for n in sorted(set(names)):
            w.write(f'  <data name="{n}" type="System.Resources.ResXFileRef, System.Windows.Forms">'
                    f'<value>placeholder.png;System.Drawing.Bitmap, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a</value></data>\n')
        w.write("</root>\n")
    print(out, len(set(names)))


if __name__ == "__main__":
    translations()
    images()
