/*
 * Pairs a query link with its parsed parameters. Each StringParameterInfo is built from the pieces
 * of one parameter, either a name and a value or a value alone.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public class PBQueryInfo
    {
        public VELink QueryLink { get; set; }

        public List<StringParameterInfo> Parameters { get; set; }
    }

    public class StringParameterInfo
    {
        public string NamedParameter { get; set; }

        public string Value { get; set; }

        public StringParameterInfo(List<string> paraParts)
        {
            // Exactly two parts are read as name and value, and both are trimmed. Any other count
            // uses only the first part as the value and leaves the name null, and an empty list
            // throws.
            if (paraParts.Count == 2)
                SetValues(paraParts[0].Trim(), paraParts[1].Trim());
            else
                SetValues(null, paraParts[0].Trim());
        }

        public void SetValues(string v1, string v2)
        {
            this.NamedParameter = v1;
            this.Value = v2;
        }

        public override string ToString()
        {
            // Gives "name=value", or just the value when no name was set.
            return NamedParameter != null ? NamedParameter + "=" + Value : Value;
        }
    }
}
