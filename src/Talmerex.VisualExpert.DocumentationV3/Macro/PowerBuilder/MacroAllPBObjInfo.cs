namespace Talmerex.VisualExpert.DocumentationV3.Macro.PowerBuilder
{
  using Microsoft.Data.SqlClient;
  using Talmerex.VisualExpert.Common.Model;
  using Talmerex.VisualExpert.DocumentationV3.Model;
  using Talmerex.VisualExpert.Engine.API.Common;
  using Talmerex.VisualExpert.Engine.Macro;
  using System;
  using System.Collections.Generic;
  using System.Linq;

  /// <summary>
  /// This class contains the common methods of all Macro located in this directory.<BR/>
  /// The only thing that changes in these macros is the type researched : Struct,
  /// window or datawindow for example. <BR/>
  /// All methods of this class take into parameters this VEItemType. <BR/>
  /// For the documentation, we need to obtain from a macro all the children of the
  /// researched type.
  /// </summary>
  internal abstract class MacroAllPBObjInfo : MacroBaseDoc
  {
    /// <summary>
    /// The id takes the form "PB_DOC_MacroAllPBObjInfo_&lt;type&gt;", so two subclasses using the
    /// same type would share an id.
    /// </summary>
    public MacroAllPBObjInfo(VEItemType type) : base(GetId(type, "MacroAllPBObjInfo")) 
    {
      this.TypeSearching = type;
    }


    public static string GetId(VEItemType type)
    {
      return GetId(type, "MacroAllPBObjInfo");
    }

    public VEItemType TypeSearching { get; set; }

    #region IVEMacroDetail Membres

    /// <summary>
    /// Gets the macro's result.
    /// </summary>
    /// <param name="veitem">The VE item.</param>
    /// <returns></returns>
    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
      using (SqlConnection cn = GetNewConnection())
      {
        // This searches one level of children only (depth 1), and loads the source and comment
        // attributes with them.
        return this.GetAllChildren(cn, veitem, 1, TypeSearching,
          new VEAttributeType[] { VEAttributeType.SourceCodeExtracted, VEAttributeType.Comment });
      }
    }

    protected override void SetLanguageCore()
    {
    }

    #endregion

    /// <summary>
    /// Only the single-item overload is supported.
    /// </summary>
    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
      throw new NotImplementedException();
    }
  }
}
