namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.Preview
{
    /// <summary>
    /// Specialized class to Node Database preview structure
    /// </summary>
    public class VEPreviewDatabase : VEPreviewBase
    {
        /// <summary>
        /// Database name without the display prefix added by Name.
        /// </summary>
        private string _name;

        public VEPreviewDatabase(string databaseName)
        {
            _name = databaseName;
        }
        /// <see cref="VEPreviewBase.Name"/>
        public override string Name
        {
            // The "DB: " prefix distinguishes database nodes from filter nodes in the preview.
            get { return "DB: " + _name; }
        }

        /// <summary>
        /// Adds a sub preview node
        /// </summary>
        /// <param name="preview"></param>
        public void Add(VEPreviewBase preview)
        {
            // Children of a database node are intersected by the base class, so each added node
            // further restricts the result.
            SubPreviewFilter.Add(preview);
        }
        /// <see cref="VEPreviewBase.PreviewType"/>
        public override VEPreviewType PreviewType
        {
            get { return VEPreviewType.Database; }
        }
    }
}
