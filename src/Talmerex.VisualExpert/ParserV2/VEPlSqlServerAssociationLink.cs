/*
 * Pairs a source and a destination VEPlSqlServerLink with a VELinkType, holding data only, without
 * behaviour.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2
{
    public class VEPlSqlServerAssociationLink
    {
        public VEPlSqlServerLink Source { get; set; }

        public VEPlSqlServerLink Destination { get; set; }

        public VELinkType Type { get; set; }
    }
}
