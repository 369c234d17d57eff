/*
 * Holds one argument of a datawindow or method call. The constructor chooses how to fill the
 * fields from the item type it is given. Only column arguments keep the parameter value text and
 * the two parse-result tokens; every other kind leaves both token properties null.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    /// <summary>
    /// Represents method parameter employed in datawindow and methods
    /// identifies whether a reference to a column : or a reference to a :: or ! operator
    /// invocation (e.g. f_displaydollarvalue(e_1.displayonly,"$#,##0.00").
    /// </summary>
    public class PBDWMethodArgumentInfo
    {
        public string Name { get; set; }

        public string NamedParameter { get; set; }

        public string Value { get; set; }

        public bool IsColumn { get; set; }

        public ParserRuleReturnScope<IToken> ParameterValueToken { get; set; }

        public ParserRuleReturnScope<IToken> NamedParameterToken { get; set; }

        public VEParserItemBase SourceItem { get; set; }

        public PBDWMethodArgumentInfo(string name, string parameterName, string parameterValue, string itemType, ParserRuleReturnScope<IToken> parameterValueToken, ParserRuleReturnScope<IToken> namedParameterToken)
        {
            this.Name = name;
            // Surrounding double quotes are removed, so "\"arg\"" is stored as arg.
            this.NamedParameter = parameterName.Trim('\"');
            // The item type is matched ignoring case, so "Column" and "COLUMN" both take the
            // column branch.
            switch (itemType.ToLower())
            {
                case "column":
                    this.IsColumn = true;
                    this.Value = parameterValue.Trim('\"');
                    this.ParameterValueToken = parameterValueToken;
                    this.NamedParameterToken = namedParameterToken;
                    break;

                // Expression arguments and unused arguments both get the fixed value "powerobject"
                // and ignore parameterValue.
                case "expression":
                    this.IsColumn = false;
                    this.Value = "powerobject";
                    break;

                case "unused":
                    this.IsColumn = false;
                    this.Value = "powerobject";
                    break;
                // For any other item type, the value is the item type itself with its quotes
                // removed, and parameterValue is not used.
                default:
                    this.IsColumn = false;
                    this.Value = itemType.Trim('\"');
                    break;
            }

        }

        /// <summary>
        /// Gives text such as "arg=:col1" for NamedParameter arg and Name col1.
        /// </summary>
        public override string ToString()
        {
            return NamedParameter + "=:" + Name;
        }
    }
}
