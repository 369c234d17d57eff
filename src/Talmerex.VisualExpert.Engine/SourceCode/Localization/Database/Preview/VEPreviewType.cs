namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.Preview
{
    /// <summary>
    /// Allow the type of the preview
    /// </summary>
    public enum VEPreviewType
    {
        /// <summary>
        /// Database is 0, the default preview type.
        /// </summary>
        Database,
        GroupFilter,
        Filter,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VEPreviewType.tsv).
        VEPreviewTable,
        VEPreviewView
    }
}
