/*
 * Describes one exception entry: its type, item and parent names, the item kind, a name format
 * with its parameters, and a category item. For protobuf it registers three types under
 * ProtoInclude tags 100, 200 and 300. The third is named by an assembly-qualified string that is
 * resolved at runtime.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

[ProtoContractAttribute]
[ProtoInclude(100, typeof(VEExceptionItemType))]
[ProtoInclude(200, typeof(VEParserItemBase))]
[ProtoInclude(300, "Talmerex.VisualExpert.Engine.ExceptionConfig.VEExceptionDetails,Talmerex.VisualExpert.Engine")]
public class VEException
{
    [ProtoMember(1)]
    public VEExceptionType ExceptionType { get; set; }

    [ProtoMember(2)]
    public string ItemName { get; set; }

    [ProtoMember(3)]
    public string ParentName { get; set; }

    [ProtoMember(4)]
    public VEExceptionItemType ExceptionItemType { get; set; }

    [ProtoMember(5)]
    public string ItemNameFormat { get; set; }

    [ProtoMember(6)]
    public List<string> Parameters { get; set; }

    [ProtoMember(7)]
    public VEParserItemBase CategoryItem { get; set; }

    /// <summary>
    /// True for both custom and system functions; every other item type gives false.
    /// </summary>
    public bool IsFunctionException()
    {
        return ExceptionItemType == VEExceptionItemType.CustomFunction || ExceptionItemType == VEExceptionItemType.SystemFunction;
    }
}
