/*
 * Link kind for chained PowerBuilder references, where each link points to the one before and
 * after it. Factories build such links from a parser item, an ANTLR rule scope or token, an item
 * referring to itself, a resolved DataObject, or an existing link. Most factories copy a source
 * position (start and end index, line, column) so the link can be placed in the source text.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    [ProtoContract]
    [Serializable]
    public class VEDependantLink : VEPowerBuilderLink
    {
        /// <summary>
        /// AsReference makes protobuf-net keep shared identity, so a chain's Previous and Next
        /// links deserialize as the same objects rather than copies.
        /// </summary>
        [ProtoMember(1, AsReference = true)]
        public VEDependantLink Previous { get; set; }

        [ProtoMember(2, AsReference = true)]
        public VEDependantLink Next { get; set; }

        /// <summary>
        /// Position is copied from item, not from the text, so the link spans the whole item.
        /// </summary>
        public static VEDependantLink New(int SourceCodeId, VEParserItemBase item, string text)
        {
            var link = new VEDependantLink();
            link.SourceCodeExtractedId = SourceCodeId;
            link.Name = text;
            link.Source = item;
            link.StartIndex = item.StartIndex;
            link.EndIndex = item.EndIndex;
            link.LineNumber = item.LineNumber;
            link.CharPositionInLine = item.CharPositionInLine;

            return link;
        }

        /// <summary>
        /// Built already resolved, with no source and no LinkID, so it is a ready target rather
        /// than a reference found in code.
        /// </summary>
        public static VEDependantLink CreateDataObjectLink(VEPowerBuilderItem destination)
        {
            var link = new VEDependantLink();
            link.Name = destination.Name;
            link.LinkID = null;
            link.Source = null;
            link.DestinationType = destination.Type;
            link.Destination = destination;
            link.IsResolved = true;

            return link;
        }

        /// <summary>
        /// Name is the text the rule matched in input.
        /// </summary>
        public static VEDependantLink New(VEParserItemBase source,
                                 ParserRuleReturnScope<IToken> linkDetails,
                                 ITokenStream input)
        {
            var link = new VEDependantLink();
            link.SourceCodeExtractedId = source.SourceCodeExtractedId;
            link.Name = linkDetails.Text(input);
            link.Source = source;
            link.StartIndex = linkDetails.Start.StartIndex;
            // The span runs from the first token's start to the last token's stop, both character
            // indexes in the input.
            link.EndIndex = linkDetails.Stop.StopIndex;
            link.LineNumber = linkDetails.Start.Line;
            link.CharPositionInLine = linkDetails.Start.CharPositionInLine;

            return link;
        }

        public static VEDependantLink New(VEParserItemBase source,
                                         IToken linkDetails,
                                         ITokenStream input)
        {
            var link = new VEDependantLink();
            link.SourceCodeExtractedId = source.SourceCodeExtractedId;
            link.Name = linkDetails.Text;
            link.Source = source;
            link.StartIndex = linkDetails.StartIndex;
            link.EndIndex = linkDetails.StopIndex;
            link.LineNumber = linkDetails.Line;
            link.CharPositionInLine = linkDetails.CharPositionInLine;

            return link;
        }

        /// <summary>
        /// Source and Destination are both item and the link is global, yet IsResolved is left at
        /// its default.
        /// </summary>
        public static VEDependantLink CreateLinkToSelf(VEPowerBuilderObjectItem item)
        {
            var link = new VEDependantLink();
            link.IsGlobal = true;
            link.SourceCodeExtractedId = item.SourceCodeExtractedId;
            link.Name = item.Name;
            link.Source = item;
            link.Destination = item;
            link.LinkID = item.Name;
            link.StartIndex = item.StartIndex;
            link.EndIndex = item.EndIndex;
            link.LineNumber = item.LineNumber;
            link.CharPositionInLine = item.CharPositionInLine;

            return link;
        }

        /// <summary>
        /// Copies the link's fields into a new VEDependantLink; Previous and Next are not copied,
        /// so the new link starts outside any chain.
        /// </summary>
        public static VEDependantLink New(VEPowerBuilderLink link)
        {
            var newLink = new VEDependantLink();
            newLink.SourceCodeExtractedId = link.SourceCodeExtractedId;
            newLink.Name = link.Name;
            newLink.Source = link.Source;
            newLink.Destination = link.Destination;
            newLink.LinkID = link.LinkID;
            newLink.DestinationType = link.DestinationType;
            newLink.IsResolved = link.IsResolved;
            newLink.IsGlobal = link.IsGlobal;

            newLink.IsArray = link.IsArray;
            newLink.IsArraySetup = link.IsArraySetup;
            newLink.IsDWColumnLinkGenerated = link.IsDWColumnLinkGenerated;
            newLink.Parameters = link.Parameters;
            newLink.ExpressionInfo = link.ExpressionInfo;
            newLink.NamedParameter = link.NamedParameter;
            newLink.IsPartial = link.IsPartial;
            newLink.LinkLocationType = link.LinkLocationType;
            newLink.ParentName = link.ParentName;
            newLink.SourceCodeID = link.SourceCodeID;
            newLink.TypeOfLink = link.TypeOfLink;
            newLink.StartIndex = link.StartIndex;
            newLink.EndIndex = link.EndIndex;
            newLink.LineNumber = link.LineNumber;
            newLink.CharPositionInLine = link.CharPositionInLine;

            return newLink;
        }
    }
}
