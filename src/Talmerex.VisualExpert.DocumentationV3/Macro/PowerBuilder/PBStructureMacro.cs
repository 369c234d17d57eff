using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.Macro.PowerBuilder
{
  /// <summary>
  /// Get the list of all PBStruct children in a PBL.
  /// </summary>
  internal class PBStructureMacro : MacroAllPBObjInfo
  {
    /// <summary>
    /// This must stay declared before Id, because static initializers run in textual order.
    /// </summary>
    static private VEItemType TypeInfo = VEItemType.PBStructure;
    /// <summary>
    /// Gives "PB_DOC_MacroAllPBObjInfo_PBStruct".
    /// </summary>
    public static string Id = MacroAllPBObjInfo.GetId(TypeInfo);

    #region Constructors (1) 

    public PBStructureMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

}
}
