/*
 * Numbers the nine DWSQL parser rule names 0 to 8 in alphabetical order; DWSQLParserMethods maps
 * the same names, as strings, onto these values.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    public class DWSQLParserConstant
    {
        public const int chain = 0;

        public const int column = 1;

        public const int compute = 2;

        public const int dwSQL = 3;

        public const int exp1 = 4;

        public const int exp2 = 5;

        public const int group = 6;

        public const int startParse = 7;

        public const int table = 8;
    }
}
