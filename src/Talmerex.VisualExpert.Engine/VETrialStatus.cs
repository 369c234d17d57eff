namespace Talmerex.VisualExpert.Engine
{
    /// <summary>
    /// Implicit values 0–5; inserting a member shifts every later value.
    /// </summary>
    public enum VETrialStatus
    {
        NO_KEY_LESS_30DAYS,
        NO_KEY_AFTER_30DAYS,
        TRIAL_KEY_ACTIVE,
        NO_KEY_AFTER_30DAYS_USED_TRIALKEY,
        PRODUCTION,
        NOT_COMPATIBLE_VERSION,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VETrialStatus.tsv).
        BlockedByMaxWarnings,
        CannotExecute,
        OneTrialRemainingLeft,
        ExpiredTrialLicenseForOffline,
        NoTrial
    }
}
