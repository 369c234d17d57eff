/*
 * Gathers the settings of one report style: a style name, a logo bitmap, a company name, an
 * editable flag and six VEReportStyle entries for table header, table content, source code, object
 * title, sub-section title and sub-section comment. It can be saved two ways. Protobuf uses the
 * ProtoMember numbers and sends the logo as bytes. ISerializable uses GetObjectData and the
 * matching constructor, which pair values by entry name. StyleName travels only through protobuf.
 * The parameterless constructor gives all six styles empty instances, while the deserialising
 * constructor leaves any style absent from the stream null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Common.Translation;
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Documentation.Style;

[Serializable]
[ProtoContractAttribute]
public class VEReportStyleOption : System.Runtime.Serialization.ISerializable
{
    private string _styleName;
    private Bitmap _logo;
    private string _companyName;
    private VEReportStyle _tableHeader;
    private VEReportStyle _tableContent;
    private VEReportStyle _sourcecode;
    private VEReportStyle _objectTitle;
    private VEReportStyle _subSectionTitle;
    private VEReportStyle _subSectionComment;
    /// <summary>
    /// Constant name string; nothing in this class reads it.
    /// </summary>
    public const string TalmerexDefaultReportStyle = "Talmerex Default Style";
    /// <summary>
    /// The field initialiser runs in both constructors, so Editable is true unless a stream
    /// supplies a value.
    /// </summary>
    private bool _editable = true;

    public VEReportStyleOption()
    {
      this._tableHeader = new VEReportStyle();
      this._tableContent = new VEReportStyle();
      this._sourcecode = new VEReportStyle();
      this._objectTitle = new VEReportStyle();
      this._subSectionTitle = new VEReportStyle();
      this._subSectionComment = new VEReportStyle();
    }

    /// <summary>
    /// Walks only the entries that are present instead of asking for each known name. A missing
    /// entry leaves its property at its default rather than making GetValue throw, and unknown
    /// names are ignored. There is no StyleName case here, so on this route it stays null.
    /// </summary>
    public VEReportStyleOption(System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
    {
      var enumerador = info.GetEnumerator();
      while (enumerador.MoveNext())
      {
        var entrada = enumerador.Current;
        switch (entrada.Name)
        {
          case "Logo":
            this.Logo = (Bitmap)info.GetValue("Logo", typeof(Bitmap));
            break;
          case "CompanyName":
            this.CompanyName = info.GetString("CompanyName");
            break;
          case "TableHeader":
            this.TableHeader = (VEReportStyle)info.GetValue("TableHeader", typeof(VEReportStyle));
            break;
          case "TableContent":
            this.TableContent = (VEReportStyle)info.GetValue("TableContent", typeof(VEReportStyle));
            break;
          case "Sourcecode":
            this.Sourcecode = (VEReportStyle)info.GetValue("Sourcecode", typeof(VEReportStyle));
            break;
          case "ObjectTitle":
            this.ObjectTitle = (VEReportStyle)info.GetValue("ObjectTitle", typeof(VEReportStyle));
            break;
          case "SubSectionTitle":
            this.SubSectionTitle = (VEReportStyle)info.GetValue("SubSectionTitle", typeof(VEReportStyle));
            break;
          case "SubSectionComment":
            this.SubSectionComment = (VEReportStyle)info.GetValue("SubSectionComment", typeof(VEReportStyle));
            break;
          case "Editable":
            this.Editable = info.GetBoolean("Editable");
            break;
        }
      }
    }

    /// <summary>
    /// Writes nine named entries that match the constructor's cases. StyleName is not written, and
    /// a null logo or style is stored as null.
    /// </summary>
    public void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
    {
      info.AddValue("Logo", this.Logo);
      info.AddValue("CompanyName", this.CompanyName);
      info.AddValue("TableHeader", this.TableHeader);
      info.AddValue("TableContent", this.TableContent);
      info.AddValue("Sourcecode", this.Sourcecode);
      info.AddValue("ObjectTitle", this.ObjectTitle);
      info.AddValue("SubSectionTitle", this.SubSectionTitle);
      info.AddValue("SubSectionComment", this.SubSectionComment);
      info.AddValue("Editable", this.Editable);
    }

    [LocalizedDisplayName("StyleName")]
    [LocalizedDescription("StyleName")]
    [ProtoMember(1)]
    public string StyleName
    {
      get { return this._styleName; }
      set { this._styleName = value; }
    }

    /// <summary>
    /// Hidden from the property grid. IsRequired makes protobuf write false as well as true.
    /// </summary>
    [Browsable(false)]
    [LocalizedDisplayName("Editable")]
    [LocalizedDescription(" ")]
    [ProtoMember(2, IsRequired = true)]
    public bool Editable
    {
      get { return this._editable; }
      set { this._editable = value; }
    }

    /// <summary>
    /// Protobuf field 3 stands in for Logo. Each read converts the bitmap to bytes through the
    /// helper, and each write decodes the bytes back into a bitmap.
    /// </summary>
    [ProtoMember(3)]
    private byte[] LogoData
    {
      get { return VECommonSerializeHelper.ImageToBytes(this._logo); }
      set { this._logo = VECommonSerializeHelper.BytesToImage(value); }
    }

    /// <summary>
    /// ProtoIgnore leaves LogoData as the only protobuf path for the bitmap.
    /// </summary>
    [ProtoIgnore]
    [Browsable(false)]
    [LocalizedDisplayName("Logo")]
    [LocalizedDescription(" ")]
    public Bitmap Logo
    {
      get { return this._logo; }
      set { this._logo = value; }
    }

    [LocalizedDisplayName("CompanyName")]
    [LocalizedDescription("CompanyName")]
    [ProtoMember(4)]
    public string CompanyName
    {
      get { return this._companyName; }
      set { this._companyName = value; }
    }

    /// <summary>
    /// The setter accepts null, replacing the empty instance made by the parameterless constructor.
    /// </summary>
    [LocalizedDisplayName("TableHeader")]
    [LocalizedDescription("TableHeader")]
    [ProtoMember(5)]
    public VEReportStyle TableHeader
    {
      get { return this._tableHeader; }
      set { this._tableHeader = value; }
    }

    [LocalizedDisplayName("TableContent")]
    [LocalizedDescription("TableContent")]
    [ProtoMember(6)]
    public VEReportStyle TableContent
    {
      get { return this._tableContent; }
      set { this._tableContent = value; }
    }

    [LocalizedDisplayName("Sourcecode")]
    [LocalizedDescription("Sourcecode")]
    [ProtoMember(7)]
    public VEReportStyle Sourcecode
    {
      get { return this._sourcecode; }
      set { this._sourcecode = value; }
    }

    [LocalizedDisplayName("ObjectTitle")]
    [LocalizedDescription("ObjectTitle")]
    [ProtoMember(8)]
    public VEReportStyle ObjectTitle
    {
      get { return this._objectTitle; }
      set { this._objectTitle = value; }
    }

    [LocalizedDisplayName("SubSectionTitle")]
    [LocalizedDescription("SubSectionTitle")]
    [ProtoMember(9)]
    public VEReportStyle SubSectionTitle
    {
      get { return this._subSectionTitle; }
      set { this._subSectionTitle = value; }
    }

    [LocalizedDisplayName("SubSectionComment")]
    [LocalizedDescription("SubSectionComment")]
    [ProtoMember(10)]
    public VEReportStyle SubSectionComment
    {
      get { return this._subSectionComment; }
      set { this._subSectionComment = value; }
    }
}
