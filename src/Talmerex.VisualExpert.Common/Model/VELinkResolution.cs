namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Represents the degree of accuracy of an association.
    /// </summary>
    public enum VELinkResolution
        {
            /// <summary>
            /// The association is resolved.
            /// </summary>
            Exact = 0,
            /// <summary>
            /// The association is not exactly resolved but an approximate solution is found.
            /// </summary>
            Approximate,
            /// <summary>
            /// The association is not resolved and a virtual reference is produced.
            /// </summary>
            Virtual,
        }
}
