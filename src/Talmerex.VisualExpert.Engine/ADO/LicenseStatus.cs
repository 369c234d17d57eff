namespace Talmerex.VisualExpert.Engine.ADO
{
    /// <summary>
    /// Remember : For this enum : do not forget to update the Visual Expert Web api Input 
    /// </summary>
    [Flags]
    public enum LicenseStatus
    {
        /// <summary>
        /// Zero sets no bit, so test Undefined by equality, not HasFlag.
        /// </summary>
        Undefined = 0,
        Failed = 1,
        Expired = 2,
        Activated = 4,
        Used = 8,
        NotCompatibleVersion = 16,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/LicenseStatus.tsv).
        Waiting = 32
    }
}
