namespace Talmerex.PACS.Runtime.Model {
    /// <summary>
    /// Normal is 0, which is the default when no value is set.
    /// </summary>
    public enum LicenseProcessType {
        Normal,
        Immediate,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/LicenseProcessType.tsv).
        Trial,
        ImmediateTrial
    }
}
