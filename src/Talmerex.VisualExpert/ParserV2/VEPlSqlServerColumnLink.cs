/*
 * Wraps one link with the table names gathered for it and two flags for resolution and position,
 * holding state only.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2
{
    public class VEPlSqlServerColumnLink
    {
        public VEPlSqlServerLink Link { get; set; }

        public List<String> Tables { get; set; }

        public Boolean IsResolved { get; set; }

        public Boolean IsPositionSet { get; set; }

        /// <summary>
        /// Starts with an empty table list and both flags false.
        /// </summary>
        public VEPlSqlServerColumnLink(VEPlSqlServerLink link)
        {
            Tables = new List<string>();
            IsResolved = false;
            IsPositionSet = false;
            Link = link;
        }
    }
}
