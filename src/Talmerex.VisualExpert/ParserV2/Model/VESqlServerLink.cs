/*
 * Models a reference found while parsing, linking a Source item to a Destination, with a
 * DestinationType for the expected target, source positions, a PreviousLink/NextLink chain and
 * optional ParameterLinks. Factories create links from ANTLR tokens, taking text and span from
 * IToken, or derive them from an existing link, inheriting its LinkID, Source and DestinationType
 * while text and position come from elsewhere. ExtendLinkTo widens a link to a later token or
 * link, and the copy factories differ in which fields they carry over.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    public class VESqlServerLink : VEParserLinkBase
    {
        /// <summary>
        /// Every link starts with LinkLocationType None; New(source) and both Clone methods copy
        /// another value over it.
        /// </summary>
        public VESqlServerLink()
        {
            this.LinkLocationType = VELinkLocationType.None;
        }
        /// <summary>
        /// ID of link, always same for ancestors
        /// </summary>
        public string LinkID { get; set; }
        public VEItemType DestinationType { get; set; }
        public bool IsField { get; set; }
        public int StartPos { get; set; }
        public int EndPos { get; set; }
        public string ReferencingID { get; set; }
        public bool HasResolved { get; set; }
        public VESqlServerLink PreviousLink { get; set; }
        public VESqlServerLink NextLink { get; set; }
        public List<VESqlServerLink> ParameterLinks { get; set; }
        public string NamedParameter { get; set; }
        /// <summary>
        /// Builds a placeholder item named after the link's text, with type Unknown and
        /// SourceCodeExtractedId -1; ParserId is not set and the link is not attached to it.
        /// </summary>
        public VESqlServerItem VirtualItem()
        {
            var searchItem = new VESqlServerItem
            {
                Name = this.Name,
                Type = VEItemType.Unknown,
                SourceCodeExtractedId = -1,
                Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase),
                Links = new List<VEParserLinkBase>()
            };
            return searchItem;
        }

        /// <summary>
        /// Derives a link for another token of the same reference: LinkID, Source, DestinationType
        /// and source code id come from sourceLink, text and position from token. EndIndex takes
        /// the token's StopIndex, the index of its last character, so "Orders" starting at 10 ends
        /// at 15.
        /// </summary>
        public static VESqlServerLink New(VESqlServerLink sourceLink, IToken token)
        {
            var link = new VESqlServerLink()
            {
                SourceCodeExtractedId = sourceLink.SourceCodeExtractedId,
                Name = token.Text,
                LinkID = sourceLink.LinkID,
                Source = sourceLink.Source,
                DestinationType = sourceLink.DestinationType,
                StartIndex = token.StartIndex,
                EndIndex = token.StopIndex,
                LineNumber = token.Line,
                CharPositionInLine = token.CharPositionInLine,
            };
            return link;
        }
        /// <summary>
        /// Starts a new reference from a single token; LinkID stays null.
        /// </summary>
        public static VESqlServerLink New(int sourceCodeId, VEParserItemBase source, VEItemType destinationType, IToken token)
        {
            var link = new VESqlServerLink()
            {
                SourceCodeExtractedId = sourceCodeId,
                Name = token.Text,
                Source = source,
                DestinationType = destinationType,
                StartIndex = token.StartIndex,
                EndIndex = token.StopIndex,
                LineNumber = token.Line,
                CharPositionInLine = token.CharPositionInLine,
            };
            return link;
        }
        /// <summary>
        /// Spans from start to stop with line and column from start. Name joins only the two
        /// tokens' texts, so text of any tokens between them is not included.
        /// </summary>
        public static VESqlServerLink New(VESqlServerLink sourceLink, IToken start, IToken stop)
        {
            var link = new VESqlServerLink()
            {
                SourceCodeExtractedId = sourceLink.SourceCodeExtractedId,
                Name = start.Text + stop.Text,
                LinkID = sourceLink.LinkID,
                Source = sourceLink.Source,
                DestinationType = sourceLink.DestinationType,
                StartIndex = start.StartIndex,
                EndIndex = stop.StopIndex,
                LineNumber = start.Line,
                CharPositionInLine = start.CharPositionInLine,
            };
            return link;
        }
        /// <summary>
        /// Keeps the identity of baseLink (LinkID, DestinationType, source code id) while name,
        /// Source and position come from originalLink.
        /// </summary>
        public static VESqlServerLink New(VESqlServerLink baseLink, VESqlServerLink originalLink)
        {
            var link = new VESqlServerLink()
            {
                SourceCodeExtractedId = baseLink.SourceCodeExtractedId,
                LinkID = baseLink.LinkID,
                DestinationType = baseLink.DestinationType,
                Name = originalLink.Name,
                Source = originalLink.Source,
                StartIndex = originalLink.StartIndex,
                EndIndex = originalLink.EndIndex,
                LineNumber = originalLink.LineNumber,
                CharPositionInLine = originalLink.CharPositionInLine
            };
            return link;
        }

        /// <summary>
        /// Appends the token's text and moves the end to its StopIndex, so "dbo." extended by
        /// "Orders" reads "dbo.Orders"; when this object is a VEPlSqlServerLink its Next is
        /// cleared.
        /// </summary>
        public void ExtendLinkTo(IToken stop)
        {
            Name = Name + stop.Text;
            EndIndex = stop.StopIndex;
            if (this is VEPlSqlServerLink self)
                self.Next = null;
        }
        /// <summary>
        /// Moves only EndIndex; unlike the token overload, Name is not extended.
        /// </summary>
        public void ExtendLinkTo(VESqlServerLink link)
        {
            EndIndex = link.EndIndex;
            if (this is VEPlSqlServerLink self)
                self.Next = null;
        }

        /// <summary>
        /// Copies identity, Destination, TypeOfLink, location and hierarchy ids; DestinationType,
        /// HasResolved, the PreviousLink/NextLink chain and parameters are not copied.
        /// </summary>
        public static VESqlServerLink New(VESqlServerLink source)
        {
            var link = new VESqlServerLink()
            {
                SourceCodeExtractedId = source.SourceCodeExtractedId,
                Name = source.Name,
                LinkID = source.LinkID,
                Source = source.Source,
                Destination = source.Destination,
                TypeOfLink = source.TypeOfLink,
                LinkLocationType = source.LinkLocationType,
                StartIndex = source.StartIndex,
                EndIndex = source.EndIndex,
                LineNumber = source.LineNumber,
                CharPositionInLine = source.CharPositionInLine,
                SourceHierarchyId = source.SourceHierarchyId,
                DestinationHierarchyId = source.DestinationHierarchyId
            };
            return link;
        }
        /// <summary>
        /// Also copies the resolution flag, chain and named parameter, but not DestinationType or
        /// hierarchy ids. ParameterLinks is the same list object, so once it exists AddParameter on
        /// either link changes both.
        /// </summary>
        public static VESqlServerLink Clone(VESqlServerLink source)
        {
            var link = new VESqlServerLink()
            {
                SourceCodeExtractedId = source.SourceCodeExtractedId,
                Name = source.Name,
                LinkID = source.LinkID,
                Source = source.Source,
                Destination = source.Destination,
                TypeOfLink = source.TypeOfLink,
                LinkLocationType = source.LinkLocationType,
                StartIndex = source.StartIndex,
                EndIndex = source.EndIndex,
                LineNumber = source.LineNumber,
                CharPositionInLine = source.CharPositionInLine,
                HasResolved = source.HasResolved,
                PreviousLink = source.PreviousLink,
                NextLink = source.NextLink,
                ParameterLinks = source.ParameterLinks,
                NamedParameter = source.NamedParameter,
            };
            return link;
        }
        /// <summary>
        /// Takes only fields a VELink provides; LinkID and DestinationType keep their defaults.
        /// </summary>
        public static VESqlServerLink Clone(VELink source)
        {
            var link = new VESqlServerLink()
            {
                SourceCodeExtractedId = source.SourceCodeExtractedId,
                Name = source.Name,
                Source = source.Source,
                Destination = source.Destination,
                TypeOfLink = source.TypeOfLink,
                LinkLocationType = source.LinkLocationType,
                StartIndex = source.StartIndex,
                EndIndex = source.EndIndex,
                LineNumber = source.LineNumber,
                CharPositionInLine = source.CharPositionInLine,
            };
            return link;
        }
        /// <summary>
        /// Produces text such as "Link:12,,5:: ID:42:: Text:Orders"; when LinkID is null the source
        /// code id is shown in its place.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("Link:");
            sb.Append(this.LineNumber);
            sb.Append(",,");
            sb.Append(this.CharPositionInLine);
            sb.Append(":: ID:");
            sb.Append(this.LinkID ?? this.SourceCodeExtractedId.ToString());
            sb.Append(":: Text:");
            sb.Append(this.Name ?? "null");
            return sb.ToString();
        }

        /// <summary>
        /// Ignores null and creates ParameterLinks on first use, so the list stays null on links
        /// without parameters.
        /// </summary>
        internal void AddParameter(VESqlServerLink parameterLink)
        {
            if (parameterLink == null) return;
            if (this.ParameterLinks == null)
                this.ParameterLinks = new List<VESqlServerLink>();
            this.ParameterLinks.Add(parameterLink);
        }
    }

}
