/*
 * Merges C# parse results from several sources into one extended data object, then connects
 * unresolved links to known items and creates virtual items for links that match nothing.
 * AccumulateResult must run first. It fills data.Application children, data.Items, literals and
 * two parallel lists, unresolved links and namespace references, each holding one entry per
 * result. Resolve then reads those lists by the same index. Links are changed in place: their
 * Destination, TypeOfLink and IsPartial are set, and matched or virtual items gain them in their
 * Links.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

#endregion

namespace Talmerex.VisualExpert.ParserManagerV2.Resolvers
{
    /// <summary>
    /// CSharpResolver
    /// </summary>
    public class CSharpResolver
    {
        /// <summary>
        /// Gets or sets the analyze info.
        /// </summary>
        /// <value>
        /// The analyze info.
        /// </value>
        public AnalyzeSetup AnalyzeInfo { get; set; }

        public CSharpResolver( AnalyzeSetup analyzeInfo)
        {
            
            AnalyzeInfo = analyzeInfo;
        }

        /// <summary>
        /// A null results array is ignored, and null entries are skipped, so only non-null results
        /// add entries to the parallel reference lists.
        /// </summary>
        public void AccumulateResult(CSharpParserGlobalData[] results, CSharpParserGlobalDataExtended data)
        {
            if ( results == null)
                  return;
            foreach (CSharpParserGlobalData globData in results)
            {
                if (globData == null ) 
                {
                    continue;
                }
                #region Resolve Items

                // Add Children of Application
                VEParserItemBase targetRoot = data.Application;
                // For Application children the first result to supply a key wins; later results
                // with the same key are ignored.
                foreach (var keyValue in globData.Application.Children)
                {
                    if (!targetRoot.Children.ContainsKey(keyValue.Key))
                        targetRoot.Children.Add(keyValue.Key, keyValue.Value);
                }

                // Add Children of Items
                VEItem destItem = null;
                foreach (var keyValue in globData.Items)
                {
                    // When an item key already exists, the incoming item's children are added into
                    // the stored item without a key check. When the key is new, the incoming
                    // VEItem object itself is stored, and later results merge their children into
                    // it.
                    if (data.Items.TryGetValue(keyValue.Key, out destItem))
                    {
                        foreach (var keyChildValue in keyValue.Value.Children)
                        {
                            destItem.Children.Add(keyChildValue.Key, keyChildValue.Value);
                        }
                    }
                    else
                        data.Items.Add(keyValue.Key, keyValue.Value);
                }

                #endregion

                #region Resolve Links

                // Both lists get one entry per result in the same order, so index i in each refers
                // to the same source; Resolve depends on this pairing.
                data.UnresolvedReferences.Add(globData.UnresolvedReferences);
                data.NameSpaceReferences.Add(globData.NameSpaceReferences);

                #endregion

                #region Resolve Literals

                data.Literals.AddRange(globData.Literals);

                #endregion
            }
        }

        /// <summary>
        /// Resolves the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public void Resolve(CSharpParserGlobalDataExtended data)
        {
            // Snapshots are taken so the loops can index by result position. items is the merged
            // dictionary that link keys are looked up in.
            var unresolvedReferences = data.UnresolvedReferences.ToArray();
            var nameSpaceReferences = data.NameSpaceReferences.ToArray();
            Dictionary<string, VEItem> items = data.Items;

            var length = unresolvedReferences.Count();
            // Lookup key shape: with application "App", namespace "N.S", SourceType "Cls" and
            // MethodName "M", the key is "App|N.S|Cls|M".
            string appPathPrefix = data.Application.Name + "|";
            // Virtual item keys are numbered from 1 across the whole call ("App|VirtualItem1",
            // "App|VirtualItem2", ...), which keeps them distinct within one Resolve.
            int uniqueId = 1;
            string appPathVItemPrefix = data.Application.Name + "|VirtualItem";

            // With exactly one accumulated result, no namespace lookup is done: every link not
            // marked partial becomes a virtual item. With zero results, the else loop runs no
            // iterations and nothing changes.
            if (length == 1)
            {
                foreach (VELink l in data.UnresolvedReferences[0])
                {
                    if (!l.IsPartial)
                    {
                        l.TypeOfLink = VELinkType.CS_Object_Reference;
                        string key = appPathVItemPrefix + uniqueId;
                        var v = (VEItem) CreateVirtualItem(l);
                        v.ParserId = key;
                        data.Application.Children.Add(key, v);
                        uniqueId++;
                    }
                }
            }
            else
            {
                for (int i = 0; i < length; i++)
                {
                    // j is the number of namespaces recorded for source i; each is tried as a
                    // prefix for every link from that source.
                    int j = nameSpaceReferences[i].Count;
                    for (int k = unresolvedReferences[i].Count, l = 0; l < k; l++)
                    {
                        VELink unresolvedLink = unresolvedReferences[i][l];
                        var linkSuffix = "|" + unresolvedLink.SourceType + "|" + unresolvedLink.MethodName;
                        // Links already marked partial are skipped entirely, and a successful
                        // match below sets the flag, so a link is wired at most once.
                        if (!unresolvedLink.IsPartial)
                        {
                            // Namespaces are tried in list order and the first one that forms an
                            // existing key wins; the break stops further candidates.
                            for (int m = 0; m < j; m++)
                            {
                                var key = appPathPrefix + nameSpaceReferences[i][m] + linkSuffix;
                                if (items.ContainsKey(key))
                                {
                                    VEItem destination = items[key];
                                    // The link is wired both ways: it points at the destination,
                                    // and the destination lists the link. Its type comes from
                                    // MainApplication.GetLinkType for the source and destination
                                    // pair.
                                    unresolvedLink.Destination = destination;
                                    unresolvedLink.TypeOfLink = MainApplication.GetLinkType(unresolvedLink.Source,
                                                                                unresolvedLink.Destination);
                                    destination.Links.Add(unresolvedLink);
                                    unresolvedLink.IsPartial = true;
                                    k = unresolvedReferences[i].Count;
                                    break;
                                }
                            }
                            // The flag is still false only when no namespace produced a known key;
                            // such links get an object-reference type and a new virtual item.
                            if (!unresolvedLink.IsPartial)
                            {
                                unresolvedLink.TypeOfLink = VELinkType.CS_Object_Reference;
                                string key = appPathVItemPrefix + uniqueId;
                                var virtualItem = (VEItem) CreateVirtualItem(unresolvedLink);
                                virtualItem.ParserId = key;
                                data.Application.Children.Add(key, virtualItem);
                                uniqueId++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the item from the link, then gives it the same two-way wiring a real match gets.
        /// It returns the base type, so callers cast back to VEItem.
        /// </summary>
        private VEParserItemBase CreateVirtualItem(VELink link)
        {
            VEItem virtualItem = link.VirtualItem();
            link.Destination = virtualItem;
            virtualItem.Links.Add(link);
            return virtualItem;
        }
    }
}
