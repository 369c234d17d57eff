using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.Macro.PowerBuilder
{
  /// <summary>
  /// Get the list of all functions in a PBL.
  /// </summary>
  internal class PBFunctionObjectMacro : MacroAllPBObjInfo
    {
    /// <summary>
    /// This must stay declared before Id, because static initializers run in textual order.
    /// </summary>
    static private VEItemType TypeInfo = VEItemType.PBFunctionObject;
    /// <summary>
    /// Gives "PB_DOC_MacroAllPBObjInfo_PBFunctionObject".
    /// </summary>
    public static string Id = MacroAllPBObjInfo.GetId(TypeInfo);

    #region Constructors (1) 

    public PBFunctionObjectMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

  }
}
