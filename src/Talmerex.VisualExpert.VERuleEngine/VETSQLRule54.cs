namespace  Talmerex.VisualExpert.VERuleEngine
{
    using Talmerex.VisualExpert.Engine.Tools;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.Common;
    using ProtoBuf;
    using Talmerex.VisualExpert.Common.Code_Rule_Engine;
    using Talmerex.VisualExpert.CodeRules;
    using System;
    
    /// <summary>
    /// Local variable and parameter names should comply with a naming convention
    /// </summary>
    public class VETSQLRule54 : VECodeRule, IVERuleRegexParameters
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule54"/> class.
        /// </summary>
        public VETSQLRule54()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, true) 
        {
             // The default constructor installs default parameters so that Process always finds a
             // pattern to compile.
             var pms = new VETSQLRule54Parameters();
            this.SetParameter(pms);
            this.TechDebt = 5;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule54"/> class.
        /// </summary>
        /// <param name="matchType">Match type</param>
        /// <param name="regexPatterns">List of regex pattern</param>
        /// <param name="isIgnoreCase">is ignore case</param>
        /// <param name="cateotry">Category</param>
        /// <param name="impactLevel">Impact level</param>
        public VETSQLRule54(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) 
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion Constructors


        #region Variables
        /// <summary>
        /// Gets or sets a value indicating whether this instance is already processed.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is already processed; otherwise, <c>false</c>.
        /// </value>
        public bool IsAlreadyProcessed
        {
            set;
            get;
        }
        #endregion 

        #region Methods

        #region Public methods

        /// <summary>
        /// Get VE Rule Description
        /// </summary>
        public override string Description
        {
            get { return "Local variable and parameter names should comply with a naming convention"; }
        }

        /// <summary>
        /// Get for html display only
        /// </summary>
        /// <returns>The Non Compliant Code</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var listWithRuleType = base.Doc_GetNonCompliantCode();

            listWithRuleType.Add("CREATE Procedure [DATA].sp_GetFullname\r\n@fname nvarchar(10),\r\n@mname nvarchar(10)," +
                "\r\n@@lname nvarchar(10) <span style=\"color:#FF0000\";><b> --Non compliant code (Procedure parameter name is not comply with a naming convention)</b></span>" +
                "\r\nAS\r\nBEGIN\r\n    select [DATA].[GetFullName](@fname, @mname)\r\nEND");

            return listWithRuleType;
        }


        /// <summary>
        /// Get for html display only
        /// </summary>
        /// <returns>The Compliant Code</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            var listWithRuleType = base.Doc_GetCompliantCode();

            listWithRuleType.Add("CREATE Procedure [DATA].sp_GetFullname\r\n@fname nvarchar(10),\r\n@lname nvarchar(10) " +
                "<span style=\"color:#008000;\";><b> --Compliant code (Procedure parameter name is comply with a naming convention)</b></span>" +
                "\r\nAS\r\nBEGIN\r\n    select [DATA].[GetFullName](@fname, @lname)\r\nEND");

            return listWithRuleType;
        }

        /// <summary>
        /// Check if the regex pattern is valid or not
        /// </summary>
        /// <returns>Result of the validation</returns>
        public override bool IsValidRegexPattern()
        {
            // Parameters can be replaced from outside with another type or with null, and that
            // counts as an invalid pattern.
            var parm = this.Parameters as VETSQLRule54Parameters;
            if (parm == null)
            {
                return false;
            }
    
            return base.IsValidRegexPatternInternal(parm.RegexPattern);
        }

        /// <summary>
        /// Process SqlNamingConvention
        /// </summary>
        /// <param name="data">Data</param>
        public override void Process(VERuleData data)
        {
            // Compiles the configured pattern only on the first Process after construction or
            // Reset. A pattern changed later takes effect only after Reset.
            if (!this.IsAlreadyProcessed)
            {
                this.IsAlreadyProcessed = true;
                var parm = this.Parameters as VETSQLRule54Parameters;
                // Parameters are cast without a null check here, so they must be
                // VETSQLRule54Parameters by this point.
                this.SetRegularExpression(parm.RegexPattern, parm.IsIgnoreCase);
            }

            // Unlike the flag-guarded rules, the naming check runs on every Process call, because
            // it walks the current file's tree.
            this.LocalVariableAndParameterNamingConvention(data);
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public override void Reset()
        {
            this.IsAlreadyProcessed = false;
        }

        /// <summary>
        /// Checks the local variable and parameter naming convention.
        /// </summary>
        /// <param name="data">The data.</param>
        private void LocalVariableAndParameterNamingConvention(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0) 
            {
                return;
            }

            LocalVariableAndParameterNamingConventionInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }


        /// <summary>
        /// Move within the AST tree to check the naming convention of procedure and function parameters
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted identifier.</param>
        private void LocalVariableAndParameterNamingConventionInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {

            //// Procedure parameter Naming Conventions
            if (string.Equals("create_procedure_statement", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0) 
                {
                    // For procedures, the parameter_details nodes are direct children of the
                    // create statement.
                    var parameters = (from c in rule.Children where string.Equals("parameter_details", c.RuleName, System.StringComparison.OrdinalIgnoreCase) select c).ToList();
                    this.CheckParameterNamingConvention(parameters, contents, failResults, sourceCodeExtractedId);
                }
            }
            else if (string.Equals("function_parameter_details", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0) 
                {
                    // Function parameters sit under a separate function_parameter_details node,
                    // which the recursion below reaches.
                    var parameters = (from c in rule.Children where string.Equals("function_parameter", c.RuleName, System.StringComparison.OrdinalIgnoreCase) select c).ToList();
                    this.CheckParameterNamingConvention(parameters, contents, failResults, sourceCodeExtractedId);
                }
            }

            // Recurively call the find method for the node tree
            foreach (var item in rule.Children)
            {
                // Recursion also revisits the parameter nodes themselves, which is harmless
                // because only the two parent node kinds trigger a check.
                this.LocalVariableAndParameterNamingConventionInternal(item, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Checks the parameter naming convention.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted identifier.</param>
        private void CheckParameterNamingConvention(List<RuleSet> parameters, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {            
            foreach (RuleSet rs in parameters)
            {
                var linkInfo = rs.SetLinkLocationInfo();
                // The text of the whole parameter node is matched, type included. This is why the
                // default pattern anchors only the start, so "@fname nvarchar(10)" matches
                // "^@[a-zA-Z0-9_]+".
                var pName = linkInfo.GetContent(contents, true);
                if (string.IsNullOrEmpty(pName))
                {
                    continue;
                }

                try
                {
                    // use regular expression to check quote entries of name like '^@[a-zA-Z0-9_]+'
                    if (this.RegularExpressions != null)
                    {
                        foreach (var regex in this.RegularExpressions)
                        {
                            // Quotes around the name are trimmed before matching.
                            var match = regex.Match(pName.TrimByQuotes());
                            if (match != null)
                            {
                                // A parameter fails if any one of the configured expressions does
                                // not match it. With the default pattern, "@@lname" fails because
                                // the second character is not a letter, digit or underscore.
                                if (!match.Success)
                                {
                                    var searchMatch = new SearchMatch(this.VERuleID, linkInfo, sourceCodeExtractedId, FindMatch.Items);
                                    searchMatch.ReferencedRule = this;
                                    failResults.Add(searchMatch);
                                    // Only one failure is reported per parameter, even when
                                    // several expressions reject it.
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                     // A failure on one parameter is logged and the loop moves on to the next
                     // parameter.
                     VETraceHelper.WriteException(new Exception("VETSQLRule54.CheckParameterNamingConvention", e));
                }
            }
        }

        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <returns>return the parameter type</returns>
        protected override System.Type GetParameterType()
        {
            return typeof(VETSQLRule54Parameters);
        }
        #endregion Public methods
        #endregion Methods
    }

    /// <summary>
    /// Data attributes for VETSQLRule54
    /// </summary>
    [ProtoContract]
    [System.Serializable()]
    public class VETSQLRule54Parameters : IVERuleRegexParameters
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule54Parameters" /> class.
        /// </summary>
        public VETSQLRule54Parameters()
        {
            // The default pattern requires a leading @ followed by at least one word character.
            // The match is case-insensitive by default.
            this.RegexPattern = "^@[a-zA-Z0-9_]+";
            this.IsIgnoreCase = true;
        }

        /// <summary>
        /// Gets or sets the regex pattern.
        /// </summary>
        /// <value>
        /// The regular expression.
        /// </value>
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("RegexPattern")]
        [VERLocalizedDescription("RegexPattern")]
        [ProtoMember(1)]
        public string RegexPattern
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is ignore case.
        /// </summary>
        /// <value>
        /// if <c>true</c> [is ignore case]; otherwise, <c>false</c>.
        /// </value>
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IsIgnoreCase")]
        [VERLocalizedDescription("IsIgnoreCase")]
        [ProtoMember(2, IsRequired = true)]  
        public bool IsIgnoreCase
        {
            get;
            set;
        }
    }
}
