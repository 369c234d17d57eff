/*
 * Numbers the three rule names parameter, start_rule and stmt 0 to 2.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    public class SQLQueryParametersParserConstant
    {
        public const int parameter = 0;

        public const int start_rule = 1;

        public const int stmt = 2;
    }
}
