using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VETSQLRule39
    /// </summary>
    public class VETSQLRule39 : VECodeRule
    {
        /// <summary>
        /// IsAlreadyProcessed
        /// </summary>
        public bool IsAlreadyProcessed
        { get; set; }

        /// <summary>
        /// Rule Description
        /// </summary>
        public override string Description
        {
            get { return "Unused procedure and function parameters should be removed"; }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public VETSQLRule39() : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true)
        {
            this.TechDebt = 3;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cateotry"></param>
        /// <param name="impactLevel"></param>
        /// <param name="veLanguage"></param>
        /// <param name="active"></param>
        /// <param name="matchType">The default is Regex</param>
        /// <param name="isIgnoreCase">The default is true</param>
        /// <param name="regexPatterns">
        /// Only for Regex match type,
        /// e.g: string pattern = @"^(a)?(.)?Module$";
        /// </param>
        public VETSQLRule39(
            VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Return Non compliant code documentation list.
        /// Override This method to add some examples to show Non compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<String> nonCompliantCodeLst = base.Doc_GetNonCompliantCode();

            nonCompliantCodeLst.Add(
@"CREATE FUNCTION [DATA].CheckCustomer
    (@customer_Id int)    <span style=""color:#FF0000"";><b>--Non compliant code (Unused parameter)</b></span>
RETURNS bit
AS
BEGIN
    DECLARE @isChecked bit
    SET @isChecked = 1
    -- Check the employee
    RETURN @isChecked
END");

            return nonCompliantCodeLst;
        }

        /// <summary>
        /// Return Compliant code documentation list.
        /// Override This method to add some examples to show Compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }


        /// <summary>
        /// Process
        /// - Look for unused paramters in the prodecure and function
        /// </summary>
        /// <param name="data"></param>
        public override void Process(VERuleData data)
        {
            // The declarations come from parser data shared across files, so one pass covers them
            // all. Later calls do nothing until Reset.
            if (IsAlreadyProcessed)
            {
                return;
            }

            // If this call throws, the flag stays false and the next Process call tries again.
            FindUnUsedProcedureAndFunctionParameters(data);

            IsAlreadyProcessed = true;
        }

        /// <summary>
        /// Reset
        /// </summary>
        public override void Reset()
        {
            this.IsAlreadyProcessed = false;
        }

        /// <summary>
        /// FindUnUsedProcedureAndFunctionParameters
        /// </summary>
        /// <param name="data"></param>
        private void FindUnUsedProcedureAndFunctionParameters(VERuleData data)
        {
            // GlobalData must be SqlServerParserGlobalData. Any other type makes the cast yield
            // null.
            FindUnUsedProcedureAndFunctionParametersInternal(data.GlobalData as SqlServerParserGlobalData, data.FailResults);
        }

        /// <summary>
        /// FindUnUsedProcedureAndFunctionParametersInternal
        /// </summary>
        /// <param name="data"></param>
        /// <param name="failResults"></param>
        private void FindUnUsedProcedureAndFunctionParametersInternal(SqlServerParserGlobalData data, List<SearchMatch> failResults)
        {
            // Every global declaration is checked, not only those of the file passed to Process.
            foreach (var urItem in data.GlobalDeclarations)
            {
                CheckIfParameterUsedOrNot(urItem, failResults);
            }
        }

        /// <summary>
        /// Check if parameter Used or not
        /// </summary>
        /// <param name="urItem"></param>
        /// <param name="failResults"></param>
        private void CheckIfParameterUsedOrNot(KeyValuePair<string, VESqlServerItem> urItem, List<SearchMatch> failResults)
        {
            // An id of -1 marks items that have no extracted source, so no location can be
            // reported for them.
            if (urItem.Value.SourceCodeExtractedId != -1
                && urItem.Value.Type == VEItemType.TS_Parameter
                && urItem.Value.Links.Count == 0)
            {
                // The result carries the parameter's own source id, so it can point into a file
                // other than the current one.
                SearchMatch searchMatch = new SearchMatch(this.VERuleID,
                    urItem.Value.StartIndex, urItem.Value.EndIndex,
                    urItem.Value.LineNumber, urItem.Value.CharPositionInLine,
                    urItem.Value.SourceCodeExtractedId, FindMatch.Items);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }
        }
    }
}
