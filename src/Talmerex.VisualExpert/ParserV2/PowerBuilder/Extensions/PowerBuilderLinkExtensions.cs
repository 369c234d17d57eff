/*
 * Turns parser links from holding item object references into holding hierarchy ids, and builds
 * detached PowerBuilder link copies. The list helpers skip a null list and pass each link to the
 * per-link conversion, which handles the source first and then the destination. Once a side's id
 * is stored, its reference is cleared, so a later call leaves that side alone.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions
{
    public static class PowerBuilderLinkExtensions
    {
        public static void FromObjectsToHierarchyIds(this List<VEParserLinkBase> links)
        {
            if (links == null)
            {
                return;
            }

            foreach (VEParserLinkBase link in links)
            {
                link.FromObjectToHierarchyId();
            }
        }

        public static void FromObjectToHierarchyId(this VEParserLinkBase link)
        {
            if (link == null)
            {
                return;
            }

            link.SetSourceHierarchyId();
            link.SetDestinationHierarchyId();
        }

        /// <summary>
        /// Copies the source item's hierarchy id into SourceItemId and drops the reference. A null
        /// Source leaves SourceItemId unchanged.
        /// </summary>
        public static void SetSourceHierarchyId(this VEParserLinkBase link)
        {
            if (link.Source != null)
            {
                link.SourceItemId = link.Source.HierarchyId;
                link.Source = null;
            }
        }

        public static void SetDestinationHierarchyId(this VEParserLinkBase link)
        {
            if (link.Destination != null)
            {
                // For a data-type link, the id is taken from the destination's ancestor when it
                // has one. For example, a variable whose Ancestor has hierarchy id 7 gets
                // DestinationItemId 7. Otherwise the destination's own id is used.
                switch (link.TypeOfLink)
                {
                    case VELinkType.PBDataType:
                    {
                        VEPowerBuilderItem variable = link.Destination as VEPowerBuilderItem;
                        VEPowerBuilderItem ancestor = variable.Ancestor;
                        if (ancestor == null)
                        {
                            link.DestinationItemId = link.Destination.HierarchyId;
                            link.Destination = null;
                            break;
                        }

                        link.DestinationItemId = ancestor.HierarchyId;
                        break;
                    }

                    default:
                        link.DestinationItemId = link.Destination.HierarchyId;
                        break;
                }
                // Clears the reference on every path, including the ancestor case, which does not
                // clear it inside the switch.
                link.Destination = null;
            }
        }

        /// <summary>
        /// Uses the same null guard and per-item loop for VELink lists, calling the
        /// FromObjectToHierarchyId that applies to VELink.
        /// </summary>
        public static void FromObjectsToHierarchyIds(this List<VELink> literals)
        {
            if (literals == null)
            {
                return;
            }

            foreach (VELink literal in literals)
            {
                literal.FromObjectToHierarchyId();
            }
        }

        /// <summary>
        /// Copies the name, type, location and position fields, and passes Source and Destination
        /// through VEPowerBuilderItem.New. SourceItemId and DestinationItemId are not carried over.
        /// </summary>
        public static VEPowerBuilderLink DecoupleReferences(this VEParserLinkBase dbLink) => new VEPowerBuilderLink
        {
            Name = dbLink.Name,
            TypeOfLink = dbLink.TypeOfLink,
            LinkLocationType = dbLink.LinkLocationType,
            SourceCodeExtractedId = dbLink.SourceCodeExtractedId,
            SourceCodeID = dbLink.SourceCodeID,
            StartIndex = dbLink.StartIndex,
            EndIndex = dbLink.EndIndex,
            LineNumber = dbLink.LineNumber,
            CharPositionInLine = dbLink.CharPositionInLine,
            Source = VEPowerBuilderItem.New(dbLink.Source),
            Destination = VEPowerBuilderItem.New(dbLink.Destination)
        };
    }
}
