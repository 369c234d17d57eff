/*
 * Holds the two settings of a function-name filter, a name and a case-sensitivity flag. Each
 * carries attributes that give it a category, display name, description and default value.
 */
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description;

[Serializable]
public class FunctionFilterParameter
{
    [LocalizedCategory("Object")]
    [DefaultValue("")]
    [LocalizedDisplayName("FilterFunctionName")]
    [LocalizedDescription("FilterFunctionName")]
    public string FilterObjectName { get; set; }

    [LocalizedCategory("Object")]
    [DefaultValue(false)]
    [LocalizedDisplayName("MatchCaseObjName")]
    [LocalizedDescription("MatchCaseObjName")]
    public bool MatchCaseObjName { get; set; }
}
