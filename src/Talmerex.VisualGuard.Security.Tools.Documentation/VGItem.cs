namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    /// <summary>
    /// Simple item with an id, a name and a description.
    /// </summary>
    public class VGItem
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }
    }
}
