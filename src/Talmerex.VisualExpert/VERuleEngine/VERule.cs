/*
 * Acts as the abstract base for the code rules. Each rule holds its identity, category, impact
 * level, language and match settings, plus optional compiled regexes and protobuf-serialisable
 * parameters. The constructor fixes a numeric Grade from category and impact. Subclasses override
 * hooks such as Process, PostProcess, Reset, the validation methods and the Doc_ example lists,
 * and the base supplies harmless defaults for each. Rule text comes from an attached explanation
 * object when SetCodeRuleExplanation has supplied one, and otherwise from the overridable Doc_
 * methods. Three HTML builders combine that text with code examples, group tags and embedded PNG
 * icons, which are turned into base64 data URIs and cached per instance. The quality-level
 * properties raise PropertyChanged so that bound views follow selection changes.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;


namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Base type for every rule. Only the code-review quality-level properties near the end of the
    /// class raise PropertyChanged; the other properties are plain auto-properties and notify
    /// nobody.
    /// </summary>
    public abstract class VERule : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared match timeout given to every Regex built in this class. A single match that runs
        /// longer than 30 seconds throws RegexMatchTimeoutException instead of blocking the
        /// analysis.
        /// </summary>
        public static readonly TimeSpan RegexMatchTimeOut = TimeSpan.FromSeconds(30.0);

        #region Abstract Members

        /// <summary>
        /// Each concrete rule must supply this short text; the base class never sets it.
        /// </summary>
        public abstract string Description { get; }

        /// <summary>
        /// Filled by the constructor from the concrete type name in upper case, but settable
        /// afterwards, so callers may replace it.
        /// </summary>
        public string VERuleID { get; set; }

        public string Name { get; set; }

        public VERuleType Category { get; set; }

        public VERuleImpactLevel ImpactLevel { get; set; }

        public VELanguage VELanguage { get; set; }

        public bool Active { get; set; }

        public VEMatchType MatchType { get; set; }

        /// <summary>
        /// Read only by the constructor, and only when MatchType is Regex. Changing the list later
        /// has no effect on RegularExpressions until SetRegularExpression is called with the new
        /// patterns.
        /// </summary>
        public List<string> RegexPatterns { get; set; }

        /// <summary>
        /// Used only when the constructor compiles RegexPatterns. The SetRegularExpression
        /// overloads take their own case flag and leave this property unchanged.
        /// </summary>
        public bool IsIgnoreCase { get; set; }

        /// <summary>
        /// Stays null unless the constructor ran with MatchType Regex or SetRegularExpression was
        /// called. Each rebuild replaces the whole list, and patterns that fail to compile are
        /// skipped, so its entries need not line up one-to-one with RegexPatterns.
        /// </summary>
        public List<System.Text.RegularExpressions.Regex> RegularExpressions { get; set; }

        public VEParserItemBase RuleItem { get; set; }

        /// <summary>
        /// Returns the explanation's GroupIds when an explanation is attached; otherwise it builds
        /// a fresh empty list on every read, so adding to that list changes nothing.
        /// </summary>
        public List<string> CodeRuleGroups
        {
            get
            {
                if (CodeRuleExplanation != null)
                {
                    return CodeRuleExplanation.GroupIds;
                }
                return new List<string>();
            }
        }

        /// <summary>
        /// When an explanation is attached, each read overwrites the backing field with the
        /// explanation's text for the current user language. A value assigned through the setter
        /// therefore only survives while no explanation is set.
        /// </summary>
        public string LongDescription
        {
            get
            {
                if (CodeRuleExplanation != null)
                {
                    _longDescription = CodeRuleExplanation.GetDescription(Talmerex.VisualExpert.Common.Language.VEUserLanguage.CurrentLanguage);
                }
                return _longDescription;
            }
            set { _longDescription = value; }
        }

        /// <summary>
        /// Read-only and language dependent; gives an empty string rather than null when no
        /// explanation is attached.
        /// </summary>
        public string Benefits
        {
            get 
            { 
                if (CodeRuleExplanation != null)
                {
                    return CodeRuleExplanation.GetBenefits(Talmerex.VisualExpert.Common.Language.VEUserLanguage.CurrentLanguage);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Both values default to 0 from the constructor's optional arguments and are never
        /// recalculated by this class.
        /// </summary>
        public int TechDebt { get; set; }
        public int RemediationCost { get; set; }

        /// <summary>
        /// True only after SetParameters had to fall back to binary deserialisation; a successful
        /// protobuf read resets it to false.
        /// </summary>
        public bool DeserialisedFromBinary { get; set; }

        /// <summary>
        /// Held as a plain object so each rule can store its own parameter type; GetParameters and
        /// SetParameters convert it to and from bytes.
        /// </summary>
        public object Parameters { get; set; }

        /// <summary>
        /// Determined by the runtime type of the rule, not by whether Parameters currently holds a
        /// value.
        /// </summary>
        public bool HasParameter
        {
            get { return this is IVERuleParameters; }
        }

        /// <summary>
        /// Same type test as HasParameter, against the regex-parameter interface.
        /// </summary>
        public bool HasRegexParameter
        {
            get { return this is IVERuleRegexParameters; }
        }


        #endregion

        #region VERule Specification

        /// <summary>
        /// Supplies the target type for protobuf deserialisation in SetParameters. The base version
        /// throws, so a subclass that keeps it sends every SetParameters call into the binary
        /// fallback path.
        /// </summary>
        protected virtual Type GetParameterType() { throw new InvalidProgramException("Not implemented"); }

        /// <summary>
        /// Serialises Parameters with protobuf as object. Returns null both when Parameters is null
        /// and when serialisation throws; the exception is only traced, so callers cannot tell the
        /// two cases apart.
        /// </summary>
        public byte[] GetParameters()
        {
            try
            {
                if (Parameters != null)
                {
                    return VECommonSerializeHelper.ProtobufSerialize<object>(Parameters);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            return null;
        }

        /// <summary>
        /// Tries protobuf first and binary second. A null array does nothing and leaves Parameters
        /// untouched. If both readers fail, the error is traced and Parameters keeps its previous
        /// value.
        /// </summary>
        public void SetParameters(byte[] parameters)
        {
            try
            {
                if (parameters != null)
                {
                    // Deserialises into the type chosen by the subclass; any exception here,
                    // including the one thrown by the base GetParameterType, moves control to the
                    // catch below.
                    Parameters = VECommonSerializeHelper.ProtobufDeserializeFromBytes(parameters, GetParameterType());
                    DeserialisedFromBinary = false;
                }
            }
            catch
            {
                // Fallback for byte arrays that protobuf could not read, decoded as the parameters
                // interface with the binary serialiser.
                try
                {


                    Parameters = VECommonSerializeHelper.BinaryDeserialize<IVERuleParameters>(parameters);

                    DeserialisedFromBinary = true;

                }
                catch (Exception e)
                {
                    VETraceHelper.WriteException(e);
                }


            }
        }

        /// <summary>
        /// Stores the object as given, with no type check against GetParameterType; the try block
        /// only wraps a field assignment.
        /// </summary>
        public void SetParameter(object objParam)
        {
            try
            {
                Parameters = objParam;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

        }

        private string _longDescription;

        /// <summary>
        /// Sets every descriptive field first, because the regex compilation and the grade
        /// calculation below read those values. Optional arguments default to plain text matching,
        /// case-insensitive matching, no patterns and zero cost figures.
        /// </summary>
        public VERule(VERuleType category, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null, int techDebt = 0, int remediationCost = 0)
        {
            // GetType gives the most derived class, so a subclass named AvoidGotoRule gets the ID
            // "AVOIDGOTORULE".
            VERuleID = GetType().Name.ToUpperInvariant();
            Category = category;
            ImpactLevel = impactLevel;
            VELanguage = veLanguage;
            Active = active;
            IsIgnoreCase = isIgnoreCase;
            RegexPatterns = regexPatterns;
            MatchType = matchType;
            TechDebt = techDebt;
            RemediationCost = remediationCost;

            // Regexes are compiled only for Regex match type; for Text and other match types
            // RegularExpressions stays null here.
            if (MatchType == VEMatchType.Regex)
            {
                InitializeRegularExpression();
            }

            // The icon cache and the quality-level list are created here, so the icon helpers and
            // the CodeReviewQualityLevel setter depend on this constructor having finished.
            iconStringMapping = new Dictionary<string, string>();

            CodeReviewQualityLevels = new List<VECodeReviewQualityLevel>();

            // Runs last because it reads Category and ImpactLevel. It is called only here, so
            // changing either property later leaves Grade at its constructed value.
            CalculateRuleGrade();
        }

        /// <summary>
        /// Multiplies the severity weight by the category weight. A Critical Bug gives 5 × 20 =
        /// 100, a Major Vulnerability 4 × 15 = 60, and anything Information or Metric gives 0.
        /// </summary>
        private void CalculateRuleGrade()
        {
            try
            {
                Grade = GetSevertiyValue() * GetTypeValue();
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Category weights are Bug 20, Vulnerability 15, SecurityWarning 10, Maintainability 5 and
        /// Metric 0; any category not listed also falls to 0.
        /// </summary>
        private int GetTypeValue()
        {
            int GetTypeValue = 0;
            switch (this.Category)
            {
                case VERuleType.Bug:
                    GetTypeValue = 20;
                    break;
                case VERuleType.Maintainability:
                    GetTypeValue = 5;
                    break;
                case VERuleType.Vulnerability:
                    GetTypeValue = 15;
                    break;
                case VERuleType.SecurityWarning:
                    GetTypeValue = 10;
                    break;
                case VERuleType.Metric:
                    GetTypeValue = 0;
                    break;

                default:
                    break;
            }
            return GetTypeValue;
        }

        /// <summary>
        /// Get the value for this element
        /// </summary>
        /// <returns></returns>
        private int GetSevertiyValue()
        {
            // Severity weights are Critical 5, Major 4, Minor 3, Low 2 and Information 0, with
            // unlisted levels also 0. Information therefore zeroes the grade whatever the
            // category.
            int GetSeverityValue = 0;
            switch (this.ImpactLevel)
            {
                case VERuleImpactLevel.Critical:
                    GetSeverityValue = 5;
                    break;
                case VERuleImpactLevel.Major:
                    GetSeverityValue = 4;
                    break;
                case VERuleImpactLevel.Minor:
                    GetSeverityValue = 3;
                    break;
                case VERuleImpactLevel.Low:
                    GetSeverityValue = 2;
                    break;
                case VERuleImpactLevel.Information:
                    GetSeverityValue = 0;
                    break;

                default:
                    break;
            }
            return GetSeverityValue;
        }

        /// <summary>
        /// Initialize regular expression
        /// </summary>
        private void InitializeRegularExpression()
        {
            // Compiles RegexPatterns with the options chosen by IsIgnoreCase. The outer catch
            // traces failures of the whole loop and the inner catch traces failures of single
            // patterns.
            try
            {
                // The list is created before the loop, so even when every pattern fails
                // RegularExpressions is an empty list, not null.
                RegularExpressions = new List<System.Text.RegularExpressions.Regex>();
                // A null RegexPatterns throws when enumerated; the outer catch traces it and
                // leaves the empty list in place.
                foreach (string regex in RegexPatterns)
                {
                    try
                    {
                        System.Text.RegularExpressions.Regex newRegex;
                        // ExplicitCapture makes only named groups capture, Compiled trades
                        // construction time for faster matching, and the shared timeout limits
                        // each match.
                        if (IsIgnoreCase)
                            newRegex = new System.Text.RegularExpressions.Regex(regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.ExplicitCapture
                                | System.Text.RegularExpressions.RegexOptions.Compiled, RegexMatchTimeOut);
                        else
                            newRegex = new System.Text.RegularExpressions.Regex(regex, System.Text.RegularExpressions.RegexOptions.ExplicitCapture
                               | System.Text.RegularExpressions.RegexOptions.Compiled, RegexMatchTimeOut);

                        RegularExpressions.Add(newRegex);
                    }
                    catch (Exception exception)
                    {
                        // A malformed pattern is traced and dropped while the remaining patterns
                        // still compile, so one bad entry does not empty the whole list.
                        VETraceHelper.WriteException(new Exception("VERule.InitializeRegularExpression()", exception));
                    }
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(new Exception("VERule.InitializeRegularExpression()", exception));
            }
        }

        /// <summary>
        /// Replaces any existing regexes with a single one built from the given pattern and case
        /// flag. If the pattern is invalid, the result is an empty list and the error is only
        /// traced.
        /// </summary>
        public void SetRegularExpression(string regexPattern, bool isIgnoreCase)
        {
            try
            {
                RegularExpressions = new List<System.Text.RegularExpressions.Regex>();

                try
                {
                    System.Text.RegularExpressions.Regex newRegex;
                    if (isIgnoreCase)
                        newRegex = new System.Text.RegularExpressions.Regex(regexPattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.ExplicitCapture
                            | System.Text.RegularExpressions.RegexOptions.Compiled, RegexMatchTimeOut);
                    else
                        newRegex = new System.Text.RegularExpressions.Regex(regexPattern, System.Text.RegularExpressions.RegexOptions.ExplicitCapture
                         | System.Text.RegularExpressions.RegexOptions.Compiled, RegexMatchTimeOut);

                    RegularExpressions.Add(newRegex);
                }
                catch (Exception exception)
                {
                    VETraceHelper.WriteException(new Exception("VERule.SetRegularExpression()", exception));
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(new Exception("VERule.SetRegularExpression()", exception));
            }
        }

        /// <summary>
        /// List overload with the same per-pattern skipping as InitializeRegularExpression, but
        /// driven by the arguments instead of the stored RegexPatterns and IsIgnoreCase.
        /// </summary>
        public void SetRegularExpression(List<string> regexPatterns, bool isIgnoreCase)
        {
            try
            {
                RegularExpressions = new List<System.Text.RegularExpressions.Regex>();
                foreach (string regex in regexPatterns)
                {
                    try
                    {
                        System.Text.RegularExpressions.Regex newRegex;
                        if (isIgnoreCase)
                            newRegex = new System.Text.RegularExpressions.Regex(regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.ExplicitCapture
                                | System.Text.RegularExpressions.RegexOptions.Compiled, RegexMatchTimeOut);
                        else
                            newRegex = new System.Text.RegularExpressions.Regex(regex, System.Text.RegularExpressions.RegexOptions.ExplicitCapture
                               | System.Text.RegularExpressions.RegexOptions.Compiled, RegexMatchTimeOut);

                        RegularExpressions.Add(newRegex);
                    }
                    catch (Exception exception)
                    {
                        VETraceHelper.WriteException(new Exception("VERule.SetRegularExpression()", exception));
                    }
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(new Exception("VERule.SetRegularExpression()", exception));
            }
        }

        /// <summary>
        /// Returns false for null or empty input and for any pattern the Regex constructor or a
        /// trial match rejects. For example "(" throws an ArgumentException and gives false, while
        /// "a+" gives true. No options are used here, so case and capture settings do not affect
        /// the check.
        /// </summary>
        public bool IsValidRegexPatternInternal(string regexPattern)
        {
            if (string.IsNullOrEmpty(regexPattern))
                return false;

            try
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(regexPattern, System.Text.RegularExpressions.RegexOptions.None, RegexMatchTimeOut);
                // The trial match against an empty string runs the pattern once under the timeout,
                // so any error at match time is also reported as invalid.
                bool value = regex.IsMatch(string.Empty);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Base rules accept any pattern; rules with regex parameters can override this, for
        /// example by calling IsValidRegexPatternInternal.
        /// </summary>
        public virtual bool IsValidRegexPattern()
        {
            return true;
        }

        /// <summary>
        /// Default validation accepts everything and reports no failing parameter name through the
        /// out argument.
        /// </summary>
        public virtual bool IsValidInput(out string invalidParameter)
        {

            invalidParameter = string.Empty;
            return true;
        }

        /// <summary>
        /// Per-item analysis hook; the base rule does nothing with the data.
        /// </summary>
        public virtual void Process(VERuleData data) { }


        /// <summary>
        /// Second-pass hook; the base returns false, and overriding rules decide what their own
        /// return value means.
        /// </summary>
        public virtual bool PostProcess(VERulePostProcessingData vERulePostProcessingData)
        {
            return false;
        }

        /// <summary>
        /// The base version has no state to clear; subclasses that collect state during Process can
        /// override it.
        /// </summary>
        public virtual void Reset()
        {

        }

        /// <summary>
        /// Returns LongDescription by default, which already prefers the explanation text when one
        /// is attached.
        /// </summary>
        public virtual string Doc_GetCodeRuleDescription()
        {
            return LongDescription;
        }

        public virtual string Doc_GetCodeRuleBenefits()
        {
            return Benefits;
        }



        /// <summary>
        /// Both example lists default to empty, which makes every HTML builder leave out the
        /// matching code-example section.
        /// </summary>
        public virtual List<string> Doc_GetNonCompliantCode()
        {
            return new List<string>();
        }

        public virtual List<string> Doc_GetCompliantCode()
        {
            return new List<string>();
        }

        /// <summary>
        /// Builds the plain documentation page: description, benefits, non-compliant examples and
        /// compliant examples inside one article body. Any exception is traced and an empty string
        /// is returned.
        /// </summary>
        public virtual string GetHTMLDescriptionInformationDocumentation()
        {
            try
            {
                string strDescriptionInfo = string.Empty;
                string strBenefitsInfo = string.Empty;

                // The explanation text, when present, replaces whatever the overridable Doc_
                // method returned.
                string strDescription = Doc_GetCodeRuleDescription();
                if (CodeRuleExplanation != null)
                {
                    strDescription = CodeRuleExplanation.GetDescription(Talmerex.VisualExpert.Common.Language.VEUserLanguage.CurrentLanguage);
                }


                if (!string.IsNullOrEmpty(strDescription))
                {
                    // A string that HTML encoding leaves unchanged holds no characters such as <,
                    // > or &, so it is treated as plain text and split into list items. Anything
                    // else is taken to be markup and inserted as is.
                    if (strDescription == System.Web.HttpUtility.HtmlEncode(strDescription))
                    {
                        // remove empty line
                        string[] strDescriptionSplitted = strDescription.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                        System.Text.StringBuilder strLines = new System.Text.StringBuilder();
                        foreach (string strLine in strDescriptionSplitted)
                        {
                            // Empty lines were dropped by the split, so "A\n\nB" becomes two
                            // items. A trailing '\r' from CRLF text stays inside its item.
                            strLines.Append(string.Format(@"<li>{0}</li>", strLine));
                        }
                        strDescriptionInfo = string.Format(@"<p><strong>Description</strong></p>
                                                        <ul>{0}</ul>", strLines.ToString());
                    }
                    else
                    {
                        // Markup descriptions go into the list element without being split.
                        strDescriptionInfo = string.Format(@"<p><strong>Description</strong></p>
                                                        <ul>{0}</ul>", strDescription.ToString());
                    }
                }

                string strBenefits = Doc_GetCodeRuleBenefits();
                if (CodeRuleExplanation != null)
                {
                    strBenefits = CodeRuleExplanation.GetBenefits(Talmerex.VisualExpert.Common.Language.VEUserLanguage.CurrentLanguage);
                }

                // Benefits text is never split or wrapped; it follows its heading verbatim.
                if (!string.IsNullOrEmpty(strBenefits))
                {
                    strBenefitsInfo = string.Format(@"<p><strong>Key Benefits</strong></p>
{0}", strBenefits.ToString());
                }
                string strNonCompliantCodes = string.Empty;
                var nonCompliantCodes = Doc_GetNonCompliantCode();
                // Each example string gets its own pre block, and the section is left out entirely
                // when the list is empty.
                if (0 < nonCompliantCodes.Count)
                {
                    System.Text.StringBuilder nonCompliantCode = new System.Text.StringBuilder();
                    foreach (string codeLine in nonCompliantCodes)
                    {
                        nonCompliantCode.Append(string.Format(@"<pre>{0}</pre>", codeLine));
                    }
                    strNonCompliantCodes = string.Format(@"<p><strong>Non-compliant Code Example </strong></p>
                                                    {0}", nonCompliantCode.ToString());
                }

                string strCompliantCodes = string.Empty;
                var compliantCodes = Doc_GetCompliantCode();
                if (0 < compliantCodes.Count)
                {
                    System.Text.StringBuilder compliantCode = new System.Text.StringBuilder();
                    foreach (string codeLine in compliantCodes)
                    {
                        compliantCode.Append(string.Format(@"<pre>{0}</pre>", codeLine));
                    }
                    strCompliantCodes = string.Format(@"<p><strong>Compliant Solution</strong></p>
                                                {0}", compliantCode.ToString());
                }
                string ruleCategoryIcon = GetRuleCategoryIcon();
                string ruleImpactLevelIcon = GetRuleImpactLevelIcon();

                var tagIcon = GetTagIcon();
                var groups = string.Join(",", CodeRuleGroups);
                string tagHtml = string.Empty;

            // Placeholder order in this layout puts the benefits ({3}) right after the description
            // ({0}), ahead of the non-compliant ({1}) and compliant ({2}) sections.
            string htmlDocument = string.Format(@"<body>
                                                        <div id=""rule"" class=""main"" style=""margin:20px;"">
                                                            <article class=""blogpost full"">
                                                            <div class=""blogpost-content"">
                                                            {0}
                                                            <br>{3}
                                                            {1}
                                                            {2}
                                                            </div>
                                                        </article>
                                                    </div>
                                                </body>", strDescriptionInfo, strNonCompliantCodes, strCompliantCodes,strBenefitsInfo);
            return htmlDocument;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // Reached only after an exception has been traced.
            return string.Empty;
        }

        /// <summary>
        /// Builds the panel fragment for a website listing. It adds the rule name, the category and
        /// impact labels with icons, and a coloured group tag around the same description, benefits
        /// and example sections. Failures are traced and give an empty string.
        /// </summary>
        public virtual string GetHTMLDescriptionInformationWebsite()
        {
            try
            {
                string strDescriptionInfo = string.Empty;
                string strBenefitsInfo = string.Empty;

                string strDescription = Doc_GetCodeRuleDescription();
                if (CodeRuleExplanation != null)
                {
                    strDescription = CodeRuleExplanation.GetDescription(Talmerex.VisualExpert.Common.Language.VEUserLanguage.CurrentLanguage);
                }

                if (!string.IsNullOrEmpty(strDescription))
                {
                    if (strDescription == System.Web.HttpUtility.HtmlEncode(strDescription))
                    {
                        // remove empty line
                        string[] strDescriptionSplitted = strDescription.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                        System.Text.StringBuilder strLines = new System.Text.StringBuilder();
                        foreach (string strLine in strDescriptionSplitted)
                        {
                            strLines.Append(string.Format(@"<li>{0}</li>", strLine));
                        }
                        strDescriptionInfo = string.Format(@"<p><Strong>Description</Strong></p>
                                                        <ul>{0}</ul>", strLines.ToString());
                    }
                    else
                    {
                        strDescriptionInfo = string.Format(@"<p><Strong>Description</Strong></p>
                                                        <ul>{0}</ul>", strDescription.ToString());
                    }
                }

                string strBenefits = Doc_GetCodeRuleBenefits();
                if (CodeRuleExplanation != null)
                {
                    strBenefits = CodeRuleExplanation.GetBenefits(Talmerex.VisualExpert.Common.Language.VEUserLanguage.CurrentLanguage);
                }

                if (!string.IsNullOrEmpty(strBenefits))
                {
                    strBenefitsInfo = string.Format(@"<p><strong>Key Benefits</strong></p>
{0}", strBenefits.ToString());
                }
                string strNonCompliantCodes = string.Empty;
                var nonCompliantCodes = Doc_GetNonCompliantCode();
                if (0 < nonCompliantCodes.Count)
                {
                    System.Text.StringBuilder nonCompliantCode = new System.Text.StringBuilder();
                    foreach (string codeLine in nonCompliantCodes)
                    {
                        nonCompliantCode.Append(string.Format(@"<pre>{0}</pre>", codeLine));
                    }
                    strNonCompliantCodes = string.Format(@"<p><strong>Non-compliant Code Example </strong></p>
                                                            {0}", nonCompliantCode.ToString());
                }

                string strCompliantCodes = string.Empty;
                var compliantCodes = Doc_GetCompliantCode();
                if (0 < compliantCodes.Count)
                {
                    System.Text.StringBuilder compliantCode = new System.Text.StringBuilder();
                    foreach (string codeLine in compliantCodes)
                    {
                        compliantCode.Append(string.Format(@"<pre>{0}</pre>", codeLine));
                    }
                    strCompliantCodes = string.Format(@"<p><strong>Compliant Code Example</strong></p>
                                                        {0}", compliantCode.ToString());
                }

                string ruleCategoryIcon = GetRuleCategoryIcon();
                string ruleImpactLevelIcon = GetRuleImpactLevelIcon();

                var tagIcon = GetTagIcon();
                var groups = string.Join(",", CodeRuleGroups);
                string tagHtml = string.Empty;
                // The tag span is produced only when the rule belongs to at least one group;
                // otherwise placeholder {8} is empty.
                if (!string.IsNullOrEmpty(groups))
                {
                    // The whole comma-joined group list is passed to the helper. When it returns
                    // no group, the tag keeps an empty colour value.
                    var codeRuleGroup = VECodeRuleGroupHelper.GetCodeRuleGroups(groups);
                    var color = string.Empty;
                    if (codeRuleGroup != null)
                    {
                        color = codeRuleGroup.ColorHex;
                    }
                    tagHtml = string.Format(@"<span class=""tag"" style=""color:{2}""> <!--<i class=""icon-tags""></i>--><img src=""{0}"" /> {1} </span>", tagIcon, groups, color);
                }

                // {0} is the rule name, {1} and {3} are the enum names of category and impact, {2}
                // and {4} are their icons (the impact icon is hidden with display:none), {5} and
                // {9} are description and benefits, {6} and {7} are the examples, and {8} is the
                // tag span.
                string htmlDocument = string.Format(@"<div class=""x_panel"">
              <div class=""x_title"">
                <h2>{0}</h2>
                <ul class=""nav navbar-right panel_toolbox"">
                  <li><img src=""{2}"" /> {1} </li>
                  <li><img src=""{4}"" style=""display: none;"" /> - {3}</li>
                  <!--<li><a class=""collapse-link""><i class=""fa fa-chevron-up""></i></a> </li>
                  <li><a class=""close-link""><i class=""fa fa-close""></i></a> </li>-->
                </ul>
                <div class=""clearfix""></div>
              </div>

              <!--Content Start-->
              <div class=""x_content"">
                <section>
                {5}
                {9}
                  <p>&nbsp;</p>
                {6}
                {7}
        <span class=""tags pull-left""><i class=""icon-tags""></i> Visual Expert 2026</span></pre>
                </section>
                <section id=""tags""><i class=""fa fa-tags""></i>&nbsp;{8}</section>
              </div>
              <!--Content End--> 
            </div>", this.Name, this.Category, ruleCategoryIcon, this.ImpactLevel, ruleImpactLevelIcon, strDescriptionInfo, strNonCompliantCodes, strCompliantCodes, tagHtml, strBenefitsInfo);

                return htmlDocument;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds the full in-application page. It reads its texts through GetRuleDescription and
        /// GetRuleBenefits and adds header labels, icons, the group tag and the rule ID in the
        /// footer. Exceptions are traced and give an empty string.
        /// </summary>
        public virtual string GetHTMLDescriptionInformation()
        {
            try
            {
                string strDescriptionInfo = string.Empty;
                // Same selection as the other builders: the explanation text wins over the Doc_
                // override.
                string strDescription = GetRuleDescription();

                if (!string.IsNullOrEmpty(strDescription))
                {
                    if (strDescription == System.Web.HttpUtility.HtmlEncode(strDescription))
                    {
                        // remove empty line
                        string[] strDescriptionSplitted = strDescription.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                        System.Text.StringBuilder strLines = new System.Text.StringBuilder();
                        foreach (string strLine in strDescriptionSplitted)
                        {
                            // Here plain-text lines become separate paragraphs instead of list
                            // items.
                            strLines.Append(string.Format(@"<p>{0}</p>", strLine));
                        }
                        strDescriptionInfo = string.Format(@"<p><strong>Description</strong></p>
{0}", strLines.ToString());
                    }
                    else
                    {
                        strDescriptionInfo = string.Format(@"<p><strong>Description</strong></p>
{0}", strDescription.ToString());
                    }
                }

                string strBenefitsInfo = string.Empty;

                string strBenefits = GetRuleBenefits();

                if (!string.IsNullOrEmpty(strBenefits))
                {
                    strBenefitsInfo = string.Format(@"<p><strong>Key Benefits</strong></p>
{0}", strBenefits.ToString());
                }


                string strNonCompliantCodes = string.Empty;
                var nonCompliantCodes = Doc_GetNonCompliantCode();
                if (0 < nonCompliantCodes.Count)
                {
                    System.Text.StringBuilder nonCompliantCode = new System.Text.StringBuilder();
                    foreach (string codeLine in nonCompliantCodes)
                    {
                        nonCompliantCode.Append(string.Format(@"<pre>{0}</pre>", codeLine));
                    }
                    strNonCompliantCodes = string.Format(@"<p><strong>Non-compliant Code Example </strong></p>
                                                    {0}", nonCompliantCode.ToString());
                }

                string strCompliantCodes = string.Empty;
                var compliantCodes = Doc_GetCompliantCode();
                if (0 < compliantCodes.Count)
                {
                    System.Text.StringBuilder compliantCode = new System.Text.StringBuilder();
                    foreach (string codeLine in compliantCodes)
                    {
                        compliantCode.Append(string.Format(@"<pre>{0}</pre>", codeLine));
                    }
                    strCompliantCodes = string.Format(@"<p><strong>Compliant Solution</strong></p>
                                                {0}", compliantCode.ToString());
                }
                string ruleCategoryIcon = GetRuleCategoryIcon();
                string ruleImpactLevelIcon = GetRuleImpactLevelIcon();

                var tagIcon = GetTagIcon();
                var groups = string.Join(",", CodeRuleGroups);
                string tagHtml = string.Empty;
                if (!string.IsNullOrEmpty(groups))
                {
                    var codeRuleGroup = VECodeRuleGroupHelper.GetCodeRuleGroups(groups);
                    var color = string.Empty;
                    if (codeRuleGroup != null)
                    {
                        color = codeRuleGroup.ColorHex;
                    }
                    tagHtml = string.Format(@"<span class=""tag"" style=""color:{2}""> <!--<i class=""icon-tags""></i>--><img src=""{0}"" /> {1} </span>", tagIcon, groups, color);
                }

            // The body cancels the browser context menu. {10} is the tag span, {6} and {7} are the
            // category and the hidden impact icon, {8} is the tag icon, {9} is VERuleID and {11}
            // is benefits.
            string htmlDocument = string.Format(@"<body oncontextmenu=""return false;"">
                                                        <div id=""rule"" class=""main"" style=""margin:10px;"">
                                                               <h1>{0}</h1>
                                                            <article class=""blogpost full"">
                                                                <header>
                                                                <div class=""post-info"">
                                                                    {10}
                                                                    <div class=""tags pull-right"" style=""margin-right:15px""><!--<i class=""fa fa-unlock-alt vulnerability""></i>--><img src=""{6}"" /> {1} <!--<i class=""fa fa-arrow-circle-up severe""></i>--><img src=""{7}"" style=""display: none;"" /> - {2} </div>
                                                                 </div>
                                                            </header>
<div class=""blogpost-content"">
{3}
{11}
{4}
{5}
</div>
<footer class=""clearfix"">
                                                                <div class=""tags pull-left""><!--<i class=""icon-tags""></i>--><img src=""{8}"" /><a href=""https://rules.codecheck.example/"">Visual Expert 2026</a></div>
                                                                <div class=""pull-right"" style=""margin-right:15px"">{9}</div>                                                                
                                                                  <div class=""link pull-right"">
                                                                    <div class=""addthis_sharing_toolbox""></div>
                                                                </div>
                                                            </footer>
                                                        </article>
                                                    </div>
                                                </body>", this.Name, this.Category, this.ImpactLevel, strDescriptionInfo, strNonCompliantCodes, strCompliantCodes, ruleCategoryIcon, ruleImpactLevelIcon, tagIcon, this.VERuleID, tagHtml, strBenefitsInfo);
                return htmlDocument;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return string.Empty;
        }

        /// <summary>
        /// Prefers the explanation's benefits for the current language and falls back to the
        /// overridable Doc_ method, which may give null when no explanation exists.
        /// </summary>
        public string GetRuleBenefits()
        {
            string strBenefits = Doc_GetCodeRuleBenefits();
            if (CodeRuleExplanation != null)
            {
                strBenefits = CodeRuleExplanation.GetBenefits(Talmerex.VisualExpert.Common.Language.VEUserLanguage.CurrentLanguage);
            }

            return strBenefits;
        }

        /// <summary>
        /// Same selection rule as GetRuleBenefits, applied to the description.
        /// </summary>
        public string GetRuleDescription()
        {
            string strDescription = Doc_GetCodeRuleDescription();
            if (CodeRuleExplanation != null)
            {
                strDescription = CodeRuleExplanation.GetDescription(Talmerex.VisualExpert.Common.Language.VEUserLanguage.CurrentLanguage);
            }

            return strDescription;
        }

        /// <summary>
        /// Returns a fixed inline data URI used as the img source for group tags; it does not
        /// depend on any rule state.
        /// </summary>
        private object GetTagIcon()
        {
            string imageMetricsPie = @"data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAABO0lEQVQ4T63TIU8DQRAF4DeztSgEFggGVYMnJJgqDBUIQkiw3dUkhBYE+rppcAgSBBJIcFgU/AIcBjDgG9J5ZBPuclybllDW7eTm23l7WcGUS6bsRwFkWfagqitlkORRCKEz7pACiDFy1IeTkCFgMBgs1Gq1DsmdHByHDAEick5yFcD8b+JMjDAJKYBut9tR1TUA9yTnADQBzFTvpRqnAHq93qyZnQFoAHgzs21VTfulEZfb9t4fp3o5whWAjVQ0s/RH+iQXnXMvI4AP7/1sFegDeDKzZVXdJ7mnqqckszJgZp/Ouc1Wq3VTBZ4BvJM8MLMT51yd5LqI3OVAahaRZgjhOq+VI2wBuEjjq6ozs0cRaYvI7XesoeYfE6RNjLEuIg0zexWRS+99P8Z4CCCIyG4+djnS/z2mv77KLwU6pBEc/qQHAAAAAElFTkSuQmCC";
            return imageMetricsPie;
        }

        /// <summary>
        /// Maps the impact level to an embedded PNG and returns it as a data URI; an unlisted level
        /// gives an empty string. If the resource lookup returns null, string.Format leaves only
        /// the "data:image/png;base64," prefix.
        /// </summary>
        public string GetRuleImpactLevelIcon()
        {
            string icon = string.Empty;
            switch (this.ImpactLevel)
            {
                case VERuleImpactLevel.Critical:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "Critical.png"));
                    break;

                case VERuleImpactLevel.Major:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "Major.png"));
                    break;

                case VERuleImpactLevel.Minor:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "Minor.png"));
                    break;
                case VERuleImpactLevel.Low:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "Low.png"));
                    break;
                case VERuleImpactLevel.Information:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "Information.png"));
                    break;
            }

            return icon;
        }

        /// <summary>
        /// Per-instance cache from resource search pattern to base64 text, so each icon is read
        /// from the assembly at most once per rule object.
        /// </summary>
        private Dictionary<string, string> iconStringMapping;

        /// <summary>
        /// Looks up the cache first. On a miss, it opens the first manifest resource whose name
        /// contains the pattern, encodes it and stores the result. A null stream returns null and
        /// writes no cache entry, so the next call tries again.
        /// </summary>
        public string ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly assembly, string searchPattern)
        {
            if (!iconStringMapping.ContainsKey(searchPattern))
            {
                // Matching is by case-sensitive substring, so the first name returned by
                // GetManifestResourceNames that contains the pattern wins even if several match.
                // Callers pass GetExecutingAssembly, which is the assembly holding this class, not
                // the subclass's assembly.
                var resourceName = assembly.GetManifestResourceNames().FirstOrDefault(x => x.Contains(searchPattern));
                using (System.IO.Stream stream = assembly.GetManifestResourceStream(resourceName))
                {
                    if (stream != null)
                    {
                        var toBase64String = ConvertToBase64(stream);
                        iconStringMapping.Add(searchPattern, toBase64String);
                        return toBase64String;
                    }
                }

                return null;
            }

            // Cache hit: the stored text is returned without touching the assembly.
            return iconStringMapping[searchPattern];
        }

        /// <summary>
        /// Seeks to the start and reads Length bytes into a single buffer, so the stream must be
        /// seekable and its length must fit in an int.
        /// </summary>
        public static string ConvertToBase64(System.IO.Stream stream)
        {
            byte[] streamData = new byte[stream.Length];
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            stream.Read(streamData, 0, (int)stream.Length);

            return Convert.ToBase64String(streamData);
        }

        /// <summary>
        /// Chooses one of five bug icons by impact level; an unlisted level gives an empty string.
        /// </summary>
        public string GetBugRuleCategoryIcon()
        {
            string icon = string.Empty;
            switch (this.ImpactLevel)
            {
                case VERuleImpactLevel.Critical:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "bug-critical.png"));
                    break;

                case VERuleImpactLevel.Major:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "bug-major.png"));
                    break;

                case VERuleImpactLevel.Minor:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "bug-minor.png"));
                    break;
                case VERuleImpactLevel.Low:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "bug-low.png"));
                    break;
                case VERuleImpactLevel.Information:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "bug-information.png"));
                    break;
            }

            return icon;
        }

        /// <summary>
        /// Same impact-to-file mapping as the bug icons, using the maintainability image set.
        /// </summary>
        public string GetMaintainabilityRuleCategoryIcon()
        {
            string icon = string.Empty;
            switch (this.ImpactLevel)
            {
                case VERuleImpactLevel.Critical:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "maintainability-critical.png"));
                    break;

                case VERuleImpactLevel.Major:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "maintainability-major.png"));
                    break;

                case VERuleImpactLevel.Minor:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "maintainability-minor.png"));
                    break;
                case VERuleImpactLevel.Low:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "maintainability-low.png"));
                    break;
                case VERuleImpactLevel.Information:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "maintainability-information.png"));
                    break;
            }

            return icon;
        }

        /// <summary>
        /// Same mapping again, using the vulnerability image set.
        /// </summary>
        public string GetVulnerabilityRuleCategoryIcon()
        {
            string icon = string.Empty;
            switch (this.ImpactLevel)
            {
                case VERuleImpactLevel.Critical:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "vulnerability-critical.png"));
                    break;

                case VERuleImpactLevel.Major:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "vulnerability-major.png"));
                    break;

                case VERuleImpactLevel.Minor:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "vulnerability-minor.png"));
                    break;
                case VERuleImpactLevel.Low:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "vulnerability-low.png"));
                    break;
                case VERuleImpactLevel.Information:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "vulnerability-information.png"));
                    break;
            }

            return icon;
        }

        /// <summary>
        /// Same mapping again, using the warning image set for security-warning rules.
        /// </summary>
        public string GetSecurityWarningRuleCategoryIcon()
        {
            string icon = string.Empty;
            switch (this.ImpactLevel)
            {
                case VERuleImpactLevel.Critical:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "warning-critical.png"));
                    break;

                case VERuleImpactLevel.Major:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "warning-major.png"));
                    break;

                case VERuleImpactLevel.Minor:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "warning-minor.png"));
                    break;
                case VERuleImpactLevel.Low:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "warning-low.png"));
                    break;
                case VERuleImpactLevel.Information:
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "warning-information.png"));
                    break;
            }

            return icon;
        }


        /// <summary>
        /// The category selects the icon family, and inside each family the impact level selects
        /// the file. An unlisted category gives an empty string.
        /// </summary>
        public string GetRuleCategoryIcon()
        {
            string icon = string.Empty;
            switch (this.Category)
            {
                case VERuleType.Bug:
                    icon = GetBugRuleCategoryIcon();
                    break;

                case VERuleType.Maintainability:
                    icon = GetMaintainabilityRuleCategoryIcon();
                    break;

                case VERuleType.Vulnerability:
                    icon =  GetVulnerabilityRuleCategoryIcon();
                    break;

                case VERuleType.SecurityWarning:
                    icon = GetSecurityWarningRuleCategoryIcon();
                    break;

                case VERuleType.Metric:
                    // Metric rules use one icon whatever their impact level.
                    icon = string.Format("data:image/png;base64,{0}", ReadEmbeddedRessourceAndGetBase64String(System.Reflection.Assembly.GetExecutingAssembly(), "metrics-pie.png")); 
                    break;
            }

            return icon;
        }
        #endregion
        #region INotifyPropertyChange Events

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Can be set only through SetCodeRuleExplanation. Most text properties and all the HTML
        /// builders check it first and prefer its language-specific text.
        /// </summary>
        public VECodeRuleExplanation CodeRuleExplanation
        {
            get;
            private set;
        }

        /// <summary>
        /// Attaches or replaces the explanation, and null detaches it. No PropertyChanged event is
        /// raised, so bound views see new text only when they read again.
        /// </summary>
        public void SetCodeRuleExplanation(VECodeRuleExplanation veExplanation)
        {
            try
            {
                CodeRuleExplanation = veExplanation;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }
        /// <summary>
        /// Does nothing while there are no subscribers; otherwise raises the event with this rule
        /// as sender.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private int codeReviewQualityLevelIndex;
        /// <summary>
        /// Raises a change event on every assignment, even when the value is the same; the
        /// CodeReviewQualityLevel setter also updates it.
        /// </summary>
        public int CodeReviewQualityLevelIndex
        {
            get
            {
                return codeReviewQualityLevelIndex;
            }
            set
            {
                this.codeReviewQualityLevelIndex = value;
                OnPropertyChanged("CodeReviewQualityLevelIndex");
            }
        }

        public void SetCodeReviewQualityLevel(List<VECodeReviewProfile> selectedCodeReviewProfile)
        { 

        }

        private VECodeReviewQualityLevel codeReviewQualityLevel;
        /// <summary>
        /// Null assignments are ignored completely, with no change and no event. A non-null level
        /// is stored, and its position in CodeReviewQualityLevels is looked up by Id.
        /// </summary>
        public VECodeReviewQualityLevel CodeReviewQualityLevel
        {
            get
            {
                return codeReviewQualityLevel;
            }
            set
            {
                if (value != null)
                {
                    codeReviewQualityLevel = value;
                    if (codeReviewQualityLevel !=null)
                    {
                        // Matching is by Id, not by reference, so an equal-Id copy also selects
                        // its entry. For example, with levels whose Ids are 1 and 2, assigning a
                        // level with Id 2 sets the index to 1.
                        VECodeReviewQualityLevel FoundCodeReviewQualityLevel = this.CodeReviewQualityLevels.FirstOrDefault(x => x.Id == codeReviewQualityLevel.Id);
                        if (FoundCodeReviewQualityLevel != null)
                        {
                            int index = this.CodeReviewQualityLevels.IndexOf(FoundCodeReviewQualityLevel);
                            CodeReviewQualityLevelIndex = index;
                        }

                    }

                    // The index event, when one is raised, fires before this one. If no Id
                    // matched, the index keeps its old value but this event still fires.
                    OnPropertyChanged("CodeReviewQualityLevel");
                }

            }
        }

        private List<VECodeReviewQualityLevel> codeReviewQualityLevels;

        /// <summary>
        /// Starts as an empty list from the constructor. Replacing the list raises an event but
        /// does not recompute CodeReviewQualityLevelIndex.
        /// </summary>
        public List<VECodeReviewQualityLevel> CodeReviewQualityLevels
        {
            get
            {
                return codeReviewQualityLevels;
            }
            set
            {
                codeReviewQualityLevels = value;
                OnPropertyChanged("CodeReviewQualityLevels");
            }
        }

        /// <summary>
        /// Set only by CalculateRuleGrade during construction; the range is 0 to 100.
        /// </summary>
        public int Grade { get; private set; }

        #endregion

    }
}
