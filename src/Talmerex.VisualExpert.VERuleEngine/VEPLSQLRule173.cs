/*
 * Flags a whole PL/SQL source file when its count of non-empty lines exceeds a configurable limit.
 * The parameterless constructor passes the pattern [^\r\n]+ with the Regex match type. That
 * pattern matches each run of characters between line breaks, so blank lines are not counted, but
 * lines holding only spaces or comments are. Process first checks that the parse tree is
 * non-empty. It then counts matches of every expression in RegularExpressions against the raw
 * contents. Each expression whose count exceeds MAXIMUMLINESOFCODEFROMFILE adds one SearchMatch
 * covering the whole contents. The documentation methods supply a long package as the
 * non-compliant example and add no compliant example of their own.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule173 : VECodeRule
    {
        /// <summary>
        /// Line-count threshold, compared with strict greater-than. It is 100 from the
        /// parameterless constructor, so exactly 100 non-empty lines passes. The full constructor
        /// does not assign it, leaving 0 unless set afterwards.
        /// </summary>
        public int MAXIMUMLINESOFCODEFROMFILE { get; set; }

        public override string Description
        {
            get
            {
                return "Files should not have too many lines of code";
            }
        }

        /// <summary>
        /// Example: "a\r\n\r\nb" gives 2 matches, because the empty line between the two breaks has
        /// no character for the pattern to match.
        /// </summary>
        public VEPLSQLRule173() : this(VERuleType.Bug, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true,
            VEMatchType.Regex, true, new List<string>() { @"[^\r\n]+" })
        {
            this.MAXIMUMLINESOFCODEFROMFILE = 100;
            this.TechDebt = 15;
        }

        public VEPLSQLRule173(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var non_compliant_code = base.Doc_GetNonCompliantCode();

            // The sample package is meant to run past the default limit. The {0} placeholder
            // receives the current limit.
            non_compliant_code.Add(
                string.Format(@"create or replace PACKAGE Employees <span style=""color:#FF0000"";><b>--Non compliant code (File is having line of code more then default defined limit {0})</b></span>
IS  
    procedure InsertEmployee(fname in nvarchar2, lname in nvarchar2);
	procedure UpdateEmployeeName(employeeId in integer, fname in nvarchar2, lname in nvarchar2);
	procedure DeleteEmployeeById( id in NUMBER ); 
    procedure GetAllEmployees; 
	procedure GetManagerOfEmployeeById( id in NUMBER );
	procedure OrdersByEmployee2( employee_Id in NUMBER, p_recordset OUT SYS_REFCURSOR );
	function CheckEmployee(employee_Id in NUMBER) return BOOLEAN;
	function GetFullName(fname in nvarchar2, lname in nvarchar2) return nvarchar2; 
  function GetManagerByEmployee( id in NUMBER) return int;
  procedure LogDeletingEmployee( id in NUMBER);
end Employees;
/

create or replace PACKAGE BODY Employees
IS

	procedure InsertEmployee(fname in nvarchar2, lname in nvarchar2)
    is
    begin
	
		INSERT INTO EMPLOYEE (EMP_ID,emp_fname, emp_lname) VALUES (EMPLOYEE_seq.nextval,fname,lname);
            

    end InsertEmployee;

	procedure UpdateEmployeeName(employeeId in integer, fname in nvarchar2, lname in nvarchar2)
    is
    begin
        UPDATE EMPLOYEE
			SET emp_fname=fname, emp_lname=lname
			WHERE emp_Id = employeeId;

    end UpdateEmployeeName;

    procedure GetAllEmployees
    Is 
	--Get All Employees
	 cursor c1 is
			SELECT emp_id, emp_lname, emp_fname, emp_street, city,state,zip_code,phone
			FROM ALL_EMPLOYEES;
			 
    Begin
		



		for r1 in c1 loop
        dbms_output.put_line(
            lpad(r1.emp_id,12) ||
            lpad(r1.emp_id,12) ||
            lpad(r1.emp_id,12)  
        );
		end loop;



    end GetAllEmployees;

	procedure DeleteEmployeeById(id in NUMBER )
    Is 

    Begin
		DELETE EMPLOYEE where emp_id = id;
		COMMIT;

    end DeleteEmployeeById;

	procedure GetManagerOfEmployeeById(id in NUMBER )
    Is 
	cursor c1 is
			SELECT manager_fname
			FROM ALL_EMPLOYEES_DETAILS where emp_id = id;

	
    Begin
		for r1 in c1 loop
        dbms_output.put_line(
            lpad(r1.manager_fname,12)
        );
		end loop;

    end GetManagerOfEmployeeById;

	procedure OrdersByEmployee2(employee_Id in NUMBER,p_recordset  OUT SYS_REFCURSOR )
    Is 
    Begin

		OPEN p_recordset FOR
			   SELECT sales_order.id Oid,   
							 sales_order.order_date Odate,   
							 DECODE(sales_order.fin_code_id,
							'r1','Revenue','e1','Expense'),   
							 sales_order.region Oregion,   
							 customer.fname Cfname,
							 customer.lname Clname,
							 sum (sales_order_items.quantity*unit_price) Oamount 
						FROM customer,   
							 employee,   
							 sales_order_items, 
							 sales_order,
							 ALL_PRODUCTS
						 WHERE ( employee.emp_id = employee_Id ) and  
							 ( employee.emp_id = sales_order.sales_rep ) and
							 ( customer.id = sales_order.cust_id ) and
							 ( sales_order_items.id = sales_order.id)   
						 GROUP BY sales_order.id,sales_order.order_date,   
							 sales_order.fin_code_id,   
							 sales_order.region, 
               customer.fname,
							 customer.lname;


    end OrdersByEmployee2;
    
     procedure LogDeletingEmployee( id in NUMBER)
    is
		title nvarchar2(50);
		msg nvarchar2(50);
    begin
			
			title := concat('Delete employee id: ',id);
			msg := concat('Delete employee id: ',id);
            INSERT INTO AppLog (Log_date, Action, Title,Message,Employee_Id) VALUES (SYSDATE,APPLOGPK.GetActionId('DEL EMPLOYEE'), title,msg , id);

    end LogDeletingEmployee;
    
    
    function GetManagerByEmployee( id in NUMBER) return int
    is

    begin
			
			return -1;

    end GetManagerByEmployee;


	function CheckEmployee(employee_Id in NUMBER) return BOOLEAN
	is	isChecked BOOLEAN;
	begin
		-- Check the employee
		RETURN(isChecked); 
	end CheckEmployee;


	function GetFullName(fname in nvarchar2,lname in nvarchar2) return nvarchar2
	is
	begin
		-- Check the employee
		RETURN(CONCAT(CONCAT(fname,', '),lname)); 
	end GetFullName;


end Employees;", this.MAXIMUMLINESOFCODEFROMFILE));
            return non_compliant_code;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var compliant_code = base.Doc_GetCompliantCode();
            // Only the base list is returned; no compliant sample is added here.
            return compliant_code;
        }

        public override void Process(VERuleData data)
        {
            FindTooManyLinesOfCode(data);
        }
        void FindTooManyLinesOfCode(VERuleData data)
        {
            // The count itself works on raw text, but an empty parse tree still skips the check
            // entirely.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindTooManyLinesOfCodeInternal(data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }
        void FindTooManyLinesOfCodeInternal(string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            try
            {
                // When more than one expression is configured, each is counted separately, so one
                // file can receive several matches.
                foreach (var item in this.RegularExpressions)
                {
                    if(item.Matches(contents).Count > MAXIMUMLINESOFCODEFROMFILE)
                    {
                        // The match runs from offset 0 to contents.Length, so it marks the file as
                        // a whole rather than one line.
                        SearchMatch match = new SearchMatch(this.VERuleID, 0, contents.Length, 1, 1, sourceCodeExtractedId);
                        match.ReferencedRule = this;
                        failResults.Add(match);
                    }
                }
            }
            catch (Exception e )
            {
                // Any exception raised while matching is wrapped with the method name and traced
                // rather than rethrown. Matches added before the exception stay in the list, and
                // Process returns normally.
                VETraceHelper.WriteException(new Exception("VEPLSQLRule173.FindTooManyLinesOfCodeInternal()", e));
            }
        }
    }
}
