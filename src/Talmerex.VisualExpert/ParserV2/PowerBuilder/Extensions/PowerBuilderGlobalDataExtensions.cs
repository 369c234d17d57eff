/*
 * Builds the reverse direction of parsed links: starting at the global application item, it visits
 * the item tree depth first and files every link an item holds under the SourceLinks of that
 * link's Source item.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions
{
    public static class PowerBuilderGlobalDataExtensions
    {
        public static void FillSourceLinks(this PowerBuilderParserGlobalData data)
        {
            FillItemSourceLinksAllLevels(data.GlobalApplication);
        }

        /// <summary>
        /// A parent's links are filed before its children's, and each child subtree is finished
        /// before the next child starts.
        /// </summary>
        public static void FillItemSourceLinksAllLevels(this VEParserItemBase item)
        {
            item.FillItemSourceLinks();
            foreach (var child in item.Children.Values)
            {
                child.FillItemSourceLinksAllLevels();
            }
        }

        public static void FillItemSourceLinks(this VEParserItemBase item)
        {
            item.Links.ForEach(l => (l.Source as VEPowerBuilderItem).AddSourceLink(l));
        }

        private static void AddSourceLink(this VEPowerBuilderItem sourceItem, VEParserLinkBase link)
        {
            sourceItem.SourceLinks.Add(link);
        }

        /// <summary>
        /// A null literal collection and an empty one both count as having no literals.
        /// </summary>
        public static bool HasLiterals(this PowerBuilderParserGlobalData data)
        {
            if (data.Literals == null || data.Literals.Count == 0)
                return false;

            return true;
        }

        public static List<VELink> ReadLiterals(this PowerBuilderParserGlobalData data)
        {
            throw new Exception();
        }
    }
}
