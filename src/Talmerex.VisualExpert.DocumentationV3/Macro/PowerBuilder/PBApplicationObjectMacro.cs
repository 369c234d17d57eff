using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.Macro.PowerBuilder
{
  /// <summary>
  /// Get the list of all application objects in a PBL.
  /// </summary>
  internal class PBApplicationObjectMacro : MacroAllPBObjInfo
  {
    /// <summary>
    /// This must stay declared before Id, because static initializers run in textual order.
    /// </summary>
    static private VEItemType TypeInfo = VEItemType.Application;
    /// <summary>
    /// Gives "PB_DOC_MacroAllPBObjInfo_PBApplication".
    /// </summary>
    public static string Id = MacroAllPBObjInfo.GetId(TypeInfo);

    #region Constructors (1) 

    public PBApplicationObjectMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

  }
}
