
/*
 * Carries the connection target and parse-tree roots for a SQL Server source on top of BaseSetup.
 * It has the same shape as the Oracle setup, but without database links or the
 * approximate-resolution switch.
 */
namespace Talmerex.VisualExpert.Common.Model;

public class SqlServerSetup : BaseSetup
{
    public string? Server { get; set; }
    public string? Database { get; set; }
    public string? Scheme { get; set; }

    public VEParserItemBase? ServerRootNode { get; set; }
    public VEParserItemBase? VirtualRootNode { get; set; }
    public VEParserItemBase? FileSqlRoot { get; set; }

    public VEParserItemBase? SystemTypesRootNode { get; set; }
    public object? SystemTypes { get; set; }
    public List<string>? Applications { get; set; }
}
