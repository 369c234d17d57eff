namespace Talmerex.VisualExpert.Engine.API.Common
{
    /// <summary>
    /// Implicit values in declaration order; Macro is 0, the default.
    /// </summary>
    public enum ItemNodeType
    {
        Macro, Normal, Performance, Diagram, NoResult, NoResultBuyProduct, LimitedResult, LimitedResultForTrial, LimitedKey, TrimmedResult, NoPerformanceData, LoadMoreResult, NotCompatibleVersion, AINoCreditAvailable
    }
}
