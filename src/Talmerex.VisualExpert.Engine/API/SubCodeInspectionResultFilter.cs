namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Implicit values follow declaration order; add new members at the end to keep existing
    /// numbers.
    /// </summary>
    public enum SubCodeInspectionResultFilter
    {
        ALL,
        CRITICAL,
        MAJOR,
        MINOR,
        LOW,
        INFORMATION,
        MAINTAINABILITY,

        BUG,

        VULNERABILITY,


        SECURITYWARNING,

        METRIC,

        /// <summary>
        /// filter apply on all Rules which starts with "CodeOp"
        /// </summary>
        CODE_OPTIMIZATION,


        /// <summary>
        /// filter apply on all Rules which starts with "Redun"
        /// </summary>
        CODE_REDUNDANCY,

        /// <summary>
        /// Numbering continues past CODE_REDUNDANCY (12), so MIGRATION_PB_LATEST is 13.
        /// </summary>
        MIGRATION_PB_LATEST,
        OPTIMIZE_QUERY,
        SECURITY,
        MIGRATION_ORACLE_18C,
        MIGRATION_ORACLE_19C,
        MIGRATION_ORACLE_21C,
        MIGRATION_ORACLE_23AI,
    }
}
