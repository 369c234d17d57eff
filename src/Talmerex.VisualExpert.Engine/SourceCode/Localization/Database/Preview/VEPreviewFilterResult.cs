namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.Preview
{
    /// <summary>
    /// Specialized Node who are driectly under "filter node"
    /// This object contain the filter result
    /// </summary>
    public class VEPreviewFilterResult : VEPreviewBase
    {
        /// <summary>
        /// Ctor
        /// <param name="filter">Filter associate to preview node</param>
        /// </summary>
        public VEPreviewFilterResult(IVEDatabaseFilter filter)
        {
            // The filter's concrete type and its include flag decide how a parent group combines
            // this node's result.
            this.Filter = filter;
        }
        /// <summary>
        /// Filter association
        /// </summary>
        public IVEDatabaseFilter Filter { get; set; }
        /// <see cref="VEPreviewBase.Name"/>
        public override string Name
        {
            // Throws if Filter is null.
            get { return this.Filter.Name; }
        }
        /// <summary>
        /// Add a database object directly under this node
        /// Then the result will be the sum of this list with the SubPreviewFilter
        /// </summary>
        /// <param name="dbObject"></param>
        public void Add(VEDBGenericObject dbObject)
        {
            // Directly added objects are always part of this node's result, before any
            // intersection with children.
            this.DbObjects.Add(dbObject);
        }
        /// <see cref="VEPreviewBase.PreviewType"/>
        public override VEPreviewType PreviewType
        {
            get { return VEPreviewType.Filter; }
        }
    }
}
