/*
 * Builds, for a storage container, a map from destination hierarchy id to the links that point
 * there, and provides a null check for the PowerBuilder global rule input. Links whose destination
 * object is resolved are grouped by that object's HierarchyId first. Links with no destination
 * object are then grouped by their DestinationHierarchyId and merged into the same map.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public static class PowerBuilderStorageDataContainerExtensions
    {
        public static Dictionary<string, List<VEParserLinkBase>> Fill(this PowerBuilderStorageDataContainer data)
        {
            var result = new Dictionary<string, List<VEParserLinkBase>>();
            if (data.IsEmpty()) return result;

            // Only links with a resolved Destination enter this pass. A group whose
            // Destination.HierarchyId is null is skipped at the Add below, so those links never
            // appear in the result.
            IEnumerable<IGrouping<string, VEParserLinkBase>> group = data.Links.Where(l => l.Destination != null).GroupBy(l => l.Destination.HierarchyId);
            foreach (IGrouping<string, VEParserLinkBase> x in group)
            {
                if (x.Key != null) result.Add(x.Key, x.ToList());
            }
            
            // If an unresolved id equals a resolved id from the first pass, its links are appended
            // to the existing group.
            group = data.Links.Where(l => l.Destination == null).GroupBy(l => l.DestinationHierarchyId);
            foreach (IGrouping<string, VEParserLinkBase> x in group)
            {
                // Unresolved links with a null DestinationHierarchyId are dropped.
                if (x.Key == null) continue;
                List<VEParserLinkBase> existing;
                if (result.TryGetValue(x.Key, out existing)) existing.AddRange(x);
                else result.Add(x.Key, x.ToList());
            }

            return result;
        }

        /// <summary>
        /// Only a null input or a null Items counts as empty here; an Items collection with zero
        /// entries passes as not empty.
        /// </summary>
        public static bool IsNullOrEmpty(this VEPowerBuilderGlobalRuleInput input)
        {
            return input == null || input.Items == null;
        }
    }
    
}
