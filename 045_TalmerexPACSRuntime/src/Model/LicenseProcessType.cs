namespace Talmerex.PACS.Runtime.Model {
    /// <summary>
    /// Normal is 0, which is the default when no value is set.
    /// </summary>
    public enum LicenseProcessType {
        Normal,
        Immediate
    }
}
