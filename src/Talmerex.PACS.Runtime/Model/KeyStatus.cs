/*
 * Lists the states of a license key, numbered from zero; only members 0 to 8 carry a Description
 * attribute. Revoked is 0 and so the default, which a deserialized KeyLicense gets when its XML
 * omits KeyStatus.
 */
namespace Talmerex.PACS.Runtime.Model {
    using System.ComponentModel;

    public enum KeyStatus {
        [Description("Revoked")]
        Revoked = 0,
        [Description("Rejected")]
        Rejected = 1,
        [Description("Deleted")]
        Deleted = 2,
        [Description("Pending")]
        Pending = 3,
        [Description("Approved")]
        Approved = 4,
        [Description("Cancelled")]
        Cancelled = 5,
        [Description("Downloaded")]
        Downloaded = 6,
        [Description("Installed")]
        Installed = 7,
        [Description("ImmediateToProcess")]
        ImmediateToProcess = 8,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/KeyStatus.tsv).
        InstalledAndMoreKeyLicense = 9,
        NoRequestFound = 10,
        NoWaitingForInstallation = 11
    }
}
