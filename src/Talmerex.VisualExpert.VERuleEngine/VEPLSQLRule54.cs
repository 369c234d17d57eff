/*
 * Reports trigger DML event clauses that combine OF column lists in ways this rule rejects.
 * Process walks the whole parse tree. At each dml_event_clause node the direct dml_event_element
 * children go to IsInValid_DML_Events, and a true result adds one match at the clause's location.
 * The test rejects any element with an OF key next to an INSERT or DELETE key, and any clause in
 * which more than one element pairs an update_only_key with an OF key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;


namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// DML events clauses should not include multiple OF clauses
    /// </summary>
    public class VEPLSQLRule54 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "DML events clauses should not include multiple OF clauses";
            }
        }

		/// <summary>
		/// Active, minor maintainability rule for PL/SQL; RemediationCost is set after the chained
		/// constructor has run.
		/// </summary>
		public VEPLSQLRule54()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            RemediationCost = 3;   
        }

        public VEPLSQLRule54( VERuleType cateotry,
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
		/// Traced through IsInValid_DML_Events, the sample's first event, INSERT OF FIRSTNAME,
		/// already pairs an insert key with an OF key, and that alone makes the clause reported.
		/// </summary>
		public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> docPhrases = base.Doc_GetNonCompliantCode();
            
			docPhrases.Add(@"CREATE TRIGGER trgCustomerAdded 
FOR INSERT OF FIRSTNAME OR INSERT OF LASTNAME       <span style=""color:#FF0000"";><b>--Non compliant code (DML events having multiple OF clauses)</b></span>
ON CUSTOMERS

BEGIN
:new.minimunExpense:= 1800;

END trgCustomerAdded;");
			
			return docPhrases;
        }
        
        
		/// <summary>
		/// Appends one compliant trigger sample to the base list.
		/// </summary>
		public override List<string> Doc_GetCompliantCode()
        {
			List<string> docPhrases = base.Doc_GetCompliantCode();

			docPhrases.Add(@"CREATE TRIGGER trgCustomerAdded 
FOR INSERT OF FIRSTNAME, LASTNAME       <span style=""color:#008000"";><b>--Compliant code</b></span>
ON CUSTOMERS

BEGIN
:new.minimunExpense:= 1800;

END trgCustomerAdded;");
			
			return docPhrases;
        }
        
        
         public override void Process(VERuleData data)
        {
            FindMultipleDMLEventsClauses( data);
        }

        private void FindMultipleDMLEventsClauses( VERuleData data)
        {
            // An empty root means nothing was parsed, so the walk is skipped.
            if ( data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindMultipleDMLEventsClausesInternal( data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Depth-first walk: a dml_event_clause is checked, then its children are still visited.
        /// </summary>
        private void FindMultipleDMLEventsClausesInternal( string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if ( string.Equals( "dml_event_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if ( rule.Children.Count > 0)
                {
                    // Only direct children named dml_event_element are taken, and at most one
                    // match is added per clause.
                    var dml_event_elements = rule.Children.Where( c => string.Equals( "dml_event_element", c.RuleName, StringComparison.OrdinalIgnoreCase)).ToList();
                    if ( dml_event_elements != null && dml_event_elements.Count > 0)
                    {
                        if ( IsInValid_DML_Events( dml_event_elements))
                        {
                            var locationInfo = rule.SetLinkLocationInfo();
                            var searchMatch = new SearchMatch( VERuleID, locationInfo, sourceCodeExtractedId);
                            searchMatch.ReferencedRule = this;
                            failResults.Add( searchMatch);
                        }
                    }
                }
            }

            foreach ( var child in rule.Children) 
            {
                FindMultipleDMLEventsClausesInternal( contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Looks only at each element's direct children. Traces: INSERT OF A returns true at that
        /// element; UPDATE OF A OR UPDATE OF B returns true at the second element, where the count
        /// reaches 2, if UPDATE parses as an update_only_key; UPDATE OF A, B is one element and
        /// returns false; an element without OF is never counted.
        /// </summary>
        private bool IsInValid_DML_Events( List<RuleSet> dml_event_elements)
        {
            int countAccepted = 0;

            // combination INSERT, UPDATE, DELETE
            foreach ( var dml_event_element in dml_event_elements)
            {
                bool hasOFKey = false;
                bool insertOrUpdate = false;
                bool hasDeleteKey = false;
                bool hasInsertKey = false;
                // hasUpdateKey starts true and is cleared only by an OF key together with INSERT
                // or DELETE; it does not record whether an update key was seen.
                bool hasUpdateKey = true;

                foreach ( var child in dml_event_element.Children)
                {
                    if ( string.Equals( "of_key", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        hasOFKey = true;
                    }
                    else if ( string.Equals( "update_only_key", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        insertOrUpdate = true;
                    }
                    else if ( string.Equals( "delete_key", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        hasDeleteKey = true;
                    }
                    else if ( string.Equals( "insert_key", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        hasInsertKey = true;
                    }
                }

                if ( hasOFKey && (hasDeleteKey || hasInsertKey))
                {
                    hasUpdateKey = false;
                }

                // A cleared flag ends the test at once with true, before later elements are looked
                // at.
                if ( !hasUpdateKey)
                    return true;

                // countAccepted persists across elements, so a second element holding both an
                // update_only_key and an of_key makes the clause invalid.
                if ( insertOrUpdate && hasOFKey)
                {
                    countAccepted++;

                    if ( countAccepted > 1)
                        return true;
                }
            }

            // No element failed the test.
            return false;
        }
    }
}
