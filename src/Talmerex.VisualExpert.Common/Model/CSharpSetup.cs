namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Settings for C# analysis, on top of the shared result slots.
    /// </summary>
    public class CSharpSetup : BaseSetup
    {
        /// <summary>
        /// Namespace to analyse if diferent from root
        /// </summary>
        public string Namespace { get; set; }

        /// <summary>
        /// Application Root node as VEParserItemBase
        /// </summary>
        public VEParserItemBase ApplicationRootBase { get; set; }

        /// <summary>
        /// Virtual Item Root Node as VEParserItemBase
        /// </summary>
        public VEParserItemBase VirtualItemRootNode { get; set; }

        public bool ParseNetGAC { get; set; }

        public bool ResolveNetGAC { get; set; }
    }
}
