/*
 * Holds the PL/SQL link model. LinkInfo carries data for resolving a link later. VEPlSqlServerLink
 * is a SQL link that can be chained to neighbours through Next and Previous, hold parameter links
 * and be marked resolved. The static factories build links from other links, from an item, from an
 * ancestor pair, or from an interface and its body. They differ in which fields they take, so the
 * right one must be picked. Resolve and CreateInterfaceBodyLink also register the link on the
 * destination item's Links.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    /// <summary>
    /// Allow to store information needed to resolve links
    /// </summary>
    public class LinkInfo
    {
        /// <summary>
        /// The constructor fills this, so a new LinkInfo has non-null IndicesInfo whose Count
        /// starts at 0.
        /// </summary>
        public Indices IndicesInfo { get; set; }
        public VELinkType TypeOfLink { get; set; }
        public bool CanNotAssignValue { get; set; }
        public bool IsTableExpression { get; set; }
        public string NamedParameter { get; set; }
        /// <summary>
        /// Not created by the constructor, so it is null until assigned.
        /// </summary>
        public List<string> Tables { get; set; }

        public LinkInfo()
        {
            IndicesInfo = new Indices();
        }
    }

    public class Indices
    {
        public int Count { get; set; }
    }

    public class VEPlSqlServerLink : VESqlServerLink
    {
        /// <summary>
        /// Neighbour links in a chain. The copying factories take them over from the source, so a
        /// copy points into the same chain while the neighbours do not point back to it.
        /// </summary>
        public VEPlSqlServerLink Next { get; set; }
        public VEPlSqlServerLink Previous { get; set; }

        public bool IsSqlLink { get; set; }
        public bool IsResolved { get; set; }
        public LinkInfo LinkInfo { set; get; } // Information related to unresolved link, allow proper resolution

        /// <summary>
        /// Not created here and not copied by any factory below, so it is null until assigned.
        /// </summary>
        public List<VEPlSqlServerLink> Parameters { get; set; }

        /// <summary>
        /// Mixes two links. The name, LinkID, DestinationType and extracted source ID come from
        /// baseLink. Type, location, source, chain neighbours, IsSqlLink and LinkInfo come from
        /// originalLink. Destination and IsResolved are not set, so the result starts unresolved.
        /// </summary>
        public static VEPlSqlServerLink New(VEPlSqlServerLink baseLink, VEPlSqlServerLink originalLink)
        {
            VEPlSqlServerLink vePlSqlServerLink = new VEPlSqlServerLink
            {
                SourceCodeExtractedId = baseLink.SourceCodeExtractedId,
                LinkID = baseLink.LinkID,
                DestinationType = baseLink.DestinationType,
                TypeOfLink = originalLink.TypeOfLink,
                LinkLocationType = originalLink.LinkLocationType,
                Name = baseLink.Name,
                Source = originalLink.Source,
                StartIndex = originalLink.StartIndex,
                EndIndex = originalLink.EndIndex,
                LineNumber = originalLink.LineNumber,
                CharPositionInLine = originalLink.CharPositionInLine,
                Next = originalLink.Next,
                Previous = originalLink.Previous,
                IsSqlLink = originalLink.IsSqlLink,
                LinkInfo = originalLink.LinkInfo,
            };

            return vePlSqlServerLink;
        }

        /// <summary>
        /// LinkID is taken only when the source is a VESqlServerLink and is null otherwise; Next,
        /// Previous, IsSqlLink, IsResolved and LinkInfo are not copied.
        /// </summary>
        public static VEPlSqlServerLink New(VEParserLinkBase source)
        {
            VEPlSqlServerLink linkItem = new VEPlSqlServerLink
            {
                SourceCodeExtractedId = source.SourceCodeExtractedId,
                Name = source.Name,
                LinkID = (source as VESqlServerLink)?.LinkID,
                Source = source.Source,
                Destination = source.Destination,
                TypeOfLink = source.TypeOfLink,
                LinkLocationType = source.LinkLocationType,

                StartIndex = source.StartIndex,
                EndIndex = source.EndIndex,
                LineNumber = source.LineNumber,
                CharPositionInLine = source.CharPositionInLine,
                SourceHierarchyId = source.SourceHierarchyId,
                DestinationHierarchyId = source.DestinationHierarchyId,
            };

            return linkItem;
        }

        /// <summary>
        /// Same fields as the base overload with LinkID read directly; Next, Previous, IsSqlLink,
        /// IsResolved and LinkInfo are again not copied.
        /// </summary>
        public static VEPlSqlServerLink New(VEPlSqlServerLink source)
        {
            VEPlSqlServerLink linkItem = new VEPlSqlServerLink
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
                DestinationHierarchyId = source.DestinationHierarchyId,
            };

            return linkItem;
        }

        /// <summary>
        /// Makes a link named text. When item is given, it becomes the Source and lends its range,
        /// line and column; otherwise none of these are set here.
        /// </summary>
        public static VEPlSqlServerLink New(int SourceCodeId, string text, VEParserItemBase item)
        {
            VEPlSqlServerLink linkItem = new VEPlSqlServerLink {SourceCodeExtractedId = SourceCodeId, Name = text};
            if (item != null)
            {
                linkItem.Source = item;
                linkItem.StartIndex = item.StartIndex;
                linkItem.EndIndex = item.EndIndex;
                linkItem.LineNumber = item.LineNumber;
                linkItem.CharPositionInLine = item.CharPositionInLine;
            }
            return linkItem;
        }

        /// <summary>
        /// Overwrites baseLink in place, creating one if it is null, and returns it. Unlike New, it
        /// copies Destination and IsResolved. It does not copy LinkInfo, Parameters or the
        /// hierarchy IDs.
        /// </summary>
        public static VEPlSqlServerLink CopyObject(VEPlSqlServerLink baseLink, VEPlSqlServerLink originalLink)
        {
            baseLink = baseLink ?? new VEPlSqlServerLink();
            baseLink.SourceCodeExtractedId = originalLink.SourceCodeExtractedId;
            baseLink.LinkID = originalLink.LinkID;
            baseLink.DestinationType = originalLink.DestinationType;
            baseLink.TypeOfLink = originalLink.TypeOfLink;
            baseLink.LinkLocationType = originalLink.LinkLocationType;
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
        /// Marks the link resolved, points it at foundItem and adds it to foundItem.Links, so
        /// foundItem and its Links must be non-null.
        /// </summary>
        internal void Resolve(VEParserItemBase foundItem)
        {
            IsResolved = true;
            Destination = foundItem;
            foundItem.Links.Add(this);
        }

        /// <summary>
        /// Ancestor reference from source to destination, named after the destination; no location
        /// is set, and the link is not added to either item's lists.
        /// </summary>
        public static VEPlSqlServerLink CreateAncestorLink(VESqlServerItem source, VESqlServerItem destination)
        {
            var accessItemLink = new VEPlSqlServerLink
            {
                SourceCodeExtractedId = source.SourceCodeExtractedId,
                DestinationType = destination.Type,

                Destination = destination,
                TypeOfLink = VELinkType.PL_Ancestor_Object_Reference,
            };

            accessItemLink.Name = destination.Name;
            accessItemLink.LinkID = null;
            accessItemLink.Source = source;
            return accessItemLink;
        }

        public static VEPlSqlServerLink CreateInterfaceBodyLink(
            VEParserItemBase interfaceItem,
            VEParserItemBase bodyItem)
        {
            // The link runs from the body to the interface. It is named after the interface,
            // placed at the body's location and created already resolved.
            var interfaceBodyLink = new VEPlSqlServerLink
            {
                SourceCodeExtractedId = bodyItem.SourceCodeExtractedId,
                DestinationType = bodyItem.Type,
                TypeOfLink = VELinkType.PL_InterfaceBody_Reference,

                Name = interfaceItem.Name,
                Source = bodyItem,

                StartIndex = bodyItem.StartIndex,
                EndIndex = bodyItem.EndIndex,
                LineNumber = bodyItem.LineNumber,
                CharPositionInLine = bodyItem.CharPositionInLine,

                Destination = interfaceItem,

                IsResolved = true,
                IsSqlLink = false,
                LinkID = null
            };

            // Registered on both sides: in the interface's Links, and in the body's SourceLinks
            // only when the body is a VESqlServerItem.
            interfaceItem.Links.Add(interfaceBodyLink);

            VESqlServerItem sqlItem = bodyItem as VESqlServerItem;
            if (sqlItem != null)
                sqlItem.SourceLinks.Add(interfaceBodyLink);

            return interfaceBodyLink;
        }

        public void SetLocationFromToken(ParserRuleReturnScope<IToken> token)
        {
            // A missing scope or start token leaves the location untouched.
            if (token == null || token.Start == null) return;
            StartIndex = token.Start.StartIndex;
            // A single-token rule may have no Stop, so the end falls back to the start token: a
            // token at 10..14 gives 10..14.
            EndIndex = (token.Stop ?? token.Start).StopIndex;
            LineNumber = token.Start.Line;
            CharPositionInLine = token.Start.CharPositionInLine;
        }

        /// <summary>
        /// Copies the base-level HasResolved, PreviousLink, NextLink, ParameterLinks and
        /// NamedParameter. This class's IsResolved, Next, Previous, IsSqlLink, LinkInfo and
        /// Parameters stay unset in the clone.
        /// </summary>
        public static VEPlSqlServerLink Clone(VEPlSqlServerLink source)
        {
            VEPlSqlServerLink dst = new VEPlSqlServerLink()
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
                NamedParameter = source.NamedParameter
            };

            return dst;
        }
    }
}
