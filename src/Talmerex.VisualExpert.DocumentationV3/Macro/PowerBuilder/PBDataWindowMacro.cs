/*
 * Lists PBDataWindow children through MacroAllPBObjInfo, whose id name keeps its Id apart from the
 * generic listing macro for the same type.
 */
namespace Talmerex.VisualExpert.DocumentationV3.Macro.PowerBuilder
{
  using Talmerex.VisualExpert.Common.Model;

/// <summary>
/// Get the list of all datawindow children.
/// </summary>
internal class PBDataWindowMacro : MacroAllPBObjInfo
  {
    static private VEItemType TypeInfo = VEItemType.PBDataWindow;
    public static string Id = MacroAllPBObjInfo.GetId(TypeInfo);

    #region Constructors (1) 

    public PBDataWindowMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

  }
}
