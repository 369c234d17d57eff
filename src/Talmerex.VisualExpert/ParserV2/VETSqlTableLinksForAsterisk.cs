/*
 * Groups one base VETSqlServerLink with extra links; the constructor starts the extra list empty
 * so callers append directly.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2
{
    public class VETSqlTableLinksForAsterisk
    {
        public VETSqlServerLink BaseLink { get; set; }

        public List<VETSqlServerLink> ExtraLinks { get; set; }

        public VETSqlTableLinksForAsterisk() : base()
        {
            ExtraLinks = new List<VETSqlServerLink>();
        }
    }
}
