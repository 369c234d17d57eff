using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Explicitly opened cursors should be closed
    /// </summary>
    public class VEPLSQLRule175 : VECodeRule
    {
        public const string Open_statement = "open_statement";
        public const string Close_statement = "close_statement";

        /// <summary>
        /// Gets the rule description.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Explicitly opened cursors should be closed";
            }
        }

        public VEPLSQLRule175() : this(VERuleType.Bug, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true){RemediationCost = 3; }

        public VEPLSQLRule175(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }

        /// <summary>
        /// Non compliant code to show in the Rules Repository.
        /// </summary>
        /// <returns>A text that represents a non compliant code.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> textList = base.Doc_GetNonCompliantCode();

            textList.Add(@"DECLARE
CURSOR cur_dept (departmentId INTEGER) RETURN departments%ROWTYPE IS  -- Define cur_dept,
    SELECT * FROM departments              -- repeating return type
    WHERE department_id = departmentId;	
	
BEGIN
  OPEN cur_dept;        <span style=""color:#FF0000"";><b>--Non compliant code (Explicit open cursor is not closed)</b></span>
  FETCH cur_dept INTO temp1;
    IF NOT cur_dept%FOUND THEN 
        DBMS_OUTPUT.PUT_LINE('Not Found !!');
    ELSE
        DBMS_OUTPUT.PUT_LINE('Department Found: ' || temp1);
    END IF;
END; "
);
        return textList;
        }

        /// <summary>
        /// Compliant code to show in the Rules Repository.
        /// </summary>
        /// <returns>A text that represents a compliant code.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> textList = base.Doc_GetCompliantCode();

            textList.Add(@"DECLARE
CURSOR cur_dept (departmentId INTEGER) RETURN departments%ROWTYPE IS  -- Define cur_dept,
    SELECT * FROM departments              -- repeating return type
    WHERE department_id = departmentId;	
	
BEGIN
  OPEN cur_dept;        <span style=""color:#008000;"";><b>--Compliant code (Explicit open cursor is closed at the end)</b></span>
  FETCH cur_dept INTO temp1;
    IF NOT cur_dept%FOUND THEN
        DBMS_OUTPUT.PUT_LINE('Not Found !!');
    ELSE
        DBMS_OUTPUT.PUT_LINE('Department Found: ' || temp1);
    END IF;
CLOSE cur_dept;
END; "
);
            return textList;
        }

        /// <summary>
        /// The entry function that starts the check engine.
        /// </summary>
        /// <param name="data">The instance contains all parameters the function needs.</param>
        public override void Process(VERuleData data)
        {
            FindExplicitlyOpenedCursorsNotClosed(data);
        }

        /// <summary>
        /// Searches and collects all Explicitly Opened Cursors that are not closed in the provided contents.
        /// </summary>
        /// <param name="data">VERuleData object that contains the source code and fail results.</param>
        private void FindExplicitlyOpenedCursorsNotClosed(VERuleData data)
        {
            // An empty tree means nothing was parsed, so there is nothing to report.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            RuleSet currentBodyRule = null;

            // Open statements are grouped first by the body block they occur in and then by cursor
            // name, so a CLOSE only cancels OPENs of the same name inside the same body.
            Dictionary<RuleSet, Dictionary<string, List<RuleSet>>> cursorsCollection = new Dictionary<RuleSet, Dictionary<string, List<RuleSet>>>();
            // The body context starts as null, so OPEN statements met before any valid body block
            // are not recorded.
            FindExplicitlyOpenedCursorsNotClosedInternal(data.Contents, data.ASTBuilder.Root, cursorsCollection, currentBodyRule);

            // Whatever is still left in the collection after the whole walk counts as opened and
            // never closed.
            SetFailResults(cursorsCollection, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Iterates over the cursorsCollection.
        /// Adds a SearchMatch to the list of fail results using the rule name,
        /// location info from the rule, the source code extracted ID, and the referenced rule.
        /// This method is used to set the fail results in the VERuleData object.
        /// </summary>
        /// <param name="cursorsCollection">A dictionary that contains the found explicit not close cursors.</param>
        /// <param name="failResults">A list of SearchMatch objects that represent the fail results.</param>
        /// <param name="sourceCodeExtractedId">The ID of the source code extracted.</param>
        private void SetFailResults(Dictionary<RuleSet, Dictionary<string, List<RuleSet>>> cursorsCollection, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Every remaining OPEN is reported separately, so a cursor opened twice without a
            // close yields two matches.
            foreach (Dictionary<string, List<RuleSet>> pair in cursorsCollection.Values)
            {
                if(pair.Values != null)
                {
                    foreach(List<RuleSet> rules in pair.Values)
                    {
                        if(rules != null && rules.Count > 0)
                        {
                            foreach(RuleSet rule in rules)
                            {
                                SearchMatch searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                                searchMatch.ReferencedRule = this;
                                failResults.Add(searchMatch);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recursively searches for explicitly opened cursors that are not closed within the given source code from the rule.
        /// </summary>
        /// <param name="contents">The source code.</param>
        /// <param name="rule">The current rule from which the search will continue.</param>
        /// <param name="cursorsCollection">A dictionary to collect the found explicitly opened cursors that are not closed.</param>
        /// <param name="currentBodyRule">The current body rule in the context.</param>
        private void FindExplicitlyOpenedCursorsNotClosedInternal(string contents, RuleSet rule, Dictionary<RuleSet, Dictionary<string, List<RuleSet>>> cursorsCollection, RuleSet currentBodyRule)
        {
            // A valid body block becomes the context for everything below it, and this context is
            // passed down through the recursion rather than shared.
            if (VERuleHelper.IsValidBodyBlock(rule))
            {
                currentBodyRule = rule;
            }
            else if (string.Equals(Open_statement, rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 1)
                {
                    // The second child holds the cursor text after the OPEN keyword, which may
                    // include an argument list.
                    string cursorName = VECodeRuleHelper.GetContent(rule.Children[1], contents, true);
                    if (currentBodyRule != null && !string.IsNullOrEmpty(cursorName))
                    {
                        // Only the part before the first space or parenthesis is kept as the key.
                        // For example "cur_dept (10)" and "cur_dept(10)" both give "cur_dept".
                        string[] cursorNames = cursorName.Split(new string[] { " ", "(" }, System.StringSplitOptions.RemoveEmptyEntries);
                        // If splitting leaves nothing, the full text is used as the key.
                        string key = cursorName;
                        if (cursorNames.Length > 0)
                        {
                            key = cursorNames[0];
                        }

                        if (cursorsCollection.TryGetValue(currentBodyRule, out Dictionary<string, List<RuleSet>> collection))
                        {
                            if(collection.TryGetValue(key, out List<RuleSet> rules))
                            {
                                rules.Add(rule);
                            }
                            else
                            {
                                rules = new List<RuleSet>() { rule };
                                collection.Add(key, rules);
                            }
                        }
                        else
                        {
                            // Keys compare case-insensitively, matching PL/SQL identifiers, so
                            // OPEN CUR_DEPT and CLOSE cur_dept pair up.
                            collection = new Dictionary<string, List<RuleSet>>(System.StringComparer.OrdinalIgnoreCase);
                            List<RuleSet> rules = new List<RuleSet>() { rule };
                            collection.Add(key, rules);
                            cursorsCollection.Add(currentBodyRule, collection);
                        }
                    }
                }
            }
            else if (string.Equals(Close_statement, rule.RuleName, System.StringComparison.OrdinalIgnoreCase) && rule.Children.Count == 2)
            {
                // The body is found by walking up from the CLOSE statement, not from the context
                // passed down, so the CLOSE must resolve to the same body node as its OPEN.
                RuleSet currentBody = rule.FindFirstParentBodyRule();

                if(currentBody != null && cursorsCollection.TryGetValue(currentBody, out Dictionary<string, List<RuleSet>> collection))
                {
                    string cursorName = VECodeRuleHelper.GetContent(rule.Children[1], contents, true);
                    // The CLOSE text is used as-is, without the splitting applied to OPEN, so it
                    // matches only when it equals the stored key.
                    if (!string.IsNullOrEmpty(cursorName) && collection.ContainsKey(cursorName))
                    {
                        // Removing the key clears every recorded OPEN of that cursor in this body,
                        // however many there were.
                        collection.Remove(cursorName);
                    }
                }
            }

            // Children are walked after the current node, so in document order a CLOSE is only
            // matched against OPENs already visited.
            foreach (RuleSet child in rule.Children)
            {
                FindExplicitlyOpenedCursorsNotClosedInternal(contents, child, cursorsCollection, currentBodyRule);
            }
        }
    }
}
