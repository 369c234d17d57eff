using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.Macro.PowerBuilder
{
  /// <summary>
  /// Get the list of all user objetc in a PBl.
  /// </summary>
  internal class PBUserObjectMacro : MacroAllPBObjInfo
  {
    /// <summary>
    /// This must stay declared before Id, because static initializers run in textual order.
    /// </summary>
    static private VEItemType TypeInfo = VEItemType.PBUserObject;
    /// <summary>
    /// Gives "PB_DOC_MacroAllPBObjInfo_PBUserObject".
    /// </summary>
    public static string Id = MacroAllPBObjInfo.GetId(TypeInfo);

    #region Constructors (1) 

    public PBUserObjectMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

}
}
