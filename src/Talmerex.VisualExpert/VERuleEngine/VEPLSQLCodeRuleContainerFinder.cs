/*
 * Container finder for PLSQL items: the file block is a PL_Block item named FILEBLOCK in any
 * letter case, and container status comes from PLSQLALLV1Parser.IsPlSqlContainer.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLCodeRuleContainerFinder : VECodeRuleContainerFinder
    {
        public VEPLSQLCodeRuleContainerFinder():base()
        {
        }

        public override bool IsFileBlock(VESqlServerItem item)
        {
            // item.Type and VEItemType are compared as integers.
            return (int)item.Type == (int)VEItemType.PL_Block
                && string.Equals(item.Name, "FILEBLOCK", System.StringComparison.OrdinalIgnoreCase);
        }

        public override bool IsValidContainer(VESqlServerItem item)
        {
            return PLSQLALLV1Parser.IsPlSqlContainer(item);
        }
    }
}
