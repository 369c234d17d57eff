/*
 * Holds the file extensions used for PL/SQL sources, one per object kind (package, package body,
 * procedure, function, type, type body, trigger), plus the two general ones, AllSql and AllPlSql.
 * All of them appear in the property grid's Configuration category. The constructor fills in
 * defaults, written without a leading dot. The class is marked Serializable but carries no
 * protobuf contract.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualExpert.Common.Translation;
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Macro;


[Serializable]
public class PLSQLFileNamingConfiguration
{
    /// <summary>
    /// Defaults: for example, package body files end in pkb and the general PL/SQL extension is
    /// pls. The setters accept any string, including null.
    /// </summary>
    public PLSQLFileNamingConfiguration()
    {
        this.PackageExtension = "pkg";
        this.PackageBodyExtension = "pkb";
        this.ProcedureExtension = "prc";
        this.FunctionExtension = "fnc";

        this.TypeExtension = "typ";
        this.TypeBodyExtension = "tyb";
        this.TriggerExtension = "trg";

        this.AllSql = "sql";

        this.AllPlSql = "pls";
    }


    [LocalizedCategory("Configuration")]
    [LocalizedDisplayName("PackageExtension")]
    [Description(" ")]
    public string PackageExtension { get; set; }

    [LocalizedCategory("Configuration")]
    [LocalizedDisplayName("PackageBodyExtension")]
    [Description(" ")]
    public string PackageBodyExtension { get; set; }

    [LocalizedCategory("Configuration")]
    [LocalizedDisplayName("ProcedureExtension")]
    [Description(" ")]
    public string ProcedureExtension { get; set; }

    [LocalizedCategory("Configuration")]
    [LocalizedDisplayName("FunctionExtension")]
    [Description(" ")]
    public string FunctionExtension { get; set; }

    [LocalizedCategory("Configuration")]
    [LocalizedDisplayName("TypeExtension")]
    [Description(" ")]
    public string TypeExtension { get; set; }

    [LocalizedCategory("Configuration")]
    [LocalizedDisplayName("TypeBodyExtension")]
    [Description(" ")]
    public string TypeBodyExtension { get; set; }

    [LocalizedCategory("Configuration")]
    [LocalizedDisplayName("TriggerExtension")]
    [Description(" ")]
    public string TriggerExtension { get; set; }

    [LocalizedCategory("Configuration")]
    [LocalizedDisplayName("AllSql")]
    [Description(" ")]
    public string AllSql { get; set; }

    [LocalizedCategory("Configuration")]
    [LocalizedDisplayName("AllPlSql")]
    [Description(" ")]
    public string AllPlSql { get; set; }
}
