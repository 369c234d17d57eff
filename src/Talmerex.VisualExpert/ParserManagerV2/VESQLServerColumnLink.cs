/*
 * Wraps a column reference's link with a list of candidate table names and two flags, which the
 * constructor starts as an empty list and false. The flags track whether the link has been
 * resolved and whether its position has been adjusted.
 */
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VESqlServerColumnLink
    {
        public VESqlServerLink Link { get; set; }

        public List<string> Tables { get; set; }

        public bool IsResolved { get; set; }

        public bool IsPositionSet { get; set; }

        public VESqlServerColumnLink(VESqlServerLink link)
        {
            Tables = new List<string>();
            IsResolved = false;
            IsPositionSet = false;
            Link = link;
        }
    }
}
