/*
 * Flags stored procedure and function bodies whose line count is above MAXIMUM_LINES_OF_CODE. A
 * recursive walk finds each procedure_body and function_body node, reads its source text, and
 * counts the matches of each configured regular expression as lines. The default pattern
 * [^\r|^\n]+ matches each maximal run of characters other than \r, \n, | and ^, so blank lines add
 * nothing to the count. Each pattern whose count exceeds the limit adds a failure at the body's
 * location.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// <para>Too many lines of code in a function or a stored procedure.</para>
    /// <para>This class represents the Rule #71.</para>
    /// </summary>
    public class VETSQLRule71 : VECodeRule
    {
        /// <summary>
        /// Maximum lines of code allowed within function or stored procedure
        /// </summary>
        public int MAXIMUM_LINES_OF_CODE { get; set; }

        /// <inheritdoc/>
        public override string Description => "Functions and stored procedure should not have too many lines of code";

        /// <inheritdoc/>
        public VETSQLRule71() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.SqlServer, active: true,
            matchType: VEMatchType.Text/*When 'Custom' is set then activates the SearchInWholeDocument field*/,
            isIgnoreCase: true,
            regexPatterns: new List<string> { @"[^\r|^\n]+" })
        {
            // The limit of 100 is set only by the parameterless constructor. With the other
            // constructor it stays 0, so any body with one matched run is reported.
            this.MAXIMUM_LINES_OF_CODE = 100;
            this.TechDebt = 5;
        }

        /// <summary>
        /// Builds a new instance of <see cref="VETSQLRule71"/>.
        /// </summary>
        public VETSQLRule71(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <inheritdoc/>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();
            // The limit fills the {0} placeholder. Any literal brace added to this sample must be
            // doubled, or string.Format throws.
            result.Add(string.Format(@"Create PROCEDURE [DATA].INIT <span style=""color:#FF0000"";><b> --Non compliant code (Procedure is having line of code more than default limit of {0} )</b></span>
@orderId int, 
@productId int,
@emp_Id int,
@cust_id int
AS
BEGIN
EXEC [DATA].GetAllOrders;

EXEC [DATA].LogCleaner;

EXEC [DATA].sp_customer_List;

EXEC [DATA].sp_retrieve_employees;

EXEC [DATA].GetAllProducts;

EXEC [DATA].GetOrderById @orderId;

EXEC [DATA].GetAllItems @orderId;

EXEC [DATA].GetProductById @productId;

EXEC [DATA].LogCleaner;

EXEC [DATA].GetManagerOfEmployeeById @emp_Id;

EXEC [DATA].DeleteCustomerById @cust_id;

EXEC [DATA].DeleteOrderById @orderId;

EXEC [DATA].DeleteOrderItemById @orderId;

EXEC [DATA].DeleteProductById @productId;

Declare @fname nvarchar(50);
Declare @lname nvarchar(50);

BEGIN

SET @fname = ""Mark"";
SET @lname = ""Pencile"";

EXEC [DATA].sp_GetFullname @fname,@lname;

EXEC [DATA].InsertCustomer @fname,@lname;

END

BEGIN

SET @fname = ""James"";
SET @lname = ""Smith"";

EXEC [DATA].InsertEmployee @fname,@lname;

END


BEGIN

SET @fname = ""Maria"";
SET @lname = ""Garcia"";

EXEC [DATA].UpdateCustomerName @cust_id,@fname,@lname;

END

BEGIN

SET @fname = ""Maria"";
SET @lname = ""Hernandez"";

EXEC [DATA].UpdateEmployeeName @emp_Id,@fname,@lname;

END

BEGIN

Declare @price int;
SET @price = 200;

EXEC [DATA].UpdateProductPrice @productId,@price;

END


BEGIN
-- Query the Product and Customer table by using the synonym.  
Select * from [DATA].CloneProduct;

Select * from [DATA].CloneCustomer;
INSERT INTO [DATA].CloneCustomer (fname, lname) VALUES (@fname, @lname);

SET @fname = ""Maria"";
SET @lname = ""Hernandez"";

UPDATE [DATA].CloneCustomer
	SET FNAME=@fname, LNAME=@lname
	WHERE Id = @cust_id;
	
DELETE [DATA].CloneCustomer where ID = @cust_id;

END


BEGIN
-- Query the Product table by using the sequences.  
SELECT NEXT VALUE FOR [DATA].ProductSeq;  

END

END
GO", MAXIMUM_LINES_OF_CODE));
            return result;
        }

        /// <summary>
        /// Gets an example of compliant code.
        /// </summary>
        /// <returns>The list of code.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            // No compliant sample is added; the list is whatever the base returns.
            return base.Doc_GetCompliantCode();
        }

        /// <inheritdoc/>
        public override void Process(VERuleData data)
        {
            FindTooManyLinesOfCodeFromFunctionsOrProcedures(data);
        }

        private void FindTooManyLinesOfCodeFromFunctionsOrProcedures(VERuleData data)
        {
            // If the root has no children, the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0) return;
            FindTooManyLinesOfCodeFromFunctionsOrProceduresInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTooManyLinesOfCodeFromFunctionsOrProceduresInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("procedure_body", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) ||
                  string.Equals("function_body", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                // Here GetContent uses the body's location info to pull its text out of the file
                // contents.
                var content = VECodeRuleHelper.GetContent(rule.SetLinkLocationInfo(), contents, true);
                if (!string.IsNullOrEmpty(content))
                {
                    try
                    {
                        // Each pattern is tested on its own, so with several patterns the same
                        // body can be reported once per pattern over the limit.
                        foreach (var regularExpression in this.RegularExpressions)
                        {
                            // The comparison is strictly greater: with the default limit, 101
                            // counted lines are reported and exactly 100 are not.
                            if (regularExpression.Matches(content).Count > MAXIMUM_LINES_OF_CODE)
                            {
                                var match = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                                match.ReferencedRule = this;
                                failResults.Add(match);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // An exception while matching is logged, and the walk still goes on into
                        // the children below.
                        VETraceHelper.WriteException(new System.Exception($"{nameof(VETSQLRule71)}.{nameof(FindTooManyLinesOfCodeFromFunctionsOrProceduresInternal)}()", ex));
                    }
                }
            }
            // The walk goes on into the children, so any body nested under this one is checked
            // separately.
            foreach (var ruleSet in rule.Children)
            {
                FindTooManyLinesOfCodeFromFunctionsOrProceduresInternal(contents, ruleSet, failResults, sourceCodeExtractedId);
            }
        }
    }
}
