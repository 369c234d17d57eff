/*
 * Moves parser links onto a global item. Each link passed in is turned into a new VESqlServerLink
 * through VESqlServerLink.New, given the global item as destination or source, and appended to its
 * Links or SourceLinks.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2
{
    public class LinksMerger
    {
        public static void MergeLinks(VEParserItemBase globalItem, VEParserLinkBase l)
        {
            VESqlServerLink link = VESqlServerLink.New(l as VESqlServerLink);
            link.Destination = globalItem;
            globalItem.Links.Add(link);
        }

        public static void MergeSourceLinks(VESqlServerItem globalItem, VEParserLinkBase l)
        {
            VESqlServerLink link = VESqlServerLink.New(l as VESqlServerLink);
            link.Source = globalItem;
            globalItem.SourceLinks.Add(link);
        }
    }
}
