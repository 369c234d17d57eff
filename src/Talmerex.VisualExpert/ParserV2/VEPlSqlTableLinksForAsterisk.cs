/*
 * Groups one base link with extra links; the constructor creates the extra list empty so callers
 * can append directly.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2
{
    public class VEPlSqlTableLinksForAsterisk
    {
        public VEPlSqlServerLink BaseLink { get; set; }

        public List<VEPlSqlServerLink> ExtraLinks { get; set; }

        public VEPlSqlTableLinksForAsterisk()
        {
            ExtraLinks = new List<VEPlSqlServerLink>();
        }
    }
}
