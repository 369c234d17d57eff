using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.Macro.PowerBuilder
{
  /// <summary>
  /// Get the list of all window object in a PBl.
  /// </summary>
  internal class PBWindowMacro : MacroAllPBObjInfo
  {
    /// <summary>
    /// This must stay declared before Id, because static initializers run in textual order.
    /// </summary>
    static private VEItemType TypeInfo = VEItemType.PBWindow;
    /// <summary>
    /// Gives "PB_DOC_MacroAllPBObjInfo_PBWindow", which is distinct from the id of
    /// PBWindowListingMacro.
    /// </summary>
    public static string Id = MacroAllPBObjInfo.GetId(TypeInfo);

    #region Constructors (1) 

    public PBWindowMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

}
}
