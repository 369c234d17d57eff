namespace Talmerex.VisualExpert.VERuleEngine
{
    using Talmerex.VisualExpert.Common;
    using System;
    using System.Collections.Generic;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;
    using Talmerex.VisualExpert.ParserV2.PLSQL.Extensions;
    using Talmerex.VisualExpert.Common.Model;

    ///<Summary>
    /// Class that represents a rule of type PLSQL .
    ///</Summary>
    public class VEPLSQLRule101 : VECodeRule
    {
        /// <summary>
        /// The Is Already Processed
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }
        #region constructor

        /// <summary>
        /// Works on the global declaration table, not on the syntax tree, because unused parameters
        /// are found by looking for parameters that have no links.
        /// </summary>
        public override string Description =>"Unused procedure and function parameters should be removed";
        /// <Summary>
        /// Default constructor.
        /// </Summary>
        public VEPLSQLRule101() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true) { TechDebt = 1; }

        /// <Summary>
        /// Constructor with parameters.
        /// </Summary>
        /// <param name="cateotry"> The category of the rule.</param>
        /// <param name="impactLevel"> The Impact level of the rule.</param>
        /// <param name="veLanguage"> The language affected by the rule.</param>
        /// <param name="matchType"> The match criteria to use.</param>
        /// <param name="regexPatterns"> The rule regular expression.</param>
        /// <param name="active">Is the rule activated ?</param>
        /// <param name="isIgnoreCase">Is case ignored ?</param>
        public VEPLSQLRule101(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType= VEMatchType.Text, bool isIgnoreCase= true, List<string> regexPatterns= null)
            : base (cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override System.Collections.Generic.List<string> Doc_GetNonCompliantCode()
        {
            List<string> code = base.Doc_GetNonCompliantCode();
            code.Add( "procedure DeleteCloneCustomerById(customer_Id in NUMBER)      <span style=\"color:#FF0000\";><b>--Non compliant code (Unused parameter)</b></span>\r\n" +
            "IS\r\n" +
            "BEGIN\r\n" +
            "    DELETE CloneCustomer where ID = id;\r\n" +
            "    COMMIT;\r\n" +
            "END DeleteCloneCustomerById");

                return code;
        }

        public override System.Collections.Generic.List<string> Doc_GetCompliantCode()
        {
            List<string> code = base.Doc_GetCompliantCode();
            code.Add("procedure DeleteCloneCustomerById(customer_Id in NUMBER)       <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n" +
            "IS\r\n" +
            "BEGIN\r\n" +
            "    DELETE CloneCustomer where ID = customer_Id;\r\n" +
            "    COMMIT;\r\n" +
            "END DeleteCloneCustomerById");

            return code;
        }
        #endregion

        ///<Summary>
        /// Finds search matches for this rule.
        ///</Summary>
        /// <param name="data">The Rule Data</param>
        public override void Process(VERuleData data)
        {
            // The declaration table covers every source at once, so one pass per run is enough;
            // further calls return until Reset clears the flag, otherwise each parameter would be
            // reported once per source.
            if (IsAlreadyProcessed)
                return;
            FindUnUsedProcedureAndFunctionParameters(data);
            // The flag is set only after a scan has finished, so an exception during the scan
            // leaves it clear.
            IsAlreadyProcessed = true;
        }

        /// <summary>
        /// Reset the Rule.
        /// </summary>
        public override void Reset()
        {
            // This must be called between analysis runs, or the rule stays silent for the next
            // run.
            IsAlreadyProcessed = false;
        }

        #region Find UnUsed Procedure And Function Parameters

        /// <summary>
        /// Find UnUsed Procedure and function parameters Not Deleted
        /// </summary>
        /// <param name="data">The Rule Data</param>
        private void FindUnUsedProcedureAndFunctionParameters(VERuleData data)
        {
            // If the global data is not PlSqlParserGlobalData, the cast returns null.
            FindUnUsedProcedureAndFunctionParametersInternal(data.GlobalData as PlSqlParserGlobalData, data.FailResults);
        }

        /// <summary>
        /// Find UnUsed procedure and function parameters Not Deleted
        /// </summary>
        /// <param name="data">The parser global data</param>
        /// <param name="failResults">The Search results</param>
        private void FindUnUsedProcedureAndFunctionParametersInternal(PlSqlParserGlobalData data, List<SearchMatch> failResults)
        {
            // Matches take the source ID from each declared item, so results can point to any
            // source.
            foreach (KeyValuePair<string, VESqlServerItem> urItem in data.GlobalDeclarations)
            {
                CheckIfParameterUsedOrNot(urItem, failResults);
            }            
        }


        /// <summary>
        /// Check If Parameter Used Or Not
        /// </summary>
        /// <param name="urItem">The declared item</param>
        /// <param name="failResults">The Search results</param>
        private void CheckIfParameterUsedOrNot(KeyValuePair<string, VESqlServerItem> urItem, List<SearchMatch> failResults)
        {
            //Filter out proc created by user himself, so that we don't flag the procs he created
            if (urItem.Value.SourceCodeExtractedId != -1 && urItem.Value.Type == VEItemType.PL_Parameter && 
                urItem.Value.IsPackageInterfaceItem() == false && urItem.Value.Links.Count == 0)
            {
                SearchMatch searchMatch = new SearchMatch(VERuleID, urItem.Value.StartIndex, urItem.Value.EndIndex, urItem.Value.LineNumber, urItem.Value.CharPositionInLine, urItem.Value.SourceCodeExtractedId, FindMatch.Items);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }
        }
        #endregion
    }
}
