namespace Talmerex.VisualExpert.Engine.API.Common
{
    /// <summary>
    /// Implicit values in declaration order; Macro is 0, the default.
    /// </summary>
    public enum ItemNodeType
    {
        Macro, Normal, Performance, Diagram, NoResult, NoResultBuyProduct, LimitedResult, LimitedResultForTrial, LimitedKey, TrimmedResult, NoPerformanceData, LoadMoreResult, NotCompatibleVersion, AINoCreditAvailable,
        // Kinds named by the macros (025) with no member of that meaning.
        ExecutionTimeOccurence = 14,
        GetImpactsType = 15,
        Group = 16,
        Integer = 17,
        MacroResult = 18,
        Parent = 19,
        ProgressBar = 20,
        Result_TreeList = 21,
        Specific = 22,
        StaticFilter = 23,
        TreeViewItem = 24,
        Value = 25,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/ItemNodeType.tsv).
        VEVersion = 26,
        IsFolder = 27
    }
}
