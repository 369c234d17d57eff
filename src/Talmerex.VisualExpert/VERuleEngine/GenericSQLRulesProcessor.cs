/*
 * Accepts parsed SQL Server global data for generic SQL rules; Start returns without acting.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class GenericSQLRulesProcessor
    {
        public void Start(SqlServerParserGlobalData data)
        {
            //Not supported yet
        }
    }
}
