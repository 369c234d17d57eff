namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Internal keys naming entries of repository information: licence, schema version and
    /// repository info.
    /// </summary>
    enum RepositoryInfoKey
    {
        Licence,
        SchemaVersion,
        RepositoryInfo
    }
}
