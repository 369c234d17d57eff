// Written for the build (not shipped): the [Token] placeholders of ConfigTemplate, by name.
namespace VGWebSetupAction
{
    public enum ConfigEnum
    {
        RepositoryName,
        RepositoryType,
        RepositoryId,
        Path,
        PathValue,
        RepositoryConfig
    }
}
