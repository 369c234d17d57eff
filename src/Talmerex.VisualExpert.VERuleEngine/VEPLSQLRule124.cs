using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.ParserManagerV2;


namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Unused local variables should be removed.
    /// </summary>
    public class VEPLSQLRule124 : VECodeRule
    {
        #region Properties (1)

        ///<inheritdoc/>
        public override string Description => "Unused local variables should be removed";
        /// <summary>
        /// This flag blocks repeated processing until Reset is called, because the check reads
        /// parser-wide declarations rather than one file's tree.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }
        #endregion Properties

        #region Constructors (2)

        /// <summary>
        ///     Default constructor.
        /// </summary>
        public VEPLSQLRule124()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor,  VELanguage.Pl_Sql, true, VEMatchType.Text,
                true, null)
        {
            TechDebt = 1;
        }

        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="cateotry">Category of rule.</param>
        /// <param name="impactLevel">Level of rule.</param>
        /// <param name="language">Language of rule.</param>
        /// <param name="active">Active status of rule.</param>
        /// <param name="matchType">Match type of rule.</param>
        /// <param name="isIgnoreCase">Ignore case of rule.</param>
        /// <param name="regexPatterns">Regex patterns of rule.</param>
        public VEPLSQLRule124(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active
                , matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion Constructors

        #region Methods (4)
        /// <summary>
        /// Get the list of non compliant code of the rule.
        /// </summary>
        /// <returns>List of non compliant code.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> code = base.Doc_GetNonCompliantCode();
            code.Add(@"DECLARE
limit PLS_INTEGER := 100;               <span style=""color:#FF0000"";><b>--Non compliant code (Unused local variable)</b></span>
CURSOR cur_dept (departmentId INTEGER) RETURN departments%ROWTYPE IS 
    SELECT * FROM departments          
    WHERE department_id = departmentId;	
	
BEGIN
  OPEN cur_dept;
  FETCH cur_dept 
  BULK COLLECT INTO temp1;
  IF NOT cur_dept%FOUND THEN  
    DBMS_OUTPUT.PUT_LINE('Not Found !!');
  ELSE
    DBMS_OUTPUT.PUT_LINE('Department Found: ' || temp1);
  END IF;
  CLOSE cur_dept;
END;");
            return code;
        }

        /// <summary>
        /// Get the list of compliant code of the rule.
        /// </summary>
        /// <returns>List of compliant code.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> code = base.Doc_GetCompliantCode();
            code.Add(@"CURSOR cur_dept (departmentId INTEGER) RETURN departments%ROWTYPE IS     <span style=""color:#008000;"";><b>--Compliant code (Removed unused local variable)</b></span>
    SELECT * FROM departments          
    WHERE department_id = departmentId;	
	
BEGIN
  OPEN cur_dept;
  FETCH cur_dept 
  BULK COLLECT INTO temp1;
  IF NOT cur_dept%FOUND THEN  
    DBMS_OUTPUT.PUT_LINE('Not Found !!');
  ELSE
    DBMS_OUTPUT.PUT_LINE('Department Found: ' || temp1);
  END IF;
  CLOSE cur_dept;
END;");
            return code;
        }

        /// <summary>
        /// Process the rule
        /// </summary>
        /// <param name="data">Rule data.</param>
        public override void Process(VERuleData data)
        {
            // The declarations come from the global data shared by every source unit, so running
            // once per unit would report the same unused variable several times.
            if (IsAlreadyProcessed || data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            FindUnusedLocalVariables(data);
            // The flag is set only after the scan finishes, so an exception during the scan leaves
            // it false and the scan runs again on the next call.
            IsAlreadyProcessed = true;
        }

        /// <summary>
        /// Reset the process state.
        /// </summary>
        public override void Reset()
        {
            // This must be called between analysis runs; otherwise every later Process call
            // returns at once and no unused variables are ever reported again.
            IsAlreadyProcessed = false;
        }

        #endregion Methods

        #region VEPLSQLRule124 Methods

        /// <summary>
        /// Find unused local variables.
        /// </summary>
        private void FindUnusedLocalVariables(VERuleData data)
        {
            // This guard uses the current unit's tree even though the scan below ignores it; Process
            // leaves the flag unset for such a unit, so a later unit still runs the scan.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            // An `as` cast yields null for any other global data type, and the loop below would
            // then throw.
            FindUnusedLocalVariablesInternal(data.GlobalData as PlSqlParserGlobalData, data.FailResults);
        }
        /// <summary>
        /// Find unused local variables.
        /// </summary>
        private void FindUnusedLocalVariablesInternal(PlSqlParserGlobalData data, List<SearchMatch> failResults)
        {
            foreach (KeyValuePair<string, ParserV2.Model.VESqlServerItem> item in data.GlobalDeclarations)
            {
                CheckLocalVariablesUsedOrNot(item, failResults);
            }
        }
        private void CheckLocalVariablesUsedOrNot(KeyValuePair<string, ParserV2.Model.VESqlServerItem> urItem, List<SearchMatch> failResults)
        {
            // A declaration is flagged only if it has a known source (-1 marks none), is a local
            // variable, and has no links, meaning no reference was recorded to it.
            if (urItem.Value.SourceCodeExtractedId != -1 && urItem.Value.Type == VEItemType.PL_Variable && urItem.Value.Links.Count == 0)
            {
                // The location comes from the declaration itself rather than a tree node, so the
                // match points at the declaring statement.
                SearchMatch match = new SearchMatch(this.VERuleID, urItem.Value.StartIndex, urItem.Value.EndIndex, urItem.Value.LineNumber, urItem.Value.CharPositionInLine,
                    urItem.Value.SourceCodeExtractedId, FindMatch.Items);

                match.ReferencedRule = this;
                failResults.Add(match);
            }

        }

        #endregion
    }
}
