/*
 * Holds the PowerBuilder component currently being processed, together with its links, its items,
 * the current item and a container finder, for use during code-rule processing.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBComponentData
    {
        public PowerBuilderStorageDataContainer CurrentComponent { get; set; }
        public List<VEParserLinkBase> ComponentLinks { get; set; }
        public List<VEPowerBuilderObjectItem> ComponentItems { get; set; }
        public VEPowerBuilderObjectItem CurrentComponentItem { get; set; }
        public VEPowerBuilderCodeRuleContainerFinder ContainerFinder { get; set; }

        /// <summary>
        /// Starts with empty lists and a new finder; CurrentComponent and CurrentComponentItem stay
        /// null until assigned.
        /// </summary>
        public VEPBComponentData()
        {
            ComponentLinks = new List<VEParserLinkBase>();
            ComponentItems = new List<VEPowerBuilderObjectItem>();
            ContainerFinder = new VEPowerBuilderCodeRuleContainerFinder();
        }

        /// <summary>
        /// Keeps the caller's lists by reference, so additions made through either side are visible
        /// to both.
        /// </summary>
        public VEPBComponentData(PowerBuilderStorageDataContainer componentData, List<VEParserLinkBase> componentLinks, List<VEPowerBuilderObjectItem> componentItems)
        {
            this.CurrentComponent = componentData;
            this.ComponentLinks = componentLinks;
            this.ComponentItems = componentItems;
        }
    }
}
