
/*
 * Carries the settings and parse-tree roots for a PowerBuilder analysis on top of BaseSetup. It
 * adds application and system-type nodes, a PBL count, recorded exceptions and the language used
 * to parse embedded SQL.
 */
namespace Talmerex.VisualExpert.Common.Model;

public class PowerBuilderSetup : BaseSetup
{
    public VEParserItemBase? ApplicationRootBase { get; set; }
    public VEParserItemBase? VirtualItemRootNode { get; set; }
    public VEParserItemBase? SystemTypesRootNode { get; set; }
    public int PBLCount { get; set; }
    public object? SystemTypes { get; set; }
    public bool IsSystemTypesRecorded { get; set; }
    public List<string>? Applications { get; set; }
    public Dictionary<string, VEException> Exceptions { get; set; }
    public VELanguage DatabaseParserLanguage { get; set; }
    public PowerBuilderSetup()
    {
        // Embedded SQL is parsed as generic SQL unless a caller picks another language.
        DatabaseParserLanguage = VELanguage.GenericSQL;
    }
}
