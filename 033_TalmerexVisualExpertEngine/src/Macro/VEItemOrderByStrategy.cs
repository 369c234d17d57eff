namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// Order by strategy to apply on result of a macro
    /// </summary>
    public enum VEItemOrderByStrategy
    {
        /// <summary>
        /// No order to apply
        /// </summary>
        None,

        /// <summary>
        /// Order by name
        /// </summary>
        ByName,

        /// <summary>
        /// Order by start index
        /// </summary>
        ByStartIndex,

        /// <summary>
        /// Order by VEItemType_Id
        /// </summary>
        ByVeItemType_Id
    }
}
