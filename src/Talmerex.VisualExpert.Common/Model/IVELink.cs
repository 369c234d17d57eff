/*
 * Describes a typed link from a source item to a destination item, with the same source position
 * fields as IVEItem plus a name, a parent name and a partial flag.
 */
#region Using

using System;

#endregion

namespace Talmerex.VisualExpert.Common.Model
{
    public interface IVELink
    {
        IVEItem Source { get; set; }
        IVEItem Destination { get; set; }
        VELinkType TypeOfLink { get; set; }
        int SourceCodeID { get; set; }
        int SourceCodeExtractedId { get; set; }
        int StartIndex { get; set; }
        int EndIndex { get; set; }
        int LineNumber { get; set; }
        int CharPositionInLine { get; set; }
        String Name { get; set; }
        String ParentName { get; set; }
        Boolean IsPartial { get; set; }
    }
}
