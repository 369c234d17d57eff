/*
 * Represents a reference found in C# code, adding a ReferenceSegment, a scope name and an ID to
 * the base link. A new link starts as an object reference. SetLinkType changes the kind, but a
 * base-type reference keeps its kind once set. New builds a field-by-field copy.
 */
namespace Talmerex.VisualExpert.ParserV2.Model
{
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2.CSharp.Decompiler;

    public class VECSharpLink : VEParserLinkBase
    {
        public ReferenceSegment Reference { get; set; }
        public string ScopeName { get; set; }
        public string LinkID { get; set; }

        public VECSharpLink()
        {
            this.TypeOfLink = VELinkType.CS_Object_Reference;
        }

        /// <summary>
        /// Once the link is CS_BaseType_Reference, later calls leave it, so a generic update cannot
        /// overwrite a base-type link.
        /// </summary>
        internal void SetLinkType(VELinkType typeOfLink)
        {
            if (this.TypeOfLink == VELinkType.CS_BaseType_Reference)
                return;

            this.TypeOfLink = typeOfLink;
        }

        /// <summary>
        /// Copies every listed field, including TypeOfLink, so a base-type link stays one in the
        /// copy.
        /// </summary>
        public static VECSharpLink New(VECSharpLink source)
        {
            VECSharpLink linkItem = new VECSharpLink
            {
                SourceCodeExtractedId = source.SourceCodeExtractedId,
                Name = source.Name,
                Reference = source.Reference,
                ScopeName = source.ScopeName,
                LinkID = source.LinkID,
                Source = source.Source,
                Destination = source.Destination,
                TypeOfLink = source.TypeOfLink,

                StartIndex = source.StartIndex,
                EndIndex = source.EndIndex,
                LineNumber = source.LineNumber,
                CharPositionInLine = source.CharPositionInLine,
                SourceHierarchyId = source.SourceHierarchyId,
                DestinationHierarchyId = source.DestinationHierarchyId,
            };
            return linkItem;
        }
    }
}
