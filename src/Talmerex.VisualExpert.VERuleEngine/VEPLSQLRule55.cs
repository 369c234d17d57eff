/*
 * Reports a RETURN statement in the statement list of a package body's body section when another
 * statement follows it. Process walks the whole parse tree. At each package_body node it takes the
 * first child named body, then that body's first seq_of_statements child, and scans the statements
 * in order. A statement whose single child is a return_statement arms a pending match at the
 * return's location. The match is added when the next statement is reached, so a RETURN that ends
 * the list adds nothing, and each package body adds at most one match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;


namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// PACKAGE BODY initialization sections should not contain RETURN statements
    /// </summary>
    public class VEPLSQLRule55 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "PACKAGE BODY initialization sections should not contain RETURN statements";
            }
        }

		/// <summary>
		/// Active, minor maintainability rule for PL/SQL; RemediationCost is set after the chained
		/// constructor has run.
		/// </summary>
		public VEPLSQLRule55()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            RemediationCost = 2;   
        }

        public VEPLSQLRule55( VERuleType cateotry,
                              VERuleImpactLevel impactLevel,
                              VELanguage veLanguage,
                              bool active,
                              VEMatchType matchType = VEMatchType.Text,
                              bool isIgnoreCase = true,
                              List<string> regexPatterns = null)
            : base( cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }
        	
		/// <summary>
		/// In this sample, statements follow the RETURN in the trailing BEGIN block, which the scan
		/// needs in order to report it; the RETURN inside the function is not a direct statement of
		/// that block.
		/// </summary>
		public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> docPhrases = base.Doc_GetNonCompliantCode();
            
			docPhrases.Add(@"CREATE OR REPLACE PACKAGE BODY CUSTOMER_PACKAGE 
AS
 	function GetCompleteCustomerDetails(customerId In INTEGER)
		return CUSTOMER_T 
		Is
		BEGIN
			Select FIRSTNAME, LASTNAME, AREA, CITY Into CUSTOMER_T.FirstName, CUSTOMER_T.LastName, CUSTOMER_T.Area, CUSTOMER_T.City FROM CUSTOMERS Where Id = customerId;
			RETURN CUSTOMER_T; 
	END GetCompleteCustomerDetails;

	BEGIN
		DBMS_OUTPUT.PUT('Loading  CUSTOMER_PACKAGE');
		RETURN;         <span style=""color:#FF0000"";><b>--Non compliant code (PACKAGE BODY initialization sections contain RETURN statements)</b></span>
		DBMS_OUTPUT.PUT('Junk code CUSTOMER_PACKAGE');
		Select FIRSTNAME, LASTNAME, AREA, CITY FROM CUSTOMERS;
END CUSTOMER_PACKAGE");

			return docPhrases;
        }
        
        
		/// <summary>
		/// Appends the same package body without the RETURN in its trailing block.
		/// </summary>
		public override List<string> Doc_GetCompliantCode()
        {
			List<string> docPhrases = base.Doc_GetCompliantCode();
			
			docPhrases.Add(@"CREATE OR REPLACE PACKAGE BODY CUSTOMER_PACKAGE 
AS
 	function GetCompleteCustomerDetails(customerId In INTEGER)
		return CUSTOMER_T 
		Is
		BEGIN
			Select FIRSTNAME, LASTNAME, AREA, CITY Into CUSTOMER_T.FirstName, CUSTOMER_T.LastName, CUSTOMER_T.Area, CUSTOMER_T.City FROM CUSTOMERS Where Id = customerId;
			RETURN CUSTOMER_T; 
	END GetCompleteCustomerDetails;

	BEGIN <span style=""color:#008000"";><b>--Compliant code</b></span>
		DBMS_OUTPUT.PUT('Loading  CUSTOMER_PACKAGE');
		DBMS_OUTPUT.PUT('Junk code CUSTOMER_PACKAGE');
		Select FIRSTNAME, LASTNAME, AREA, CITY FROM CUSTOMERS;
END CUSTOMER_PACKAGE");

			return docPhrases;
        }
        
        
        public override void Process(VERuleData data)
        {
            FindRETURNStatementsPACKAGEBODYInitialization(data);
        }

        private void FindRETURNStatementsPACKAGEBODYInitialization( VERuleData data)
        {
            // An empty root means nothing was parsed, so the walk is skipped.
            if ( data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindRETURNStatementsPACKAGEBODYInitializationInternal( data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Depth-first walk; the children of a package_body are still visited after it is checked.
        /// </summary>
        private void FindRETURNStatementsPACKAGEBODYInitializationInternal( string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
			if ( string.Equals( "package_body", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only the first direct child named body is taken, and within it only the first
                // seq_of_statements child, so statements inside nested blocks are not scanned.
                var body = rule.Children.FirstOrDefault( c => string.Equals( c.RuleName, "body", StringComparison.OrdinalIgnoreCase));
                if ( body != null)
                {
                    var seq_of_statements = body.Children.FirstOrDefault( c => string.Equals( c.RuleName, "seq_of_statements", StringComparison.OrdinalIgnoreCase));
                    var exists = false;
                    // Placeholder: it is replaced by a located match before exists becomes true,
                    // so this instance is never added.
                    var searchMatch = new SearchMatch( VERuleID);

                    if ( seq_of_statements != null && seq_of_statements.Children.Count > 0)
                    {
                        for ( int i = 0; i < seq_of_statements.Children.Count; i++)
                        {
                            var seqStatement = seq_of_statements.Children[i];
                            // A pending RETURN from the previous statement is reported now that a
                            // following statement exists, and the scan stops there. Example:
                            // RETURN; followed by a DBMS_OUTPUT.PUT call reports the RETURN when
                            // the PUT call is reached, and RETURN; RETURN; reports the first one.
                            if ( exists)
                            {
                                searchMatch.ReferencedRule = this;
                                failResults.Add( searchMatch);
                                exists = false;
                                break;
                            }

                            // A statement counts as a RETURN only when its single direct child is
                            // a return_statement.
                            if ( seqStatement.Children.Count == 1 && string.Equals( "return_statement", seqStatement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                            {
								var locationInfo = seqStatement.Children[0].SetLinkLocationInfo();
                                searchMatch = new SearchMatch( VERuleID, locationInfo, sourceCodeExtractedId);
                                exists = true;
                            }
                        }
                    }
                }
            }

            // Recursion continues into every child regardless of the result above.
            foreach ( var child in rule.Children) 
            {
                FindRETURNStatementsPACKAGEBODYInitializationInternal( contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
