/*
 * Converts links between the parser model and the database model. FillDBLink takes endpoint ids
 * from resolved Source and Destination items. FillDBLinkFromFileLink takes them from the link's
 * stored hierarchy id fields. FillLinkFromDBLink runs the other way and fills only those id
 * fields, not the endpoint objects, and FromDBLinksToPowerBuilderLinks applies it to a whole list.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions
{
    public static class DBLinkExtensions
    {
        public static void FillDBLink(this VEDBLink dbLink, VEParserLinkBase parserLink)
        {
            // Both endpoints must be resolved objects, because the ids are read from their
            // HierarchyId. If either endpoint is missing, no field of the target is set.
            if (parserLink == null || parserLink.Destination == null || parserLink.Source == null ) return;

            dbLink.Name = parserLink.Name;
            dbLink.TypeOfLink = parserLink.TypeOfLink;
            dbLink.LinkLocationType = parserLink.LinkLocationType;

            dbLink.SourceCodeExtractedId = parserLink.SourceCodeExtractedId;
            dbLink.SourceCodeID = parserLink.SourceCodeID;
            dbLink.StartIndex = parserLink.StartIndex;
            dbLink.EndIndex = parserLink.EndIndex;
            dbLink.LineNumber = parserLink.LineNumber;
            dbLink.CharPositionInLine = parserLink.CharPositionInLine;
            dbLink.SourceItemId = parserLink.Source.HierarchyId;

            dbLink.DestinationItemId = parserLink.Destination.HierarchyId;
            dbLink.LinkResolutionType = parserLink.LinkResolutionType;
        }

        /// <summary>
        /// Used when a link holds only the hierarchy id strings of its ends, for example one
        /// rebuilt by FillLinkFromDBLink. No endpoint objects are needed, so only a null link stops
        /// the copy.
        /// </summary>
        public static void FillDBLinkFromFileLink(this VEDBLink dbLink, VEParserLinkBase parserLink)
        {
            if (parserLink == null) return;

            dbLink.Name = parserLink.Name;
            dbLink.TypeOfLink = parserLink.TypeOfLink;
            dbLink.LinkLocationType = parserLink.LinkLocationType;

            dbLink.SourceCodeExtractedId = parserLink.SourceCodeExtractedId;
            dbLink.SourceCodeID = parserLink.SourceCodeID;
            dbLink.StartIndex = parserLink.StartIndex;
            dbLink.EndIndex = parserLink.EndIndex;
            dbLink.LineNumber = parserLink.LineNumber;
            dbLink.CharPositionInLine = parserLink.CharPositionInLine;
            dbLink.SourceItemId = parserLink.SourceHierarchyId;

            dbLink.DestinationItemId = parserLink.DestinationHierarchyId;
            dbLink.LinkResolutionType = parserLink.LinkResolutionType;
        }

        /// <summary>
        /// The copy does not set the link's Source or Destination items. Callers get only
        /// SourceHierarchyId and DestinationHierarchyId and must resolve the ends themselves if
        /// they need them.
        /// </summary>
        public static void FillLinkFromDBLink(this VEParserLinkBase parserLink, VEDBLink dbLink)
        {
            if (parserLink == null || dbLink == null) return;

            parserLink.Name = dbLink.Name;
            parserLink.TypeOfLink = dbLink.TypeOfLink;
            parserLink.LinkLocationType = dbLink.LinkLocationType;

            parserLink.SourceCodeExtractedId = dbLink.SourceCodeExtractedId;
            parserLink.SourceCodeID = dbLink.SourceCodeID;
            parserLink.StartIndex = dbLink.StartIndex;
            parserLink.EndIndex = dbLink.EndIndex;
            parserLink.LineNumber = dbLink.LineNumber;
            parserLink.CharPositionInLine = dbLink.CharPositionInLine;

            parserLink.SourceHierarchyId = dbLink.SourceItemId;
            parserLink.DestinationHierarchyId = dbLink.DestinationItemId;
            parserLink.LinkResolutionType = dbLink.LinkResolutionType;
        }

        /// <summary>
        /// Always returns a new list, never null; a null or empty input gives an empty list. Every
        /// DB link becomes a VEPowerBuilderLink in the same order, so three DB links yield three
        /// PowerBuilder links.
        /// </summary>
        public static List<VEParserLinkBase> FromDBLinksToPowerBuilderLinks(this List<VEDBLink> dbLinks)
        {
            List<VEParserLinkBase> links = new List<VEParserLinkBase>();

            if (dbLinks == null || dbLinks.Count == 0) return links;

            foreach (var dbLink in dbLinks)
            {
                VEPowerBuilderLink link = new VEPowerBuilderLink();
                link.FillLinkFromDBLink(dbLink);
                links.Add(link);
            }

            return links;
        }
    }
}
