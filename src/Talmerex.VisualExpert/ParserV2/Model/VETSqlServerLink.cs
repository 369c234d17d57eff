/*
 * Extends the SQL Server link with a second chain (Next/Previous), an IsResolved flag, LinkInfo
 * and a typed Parameters list, fields the base class's copy factories do not know about. Links are
 * built from another link, from a text and an optional item, or as ancestor links between two
 * items, and Resolve binds a link to the item it names. CopyObject and Clone carry these extra
 * fields over where the base copies leave them out.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    public class VETSqlServerLink : VESqlServerLink
    {
        /// <summary>
        /// Separate from the base PreviousLink/NextLink; the factories here copy Next and Previous,
        /// the base-class copies do not.
        /// </summary>
        public VETSqlServerLink Next { get;  set; }
        public VETSqlServerLink Previous { get;  set; }
        public bool IsSqlLink { get; set; }
        public bool IsResolved { get; set; }
        public LinkInfo LinkInfo { get; set; }
        public List<VETSqlServerLink> Parameters { get; set; }
        public VETSqlServerLink() : base()
        { 
        }
        /// <summary>
        /// Unlike the base overload, the name comes from baseLink while TypeOfLink, Source,
        /// position, the Next/Previous chain, IsSqlLink and LinkInfo come from originalLink;
        /// Destination and IsResolved are not copied.
        /// </summary>
        public static VETSqlServerLink New(VETSqlServerLink baseLink, VETSqlServerLink originalLink)
        {
            var link = new VETSqlServerLink()
            {
                SourceCodeExtractedId = baseLink.SourceCodeExtractedId,
                LinkID = baseLink.LinkID,
                DestinationType = baseLink.DestinationType,
                TypeOfLink = originalLink.TypeOfLink,
                Name = baseLink.Name,
                Source = originalLink.Source,
                StartIndex = originalLink.StartIndex,
                EndIndex = originalLink.EndIndex,
                LineNumber = originalLink.LineNumber,
                CharPositionInLine = originalLink.CharPositionInLine,
                Next = originalLink.Next,
                Previous = originalLink.Previous,
                IsSqlLink = originalLink.IsSqlLink,

                LinkInfo = originalLink.LinkInfo

            };
            return link;
        }
        /// <summary>
        /// Copies the shared link fields only; DestinationType, the Next/Previous chain, IsSqlLink,
        /// IsResolved, LinkInfo and Parameters stay at their defaults.
        /// </summary>
        public static VETSqlServerLink New(VETSqlServerLink source)
        {
            var link = new VETSqlServerLink()
            {
                SourceCodeExtractedId = source.SourceCodeExtractedId,
                Name = source.Name,
                LinkID = source.LinkID,
                Source = source.Source,
                Destination = source.Destination,
                TypeOfLink = source.TypeOfLink,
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
        /// With an item, the link takes it as Source and copies its span and line/column; with
        /// null, only the source code id and text are set and positions stay zero.
        /// </summary>
        public static VETSqlServerLink New(int SourceCodeId, string text, VEParserItemBase item)
        {
            var newLink = new VETSqlServerLink()
            {
                SourceCodeExtractedId = SourceCodeId,
                Name = text,
            };
            if (item != null)
            {
                newLink.Source = item;
                newLink.StartIndex = item.StartIndex;
                newLink.EndIndex = item.EndIndex;
                newLink.LineNumber = item.LineNumber;
                newLink.CharPositionInLine = item.CharPositionInLine;
            }
          
            return newLink;
        }
        /// <summary>
        /// Overwrites baseLink in place, or a new link when it is null, and returns it, so holders
        /// of baseLink see the change. Fields not listed, such as LinkInfo, Parameters, HasResolved
        /// and the hierarchy ids, keep baseLink's values.
        /// </summary>
        public static VETSqlServerLink CopyObject(VETSqlServerLink baseLink, VETSqlServerLink originalLink)
        {
            if (baseLink == null)
                baseLink = new VETSqlServerLink();
            baseLink.SourceCodeExtractedId = originalLink.SourceCodeExtractedId;
            baseLink.LinkID = originalLink.LinkID;
            baseLink.DestinationType = originalLink.DestinationType;
            baseLink.TypeOfLink = originalLink.TypeOfLink;
            baseLink.Name = originalLink.Name;
            baseLink.Source = originalLink.Source;
            baseLink.StartIndex = originalLink.StartIndex;
            baseLink.EndIndex = originalLink.EndIndex;
            baseLink.LineNumber = originalLink.LineNumber;
            baseLink.CharPositionInLine = originalLink.CharPositionInLine;
            baseLink.Next = originalLink.Next;
            baseLink.Previous = originalLink.Previous;
            baseLink.IsSqlLink = originalLink.IsSqlLink;
            baseLink.Destination = originalLink.Destination;
            baseLink.IsResolved = originalLink.IsResolved;
            return baseLink;
        }

        /// <summary>
        /// Marks the link resolved, points it at foundItem and adds it to foundItem's Links. Each
        /// call adds again, so resolving twice lists the link twice; the base HasResolved flag is
        /// not touched.
        /// </summary>
        internal void Resolve(VEParserItemBase foundItem)
        {
            this.IsResolved = true;
            this.Destination = foundItem;
            foundItem.Links.Add(this);
        }

        /// <summary>
        /// Links source directly to destination as an object reference, with Destination already
        /// set but IsResolved left false and no position copied.
        /// </summary>
        public static VETSqlServerLink CreateAncestorLink(VESqlServerItem source, VESqlServerItem destination)
        {
            return new VETSqlServerLink()
            {
                SourceCodeExtractedId = source.SourceCodeExtractedId,
                Name = destination.Name,
                LinkID = null,
                Source = source,
                DestinationType = destination.Type,
                Destination = destination,
                TypeOfLink = VELinkType.TS_SQL_Object_Reference
            };
        }
        /// <summary>
        /// Copies every field of both levels; ParameterLinks, Parameters, LinkInfo and the chain
        /// links are the same objects as on source, not copies.
        /// </summary>
        public static VETSqlServerLink Clone(VETSqlServerLink source)
        {
            var link = new VETSqlServerLink()
            {
                SourceCodeExtractedId = source.SourceCodeExtractedId,
                Name = source.Name,
                LinkID = source.LinkID,
                Source = source.Source,
                Destination = source.Destination,
                TypeOfLink = source.TypeOfLink,
                DestinationType = source.DestinationType,
                SourceHierarchyId = source.SourceHierarchyId,
                DestinationHierarchyId = source.DestinationHierarchyId,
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

                Next = source.Next,
                Previous = source.Previous,
                IsSqlLink = source.IsSqlLink,
                IsResolved = source.IsResolved,
                LinkInfo = source.LinkInfo,
                Parameters = source.Parameters
            };
            return link;
        }
    }

}
