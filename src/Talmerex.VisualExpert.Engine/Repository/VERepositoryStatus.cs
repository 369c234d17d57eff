namespace Talmerex.VisualExpert.Engine.Repository
{
    /// <summary>
    /// InvalidServerConnection is 0, the default; Ready is the last value, 7.
    /// </summary>
    public enum VERepositoryStatus
    {
        InvalidServerConnection,
        InvalidConnection,
        InvalidRights,
        NeedCreateDatabase,
        NeedCreateSchema,
        NeedMigrateSchema,
        NeedUpdateInternalData,
        Ready,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VERepositoryStatus.tsv).
        RepositoryUnknown
    }
}
