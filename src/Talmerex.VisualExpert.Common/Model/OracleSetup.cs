
/*
 * Holds the settings and parse-tree roots for an Oracle source on top of BaseSetup. It keeps the
 * connection target (server, database, scheme), named database links, parser root nodes, system
 * types and application names.
 */
namespace Talmerex.VisualExpert.Common.Model;

public class OracleSetup : BaseSetup
{
    public string? Server { get; set; }
    public string? Database { get; set; }
    public string? Scheme { get; set; }
    /// <summary>
    /// Keyed by string. Each value records the object a link points to and whether that target is a
    /// database. The constructor creates it empty, so entries can be added without a null check.
    /// </summary>
    public Dictionary<string,OracleDatabaseLink> DatabaseLinks { get; set; }
    public bool IsApproximateFunctionResolutionsEnabled { get; set; }

    public VEParserItemBase? ServerRootNode { get; set; }
    public VEParserItemBase? VirtualRootNode { get; set; }
    public VEParserItemBase? FileSqlRoot { get; set; }

    public VEParserItemBase? SystemTypesRootNode { get; set; }
    public object? SystemTypes { get; set; }
    public List<string>? Applications { get; set; }

    public OracleSetup()
    {
        DatabaseLinks = new Dictionary<string, OracleDatabaseLink>();
        // Approximate function resolution stays off unless a caller turns it on.
        IsApproximateFunctionResolutionsEnabled = false;
    }
    
    public class OracleDatabaseLink
    {
        public OracleDatabaseLink(string dbTargetObject, bool isDatabase)
        {
            DatabaseLinkTargetObject = dbTargetObject;
            IsTargetDatabase = isDatabase;
        }
        
        public string DatabaseLinkTargetObject { get; set; }
        public bool IsTargetDatabase { get; set; }
    }
}
