using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Class of invoking rules in post-processing step
    /// </summary>
    public class VERulePostProcessingData
    {
        /// <summary>
        /// Gets or sets the matches.
        /// </summary>
        /// <value>The matches.</value>
        public List<SearchMatch> MatchItems { get; set; }

        /// <summary>
        /// Gets or sets the database or code items.
        /// </summary>
        /// <value>The items.</value>
        public List<VESqlServerItem> Items { get; set; }

        /// <summary>
        /// Gets or sets the parser links.
        /// </summary>
        /// <value>The links.</value>
        public List<VEParserLinkBase> Links { get; set; }

        /// <summary>
        /// The links are grouped at most once; later changes to Links are not seen.
        /// </summary>
        private bool islinksGropingDone = false;

        /// <summary>
        /// Dictionnary of links grouped by SourceCodeExtractedId
        /// </summary>
        private Dictionary<int, Dictionary<int, List<VEParserLinkBase>>> linksGroupBySourceCodeExtractedId;
        
        /// <summary>
        /// Dictionnary of links grouped by SourceCodeExtractedId
        /// </summary>
        public Dictionary<int, Dictionary<int, List<VEParserLinkBase>>> LinksGroupBySourceCodeExtractedId
        {
            get 
            {
                // With no links, the dictionary returned is the empty one made in the constructor,
                // never null.
                if (!islinksGropingDone)
                {
                    islinksGropingDone = true;
                    // Links are grouped by source id and then by StartIndex.
                    if (this.Links != null && this.Links.Count > 0) this.linksGroupBySourceCodeExtractedId =
                      this.Links.GroupBy(l => l.SourceCodeExtractedId).ToDictionary(g => g.Key, g => g.GroupBy(ls => ls.StartIndex).ToDictionary(gs => gs.Key, gs => gs.ToList()));
                }
                 return this.linksGroupBySourceCodeExtractedId;
            }         
        }
   
        /// <summary>
        /// Create a "Post-Processing Data"/> instance.
        /// </summary>
        /// <param name="matchItems">The matcheds.</param>
        /// <param name="items">The data base items.</param>
        /// <param name="links">The links.</param>
        public VERulePostProcessingData(List<SearchMatch> matchItems, List<VESqlServerItem> items, List<VEParserLinkBase> links)
        {
            linksGroupBySourceCodeExtractedId = new Dictionary<int, Dictionary<int, List<VEParserLinkBase>>>();
            this.MatchItems = matchItems;
            this.Items = items;
            this.Links = links;
        }

    }
}
