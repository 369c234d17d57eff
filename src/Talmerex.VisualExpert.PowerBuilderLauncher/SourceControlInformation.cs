namespace Talmerex.VisualExpert.PowerBuilderLauncher
{
    /// <summary>
    /// Class containing the source control information
    /// </summary>
    public class SourceControlInformation
    {
        /// <summary>
        /// Gets or sets the provider.
        /// </summary>
        /// <value>The provider.</value>
        public string Provider { get; set; }

        /// <summary>
        /// Gets or sets the local root.
        /// </summary>
        /// <value>The local root.</value>
        public string LocalRoot { get; set; }

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>The user id.</value>
        public string UserId { get; set; }

        /// <summary>
        /// Gets or sets the name of the project.
        /// </summary>
        /// <value>The name of the project.</value>
        public string Project { get; set; }

        /// <summary>
        /// Gets or sets the name of the additional project.
        /// </summary>
        /// <value>The name of the additional project.</value>
        public string AuxProject { get; set; }
    }
}
