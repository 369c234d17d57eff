/*
 * Flags NUMBER or NUMERIC datatypes declared without a precision, and optionally without a scale,
 * by walking the parse tree from its root. For each datatype or date_type_spec node whose first
 * child is a native_datatype_element, it reads that child's text from the source contents and
 * compares it to the two type names. IncludeDecimalNumberScale on a VEPLSQLRule155Parameters
 * instance switches the scale check on or off. The parameterless constructor installs that
 * instance through SetParameter, and INCLUDEDECIMALNUMBERSCALE reads it back. Findings are
 * SearchMatch entries added to the shared FailResults list and located at the datatype node.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.CodeRules;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule155 : VECodeRule, IVERuleParameters
    {
        #region Properties

        public override string Description
        {
            get
            {
                return "NUMBER variables should be declared with precision";
            }
        }

        /// <summary>
        /// Reads the switch from the current Parameters. It returns false when Parameters is null
        /// or of another type, so the scale check stays off unless a VEPLSQLRule155Parameters with
        /// the flag set is attached.
        /// </summary>
        public bool INCLUDEDECIMALNUMBERSCALE
        {
            get
            {
                var parameters = this.Parameters as VEPLSQLRule155Parameters;
                return parameters != null
                    && parameters.IncludeDecimalNumberScale;
            }
        }

        #endregion

        #region Constructors

        public VEPLSQLRule155()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            // Installs default parameters with the flag false. The full constructor attaches none,
            // so on that path INCLUDEDECIMALNUMBERSCALE reads false until parameters are set.
            this.SetParameter(new VEPLSQLRule155Parameters());
            TechDebt = 1;
        }

        public VEPLSQLRule155(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        #region Implementation

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantList = base.Doc_GetNonCompliantCode();

            nonCompliantList.Add(@"CREATE OR REPLACE PROCEDURE GetCustomerPhoneNumber (customerId IN INTEGER)
IS
 oracleQuery  VARCHAR2(100);
 customerPhoneNumber NUMBER;             <span style=""color:#FF0000"";><b>--Non compliant code (NUMBER variable declared without precision)</b></span>
 
BEGIN
 oracleQuery :=    q'{SELECT PhoneNumber FROM Customers }'
         ||    q'{WHERE id = '}'
         ||    customerId
         ||    q'{'}';
 EXECUTE IMMEDIATE oracleQuery INTO customerPhoneNumber;
END;");

            return nonCompliantList;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantList = base.Doc_GetCompliantCode();

            compliantList.Add(@"CREATE OR REPLACE PROCEDURE GetCustomerPhoneNumber (customerId IN INTEGER)
IS
 oracleQuery  VARCHAR2(100);
 customerPhoneNumber NUMBER(10);         <span style=""color:#008000;"";><b>--Compliant code (NUMBER variable declared with precision)</b></span>
 
BEGIN
 oracleQuery :=    q'{SELECT PhoneNumber FROM Customers }'
         ||    q'{WHERE id = '}'
         ||    customerId
         ||    q'{'}';
 EXECUTE IMMEDIATE oracleQuery INTO customerPhoneNumber;
END;");

            return compliantList;
        }

        public override void Process(VERuleData data)
        {
            this.FindNUMBERORNUMERICWithoutPrecision(data);
        }

        private void FindNUMBERORNUMERICWithoutPrecision(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindNUMBERORNUMERICWithoutPrecisionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindNUMBERORNUMERICWithoutPrecisionInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Both node names are handled the same way. The type name is taken only from the first
            // child, so a node whose first child is anything else is skipped.
            if (String.Equals("datatype", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                || String.Equals("date_type_spec", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0 && string.Equals("native_datatype_element", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // The type name comes from the source text rather than from a keyword rule
                    // name, which is why contents is passed down the recursion. The comparison
                    // below is case-insensitive, so number and Numeric also match.
                    var datatype = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);

                    if (!string.IsNullOrEmpty(datatype))
                    {
                        if (String.Equals("NUMBER", datatype, StringComparison.OrdinalIgnoreCase)
                            || String.Equals("numeric", datatype, StringComparison.OrdinalIgnoreCase))
                        {
                            // NUMBER with no precision_part child is reported. With a
                            // precision_part, as in NUMBER(10), it is reported only when the scale
                            // switch is on and the last precision_part has no precision_part_trail
                            // child.
                            if (rule.Children.Any(c => String.Equals(c.RuleName, "precision_part", StringComparison.OrdinalIgnoreCase)))
                            {
                                // FindLast takes the final precision_part when there are several.
                                var precisionPart = rule.Children.FindLast(x => string.Equals(x.RuleName, "precision_part", StringComparison.OrdinalIgnoreCase));

                                if (precisionPart != null && this.INCLUDEDECIMALNUMBERSCALE)
                                {
                                    if (!precisionPart.Children.Any(x => string.Equals(x.RuleName, "precision_part_trail", StringComparison.OrdinalIgnoreCase)))
                                    {
                                        var failResult = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                                        failResult.ReferencedRule = this;
                                        failResults.Add(failResult);
                                    }
                                }
                            }
                            else
                            {
                                var failResult = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                                failResult.ReferencedRule = this;
                                failResults.Add(failResult);
                            }
                        }

                    }
                }
            }

            // The walk also descends below matched nodes, so each declaration in the source is
            // checked.
            foreach (var child in rule.Children)
            {
                this.FindNUMBERORNUMERICWithoutPrecisionInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Tells the base class which type holds this rule's parameters.
        /// </summary>
        protected override Type GetParameterType()
        {
            return typeof(VEPLSQLRule155Parameters);
        }

        #endregion
    }

    /// <summary>
    /// Parameter holder for the rule, marked for both .NET serialization and protobuf-net. The
    /// VERLocalized attributes carry the localization keys for the setting's category, display name
    /// and description.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VEPLSQLRule155Parameters : IVERuleParameters
    {
        #region Properties

        /// <summary>
        /// Field number 1 identifies the value on the wire, and IsRequired makes protobuf-net write
        /// it even when it holds the default false.
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IncludeDecimalNumberScale")]
        [VERLocalizedDescription("IncludeDecimalNumberScale")]
        public bool IncludeDecimalNumberScale { get; set; }

        #endregion

        #region Constructors

        public VEPLSQLRule155Parameters()
        {
            // Defaults to false, so only a precision is required unless the setting is turned on.
            this.IncludeDecimalNumberScale = false;
        }

        #endregion
    }
}
