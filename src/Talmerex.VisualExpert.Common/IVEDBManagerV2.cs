/*
 * Declares recording into a database: one method takes a source string with an extracted-source id
 * and returns an int, and Record overloads take parser items and links, data containers, or DB
 * items, links and attributes.
 */
#region Using

using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;

#endregion

namespace Talmerex.VisualExpert.Common
{
    public interface IVEDBManagerV2
    {
        int RecordCodeSourceExtracted(string source, int extractedCodeSourceID);

        void Record(List<VEParserItemBase> allItems);
        void Record(VEDataContainer container);
        void Record(List<VEDataContainer> containers);
        void Record(List<VEParserItemBase> virtualItems, List<VEParserLinkBase> links);
        void Record(List<VEParserLinkBase> links);

        /// <summary>
        /// The overloads differ only by List element type, so Record(null) fails to compile as
        /// ambiguous.
        /// </summary>
        void Record(List<VEDBItem> items);

        void Record(List<VEDBLink> links);

        void Record(List<VEDBAttribute> attributes);

        void Record(List<VEDBItem> virtualItems, List<VEDBLink> links);
    }
}
