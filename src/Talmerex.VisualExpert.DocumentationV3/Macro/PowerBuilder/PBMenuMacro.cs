using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.Macro.PowerBuilder
{
  /// <summary>
  /// Get the list of all Menu in a PBL.
  /// </summary>
  internal class PBMenuMacro : MacroAllPBObjInfo
    {
    /// <summary>
    /// This must stay declared before Id, because static initializers run in textual order.
    /// </summary>
    static private VEItemType TypeInfo = VEItemType.PBMenu;
    /// <summary>
    /// Gives "PB_DOC_MacroAllPBObjInfo_PBMenu".
    /// </summary>
    public static string Id = MacroAllPBObjInfo.GetId(TypeInfo);

    #region Constructors (1) 

    public PBMenuMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

  }
}
