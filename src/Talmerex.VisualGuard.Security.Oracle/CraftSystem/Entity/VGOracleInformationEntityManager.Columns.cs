namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    /// <summary>
    /// Names of the columns every repository table shares (quoted in the Oracle statements), as the schema's tables name them.
    /// </summary>
    internal abstract partial class VGOracleInformationEntityManager<T>
    {
        protected const string Identifier = "Id";
        protected const string NameC = "Name";
        protected const string DataC = "Data";
        protected const string LastModificationC = "LastModification";
        protected const string ApplicationIdC = "AppId";
    }
}
