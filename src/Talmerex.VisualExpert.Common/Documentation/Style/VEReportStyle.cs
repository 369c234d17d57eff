/*
 * Describes one text style for reports: font family, size, bold, italic, underline and colour,
 * stored in protobuf fields and editable in a property grid. The Font getter builds a
 * System.Drawing.Font from those fields and keeps it in _font, so repeated reads return the same
 * instance while the fields are unchanged. The setter copies a given Font back into the fields.
 * Colour is carried in protobuf only as a name string. The editor class at the end only supplies a
 * resource key for choosing the font family.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using Talmerex.VisualExpert.Common.Translation;
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Documentation.Style;

[Serializable]
[ProtoContract]
[TypeConverter(typeof (ExpandableObjectConverter))]
public class VEReportStyle
{
  private Font _font = null;
  private bool _underline = false;

  /// <summary>
  /// True only when the cached font has the same original name, size and style and uses point
  /// units. Font(name, size) creates fonts in points, so a font set in any other unit is rebuilt on
  /// the next read.
  /// </summary>
  private bool FontMatches(string name, float size, FontStyle style)
  {
    return _font != null && _font.OriginalFontName == name && _font.Size == size
      && _font.Style == style && _font.Unit == GraphicsUnit.Point;
  }

  public VEReportStyle()
  {
  }

  public override string ToString()
  {
    return string.Empty;
  }

  [ProtoIgnore]
  [Browsable(false)]
  public Font Font
  {
    // A new Font is created only when the stored fields no longer match the cached one.
    get
    {
      bool update = false; ;
      FontStyle fontStyle = FontStyle.Regular;
      // The flags combine: with Bold and Underline set the style is Bold | Underline. With none
      // set, update stays false and the Regular branch below is used.
      if (Bold || Italic || Underline)
      {
        update = true;
        if (Bold)
        {
          fontStyle = FontStyle.Bold;
        }
        if (Italic)
        {
          fontStyle |= FontStyle.Italic;
        }
        if (Underline)
        {
          fontStyle |= FontStyle.Underline;
        }
      }

      if (!String.IsNullOrEmpty(FontName))
      {
        if (update)
        {
          if (!FontMatches(FontName, Size, fontStyle))
            _font = new Font(FontName, Size, fontStyle);
        }
        else if (!FontMatches(FontName, Size, FontStyle.Regular))
          _font = new Font(FontName, Size);
      }
      else if (!FontMatches("Segoe UI", 12, FontStyle.Regular))
        _font = new Font("Segoe UI", 12);
      return _font;
    }
    set
    {
      // The value must not be null, because its FontFamily is read on the next line.
      _font = value;
      FontName = _font.FontFamily.Name;
      Size = _font.Size;
      Bold = _font.Bold;
      Underline = _font.Underline;
      Italic = _font.Italic;
    }
  }

  [ProtoMember(1)]
  [Editor(typeof (DrawingFontFamilyPropertyEditor),
    typeof (PropertyEditor))]
  [LocalizedDisplayName("FontFamily")]
  [Description(" ")]
  public string FontName { get; set; }

  [ProtoMember(2)]
  [LocalizedDisplayName("Size")]
  [Description(" ")]
  public float Size { get; set; }

  /// <summary>
  /// IsRequired makes protobuf write false as well as true.
  /// </summary>
  [ProtoMember(3, IsRequired = true)]
  [LocalizedDisplayName("Italic")]
  [Description(" ")]
  public bool Italic { get; set; }

  [ProtoMember(4, IsRequired = true)]
  [LocalizedDisplayName("Bold")]
  [Description(" ")]
  public bool Bold { get; set; }

  [ProtoMember(5, IsRequired = true)]
  [LocalizedDisplayName("Underline")]
  [Description(" ")]
  public bool Underline
  {
    get { return _underline; }
    set { _underline = value; }
  }

  /// <summary>
  /// Protobuf field 6 carries FontColor as its Name, and Color.FromName turns it back into a colour
  /// on read.
  /// </summary>
  [ProtoMember(6, DataFormat = DataFormat.FixedSize)]
  private string FontSerialized
  {
    get { return FontColor.Name; }
    set { FontColor = Color.FromName(value); }
  }

  [ProtoIgnore]
  [LocalizedDisplayName("FontColor")]
  [Description(" ")]
  public Color FontColor { get; set; }
}

/// <summary>
/// The template and selector getters return null and their setters ignore values. Only
/// ValueTemplateKey yields something: a resource key built once per instance.
/// </summary>
[TypeConverter(typeof (ExpandableObjectConverter))]
public class DrawingFontFamilyPropertyEditor : PropertyEditor
{
  private object editorKey = new System.Windows.ComponentResourceKey(typeof (DrawingFontFamilyPropertyEditor),
    "DrawingFontFamilyPropertyEditor");

  public override System.Windows.DataTemplate ValueTemplate
  {
    get { return null; }
    set { }
  }

  public override object ValueTemplateKey
  {
    get { return editorKey; }
    set { }
  }

  public override System.Windows.Controls.DataTemplateSelector ValueTemplateSelector
  {
    get { return null; }
    set { }
  }
}
