using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// PLSQL rule to check Compilation issue.
    /// </summary>   
    public class VEPLSQLRule189 : VECodeRule
    {
        #region Properties
        /// <summary>
        /// No compliant example is given, since the rule has no single correct form to show.
        /// </summary>
        public override string Description { get { return "This code rule identifies syntax errors found in the source code."; } }
        #endregion

        #region Constructors
        /// <summary>
        /// A higher remediation cost than the other rules in this group is set here.
        /// </summary>
        public VEPLSQLRule189() : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true)
        {
            this.RemediationCost = 15;
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeList = base.Doc_GetNonCompliantCode();

            codeList.Add(@"CREATE OR REPLACE PROCEDURE DeleteCustomer() <span style=""color:#FF0000"";><b>--Non compliant code (Extra ""("" and "")"" because no parameter pass)</b></span> 
IS 
   cursor_name INTEGER;
BEGIN
   cursor_name := dbms_sql.open_cursor;
   DBMS_SQL.PARSE(cursor_name, 'DELETE FROM CUSTOMER WHERE isNotActive',DBMS_SQL.NATIVE);   
   DBMS_SQL.CLOSE_CURSOR(cursor_name);
END;");

            codeList.Add(@"create TABLE SITE 
(
  ID number(10) NOT NULL <span style=""color:#FF0000"";><b>--Non compliant code (Missing COMMA)</b></span>
  NAME NVARCHAR2(50),
  Manager_Id int,  
  
  CONSTRAINT SITE_pk PRIMARY KEY (ID)
);");

            return codeList;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeList = base.Doc_GetCompliantCode();

            return codeList;
        }

        public VEPLSQLRule189(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }
        #endregion

        #region Override Methods 
        /// <summary>
        /// Identifies syntax errors found in the source code.
        /// </summary>
        /// <param name="data"></param>
        public override void Process(VERuleData data)
        {
            //No need to do anything here..Because We are recording the syntax error while creating the AST via base line generator.
            //So directly identifying the syntax error in VEPLSQLGenerationIntervalManager file. 
        }
        #endregion
    }
}
