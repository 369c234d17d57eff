using ProtoBuf;

namespace Talmerex.VisualExpert.Common
{
    /// <summary>
    /// Not a protobuf contract, unlike VELanguage below.
    /// </summary>
    public enum VEParserType
    {
        Unknown,
        PowerBuilderDataWindow,
        PowerBuilderDataWindowSql,
        PowerBuilderScript,
        PowerBuilderGrammar,
        /// <summary>VBScript checks of PowerBuilder objects.</summary>
        VBSChecks,
        /// <summary>JavaScript checks of PowerBuilder objects.</summary>
        JavascriptChecks
    }
    /// <summary>
    /// Stores as its numeric position under protobuf-net, so reordering entries changes the meaning
    /// of existing data.
    /// </summary>
    [ProtoContract]
    public enum VELanguage
    {
        [ProtoEnum]
        Unknown,
        [ProtoEnum]
        PowerBuilder,
        [ProtoEnum]
        SqlServer,
        [ProtoEnum]
        Pl_Sql,
        [ProtoEnum]
        CSharp,
        [ProtoEnum]
        GenericSQL,
        /// <summary>Sybase ASE database location.</summary>
        Sybase = 6,
        /// <summary>Java.</summary>
        Java = 7,
        /// <summary>COBOL.</summary>
        Cobol = 8,
        /// <summary>Visual Basic 6.</summary>
        VisualBasic6 = 9,
        /// <summary>TypeScript.</summary>
        TypeScript = 10,
        /// <summary>C++.</summary>
        CPP = 11,
        /// <summary>PowerShell.</summary>
        PowerShell = 12,
        /// <summary>web sources (HTML/JavaScript).</summary>
        Web = 13,
        /// <summary>Oracle Forms.</summary>
        Forms = 14,
        /// <summary>DataWindow sources.</summary>
        Datawindow = 15,
        /// <summary>APL.</summary>
        Apl = 16,
        /// <summary>AL (Business Central).</summary>
        AL = 17,
        /// <summary>every language (code-rule summary filter).</summary>
        All = 99,
        /// <summary>VB.NET.</summary>
        VBNet = 18,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VELanguage.tsv).
        IBMLanguage = 100,
        MicroFocusLanguage = 101,
        NECLanguage = 102,
        EN = 103,
        FR = 104
    }
}
