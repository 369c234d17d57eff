using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Represents the compliance to the following rule for PL/SQL langagage :
    /// WHEN OTHERS clauses should be used for exception handling
    /// </summary>
    public class VEPLSQLRule146 : VECodeRule
    {
        #region Properties

        /// <summary>
        /// Gets the translation textual representation value of the rule
        /// </summary>
        /// <value>The description</value>
        public override string Description
        {
            get
            {
                // This text is the rule's display description, so changing it changes what users
                // see for violations.
                return "WHEN OTHERS clauses should be used for exception handling";
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the Talmerex.VisualExpert.VERuleEngine.VEPLSQLRule146 class
        /// </summary>
        public VEPLSQLRule146() : this(VERuleType.Maintainability, VERuleImpactLevel.Critical, VELanguage.Pl_Sql, true)
        {
            // This sets the technical debt weight for this rule only when the parameterless
            // constructor is used.
            TechDebt = 3;
        }

        /// <summary>
        /// Initializes a new instance of the Talmerex.VisualExpert.VERuleEngine.VEPLSQLRule146 class
        /// </summary>
        /// <param name="cateotry">The rule category</param>
        /// <param name="impactLevel">The severity level of the rule violation</param>
        /// <param name="veLanguage">The language instance of a rule</param>
        /// <param name="active">true to activate the rule; false otherwise</param>
        /// <param name="matchType">Indicates whether to match the entire SQL.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VEPLSQLRule146(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion Constructors

        /// <summary>
        /// One example is appended to the base list. Its handler names a specific exception and has
        /// no OTHERS branch, which is the shape this rule reports.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> doc = base.Doc_GetNonCompliantCode();

            // The doubled quotes are verbatim-string escapes for the HTML style attribute.
            doc.Add(@"BEGIN
	FOR i IN 1 .. CUSTOMER_TABLE.COUNT  
		LOOP	
			EXIT WHEN CUSTOMER_TABLE(i).Id > 25; 
			IF CUSTOMER_TABLE(i) IS NOT NULL THEN
				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );
			END IF;
			
		END LOOP;
EXCEPTION
  WHEN ERRORS THEN          <span style=""color:#FF0000"";><b>--Non compliant code (WHEN OTHERS clauses is not used for exception handling)</b></span>
	    error_message := SQLERRORMSG;
        DBMS_OUTPUT.PUT_LINE (error_message);	    
        RETURN;
END CUSTOMER_TABLE_ITERATION;");

            return doc;
        }

        /// <summary>
        /// This is the same block as the non-compliant example with an added WHEN OTHERS handler,
        /// showing that a named handler is still allowed alongside the catch-all.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> doc = base.Doc_GetCompliantCode();

            doc.Add(@"BEGIN
	FOR i IN 1 .. CUSTOMER_TABLE.COUNT  
		LOOP	
			EXIT WHEN CUSTOMER_TABLE(i).Id > 25; 
			IF CUSTOMER_TABLE(i) IS NOT NULL THEN
				DBMS_OUTPUT.PUT( i || ' = (' || CUSTOMER_TABLE(i).Name || ', ' || CUSTOMER_TABLE(i).PhoneNumber || ')' );
			END IF;
			
		END LOOP;
EXCEPTION
    WHEN ERRORS THEN          
        error_message := SQLERRORMSG;
        DBMS_OUTPUT.PUT_LINE (error_message);	    
        RETURN;
    WHEN OTHERS THEN          <span style=""color:#008000;"";><b>--Compliant code (WHEN OTHERS clauses is used for exception handling)</b></span>
        error_message := SQLERRORMSG;
        DBMS_OUTPUT.PUT_LINE (error_message);		   
        RETURN;
END CUSTOMER_TABLE_ITERATION;");

            return doc;
        }

        #region Public or Internal Methods

        /// <summary>
        /// Checks if the source code file has any of the failing results
        /// for the rule.
        /// </summary>
        /// <param name="data">The interface data for the rule</param>
        public override void Process(VERuleData data)
        {
            // Findings are appended to data.FailResults.
            FindExceptionHandlerWithoutWhenOtherClause(data);
        }

        #endregion Public or Internal Methods
        #region Private Methods

        /// <summary>
        /// Find the exception_clause to match the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindExceptionHandlerWithoutWhenOtherClause(VERuleData data)
        {
            // An empty root means there is no parsed content, so no results are produced.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            //Process all rules         
            FindExceptionHandlerWithoutWhenOtherClauseInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds the exception_clause to match the specified data.
        /// </summary>
        /// <param name="contents">The contents.</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        private void FindExceptionHandlerWithoutWhenOtherClauseInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only exception_clause nodes are judged. A clause with zero exception_handler
            // children yields an empty list and is therefore reported.
            if (string.Equals("exception_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only direct children named exception_handler are collected. Handlers nested
                // deeper are not considered for this clause.
                var exception_handlers = rule.Children.Where(c => string.Equals(c.RuleName, "exception_handler", StringComparison.OrdinalIgnoreCase)).ToList();

                // The whole exception clause is reported once, not each handler in it.
                if(!IsValidExceptionClause(contents, exception_handlers))
                {
                    VELocationInfo locInfo = rule.SetLinkLocationInfo();
                    SearchMatch failResult = new SearchMatch(VERuleID, locInfo, sourceCodeExtractedId, FindMatch.Items);
                    failResult.ReferencedRule = this;
                    failResults.Add(failResult);
                }
            }

            // The walk recurses below a reported clause as well, so nested blocks with their own
            // exception clauses are judged separately.
            foreach (var node in rule.Children)
            {
                FindExceptionHandlerWithoutWhenOtherClauseInternal(contents, node, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// This returns true if any handler's first exception_name child reads OTHERS in any letter
        /// case. A null or empty list returns false.
        /// </summary>
        private bool IsValidExceptionClause(string contents, List<RuleSet> exception_handlers)
        {
            bool hasWhenOtherClause = false;

            if(exception_handlers != null)
            {
                foreach(var handler in exception_handlers)
                {
                    // Only the first exception_name is checked. A handler written as WHEN A OR
                    // OTHERS would count only if OTHERS came first.
                    var exceptionNameNode = handler.Children.FirstOrDefault(c => string.Equals(c.RuleName, "exception_name", StringComparison.OrdinalIgnoreCase));

                    if (exceptionNameNode != null)
                    {

                        // The handler text is taken from the source contents using the node's
                        // location. An empty result is treated as not OTHERS.
                        string name = exceptionNameNode.GetContent(contents, true);

                        if (!string.IsNullOrEmpty(name))
                        {
                            // The comparison is exact apart from case, so any surrounding
                            // characters in the extracted text prevent a match.
                            if (string.Equals("OTHERS", name, StringComparison.OrdinalIgnoreCase))
                            {
                                hasWhenOtherClause = true;
                            }
                        }

                    }
                }

            }

            return hasWhenOtherClause;
        }

        #endregion Private Methods
    }
}
