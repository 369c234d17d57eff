/*
 * Checks every PL/SQL procedure and function name against one or more regular expressions and
 * reports each name that fails to match. VEPLSQLRule96Parameters holds the settable pattern and
 * case flag, can be serialized with protobuf-net and .NET serialization, and is installed by the
 * parameterless constructor through SetParameter. On the first Process call after construction or
 * Reset, the pattern is turned into RegularExpressions through SetRegularExpression. Later calls
 * reuse those expressions until Reset clears IsAlreadyProcessed. Each call then walks the parsed
 * tree, takes the source text of each procedure_name or function_name node, strips its quotes and
 * reports it when an expression does not match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.ParserManagerV2;
using ProtoBuf;
using Talmerex.VisualExpert.Engine.Tools;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.VERuleEngine
{

    /// <summary>
    /// Settings carried by the rule; the ProtoMember numbers fix each property's protobuf field
    /// tag, so they must stay unchanged for data already serialized to read back.
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VEPLSQLRule96Parameters : IVERuleRegexParameters
    {
        public VEPLSQLRule96Parameters()
        {
            // Each name part must start with a letter and end with a letter or digit, which is why
            // the documented names ending in an underscore fail; quoted parts are accepted.
            RegexPattern = @"^("")?[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?("")?([(.)]?("")?[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?("")?)*$";
            IsIgnoreCase = true;
        }
        #region Properties
        [ProtoMember(1), VERLocalizedCategory("CodeRules"), VERLocalizedDisplayName("RegexPattern"), VERLocalizedDescription("RegexPattern")]
        public string RegexPattern { get; set; }

        /// <summary>
        /// IsRequired makes protobuf-net write the flag even when it is false, so a stored false is
        /// not skipped as a default value and then replaced on reading by the constructor's true.
        /// </summary>
        [ProtoMember(2, IsRequired = true), VERLocalizedCategory("CodeRules"), VERLocalizedDisplayName("IsIgnoreCase"), VERLocalizedDescription("IsIgnoreCase")]
        public bool IsIgnoreCase { get; set; }
        #endregion
    }

    public class VEPLSQLRule96 : VECodeRule, IVERuleRegexParameters
    {
        /// <summary>
        /// Guards the one-time regex setup in Process and is cleared only by Reset.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }

        /// <summary>
        ///     Description of this rule.
        /// </summary>
        public override string Description
        {
            get { return "Function and procedure names should comply with a naming convention"; }
        }

        /// <summary>
        ///     default constructor.
        /// </summary>
        public VEPLSQLRule96()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            // Rules built with the other constructor get no parameters here, so
            // IsValidRegexPattern returns false for them until parameters are set some other way.
            SetParameter(new VEPLSQLRule96Parameters());
            TechDebt = 5;
        }

        public VEPLSQLRule96(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }


        /// <summary>
        ///     Returns the code that makes that rule fail.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();
            result.Add(@"procedure DeleteCloneCustomerById_ ( customer_Id_   in NUMBER ) <span style=""color:#FF0000"";><b>--Non compliant code </b></span>
IS
BEGIN
DELETE CloneCustomer where ID = customer_Id_;
COMMIT;
END DeleteCloneCustomerById_");
            result.Add(@"function GetFullName_(fname in nvarchar2,lname in nvarchar2) return nvarchar2    <span style=""color:#FF0000"";><b>--Non compliant code </b></span>
IS
BEGIN
	RETURN(CONCAT(CONCAT(fname,', '),lname)); 
END GetFullName_");
            return result;
        }

        /// <summary>
        ///     Returns the code that makes that rule success.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            var result = base.Doc_GetCompliantCode();
            result.Add(@"procedure DeleteCloneCustomerById ( customer_Id   in NUMBER ) <span style=""color:#008000;"";><b>--Compliant code </b></span>
IS
BEGIN
DELETE CloneCustomer where ID = customer_Id;
COMMIT;
END DeleteCloneCustomerById");
            result.Add(@"function GetFullName(fname in nvarchar2,lname in nvarchar2) return nvarchar2    <span style=""color:#008000;"";><b>--Compliant code </b></span>
IS
BEGIN
	RETURN(CONCAT(CONCAT(fname,', '),lname)); 
END GetFullName");
            return result;
        }

        public override bool IsValidRegexPattern()
        {
            // Parameters of any other type, or none at all, make the pattern count as invalid
            // without checking it.
            var parameters = Parameters as VEPLSQLRule96Parameters;
            if (parameters == null)
            {
                return false;
            }
            return IsValidRegexPatternInternal(parameters.RegexPattern);
        }

        public override void Process(VERuleData data)
        {
            // The expressions are built only on the first call after construction or Reset, so a
            // pattern changed in Parameters takes effect only after Reset.
            if (!IsAlreadyProcessed)
            {
                IsAlreadyProcessed = true;
                var parameters = Parameters as VEPLSQLRule96Parameters;
                SetRegularExpression(parameters.RegexPattern, parameters.IsIgnoreCase);
            }

            NamingConvention(data);
        }

        public override void Reset()
        {
            // Makes the next Process call rebuild RegularExpressions from the current parameters.
            IsAlreadyProcessed = false;
        }

        private void NamingConvention(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            NamingConventionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        #region Private methods.
        private void NamingConventionInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Procedure and function names are checked with the same expressions.
            if (string.Equals("procedure_name", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) ||
                string.Equals("function_name", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) )
            {
                var locationInfo = rule.SetLinkLocationInfo ();
                
                    // The name text is read from the source contents at the node's location, not
                    // from the node itself; empty text is skipped without a report.
                    var match = VECodeRuleHelper.GetContent(locationInfo, contents, true);
                    if (!string.IsNullOrEmpty(match))
                    {
                        if (RegularExpressions != null)
                        {
                        // An exception while matching is logged and swallowed, so the walk still
                        // goes on to this node's children and the rest of the tree.
                        try
                        {
                            // Every expression must match; the first one that does not adds a
                            // single result, and the break stops further checks, so a name node is
                            // reported at most once.
                            foreach (var regex in RegularExpressions)
                            {
                                var regMatch = regex.Match(match.TrimByQuotes());
                                if (regMatch != null && !regMatch.Success)
                                {
                                    var failResult = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items) { ReferencedRule = this };
                                    failResults.Add(failResult);
                                    break;
                                }
                            }
                        
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(new Exception(nameof(VEPLSQLRule96) + ".NamingConventionInternal()", ex));
                        }

                    }


                }
            }

            // Children of name nodes are visited as well, so the whole tree is covered whether or
            // not a name matched.
            foreach (var child in rule.Children)
            {
                NamingConventionInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }


        /// <summary>
        /// Tells the base class which parameters type belongs to this rule.
        /// </summary>
        protected override Type GetParameterType()
        {
            return typeof(VEPLSQLRule96Parameters);
        }
        #endregion
    }
}
