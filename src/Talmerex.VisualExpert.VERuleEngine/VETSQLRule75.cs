/*
 * Flags a T-SQL source as too long when a regular expression matches its text more than
 * MAXIMUMLINESOFCODEFROMFILE times. For each such pattern it adds one fail result covering the
 * whole contents. Process counts only when the parse tree has children, and then runs each pattern
 * in RegularExpressions over the raw text. The parameterless constructor supplies one pattern that
 * matches runs of characters other than CR, LF, '|' and '^', so blank lines add no matches.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule75 : VECodeRule
    {
        /// <summary>
        /// The limit on regex matches is exceeded only when the count is strictly greater: with the
        /// default 100, a file with 100 matches passes and one with 101 fails. Unlike VETSQLRule76,
        /// this is a plain property and is not read from rule parameters.
        /// </summary>
        public int MAXIMUMLINESOFCODEFROMFILE { get; set; }

        public override string Description
        {
            get { return "Files should not have too many lines of code"; }
        }

        public VETSQLRule75() : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.SqlServer, true, VEMatchType.Regex, true, new List<string>() { "[^\r|^\n]+" })
        {
            MAXIMUMLINESOFCODEFROMFILE = 100;
            this.TechDebt = 15;
        }

        /// <summary>
        /// This constructor does not set MAXIMUMLINESOFCODEFROMFILE, so a rule built directly
        /// through it keeps the int default 0, and any file with at least one match fails.
        /// </summary>
        public VETSQLRule75(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codes = base.Doc_GetNonCompliantCode();

            // The sample goes through string.Format with the limit as {0}, so any literal brace
            // added to this text must be doubled.
            codes.Add(string.Format(@"Create PROCEDURE [DATA].INIT <span style=""color:#FF0000"";><b> --Non compliant code (File is having more than default limit of {0} line of code)</b></span>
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
GO", MAXIMUMLINESOFCODEFROMFILE));
            return codes;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
            FindTooManyLinesOfCode(data);
        }

        private void FindTooManyLinesOfCode(VERuleData data)
        {
            // An empty parse tree stops the check, even though only the raw text is counted
            // afterwards.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindTooManyLinesOfCodeInternal(data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTooManyLinesOfCodeInternal(string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            try
            {
                // Each pattern is counted on its own, so with several patterns one file can
                // receive several whole-file results.
                foreach (Regex regex in this.RegularExpressions)
                {
                    if (regex.Matches(contents).Count > MAXIMUMLINESOFCODEFROMFILE)
                    {
                        SearchMatch searchMatch = new SearchMatch(this.VERuleID, 0, contents.Length, 1, 1, sourceCodeExtractedId);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
            }
            catch (System.Exception e)
            {
                // A regex failure is only traced: results already added stay in failResults, and
                // the remaining patterns are not run.
                VETraceHelper.WriteException(new System.Exception("VETSQLRule75.FindTooManyLinesOfCodeInternal()", e));
            }
        }
    }
}
