/*
 * Flags each line of PL/SQL source whose character count exceeds a maximum held in a serializable
 * parameters object. MAXIMUMLINELENGTH reads the limit from Parameters when it is a
 * VEPLSQLRule174Parameters and falls back to 100 otherwise. IsValidInput rejects a missing
 * parameters object or a limit of zero or less. Process scans the raw contents character by
 * character, treating CR, LF and CRLF each as one line break. It adds a SearchMatch to the shared
 * FailResults list for every over-long line. GetParameterType reports VEPLSQLRule174Parameters as
 * the parameters type.
 */
using ProtoBuf;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.CodeRules;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule174 : VECodeRule, IVERuleParameters
    {
        /// <summary>
        /// Evaluated on every access, so a change to Parameters takes effect at the next
        /// comparison.
        /// </summary>
        public int MAXIMUMLINELENGTH
        {
            get
            {
                VEPLSQLRule174Parameters parameters = Parameters as VEPLSQLRule174Parameters;
                if (parameters != null)
                {
                    return parameters.MaximumLineLength;
                }
                return 100;
            }

        }

        public override string Description
        {
            get
            {
                return "Lines should not be too long";
            }
        }

        public VEPLSQLRule174() : this(VERuleType.Bug, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            // Parameterless construction installs default parameters with a limit of 100. The full
            // constructor sets no parameters itself.
            SetParameter(new VEPLSQLRule174Parameters());

            this.TechDebt = 3;
        }

        public VEPLSQLRule174(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var non_compliant_code = base.Doc_GetNonCompliantCode();

            non_compliant_code.Add(
                string.Format(@"function GetCompleteCustomerDetails(customerId In INTEGER)
return CUSTOMER_T 
Is
BEGIN
	Select FIRSTNAME, LASTNAME, AREA, CITY Into CUSTOMER_T.FirstName, CUSTOMER_T.LastName, CUSTOMER_T.Area, CUSTOMER_T.City FROM CUSTOMERS Where Id = customerId; <span style=""color:#FF0000"";><b>--Non compliant code (Line length is more than default defined limit of {0} characters)</b></span>
	RETURN CUSTOMER_T; 
END GetCompleteCustomerDetails", this.MAXIMUMLINELENGTH));
            return non_compliant_code;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var compliant_code = base.Doc_GetCompliantCode();

            compliant_code.Add(
                string.Format(@"function GetCompleteCustomerDetails(customerId In INTEGER) 
return CUSTOMER_T 
Is
BEGIN
    Select FIRSTNAME,       <span style=""color:#008000;"";><b>--Compliant code (Line length is less than default defined limit of {0} characters )</b></span>
        LASTNAME,
        AREA,
        CITY 
    Into CUSTOMER_T.FirstName,
        CUSTOMER_T.LastName,
        CUSTOMER_T.Area,
        CUSTOMER_T.City 
    FROM CUSTOMERS 
    Where Id = customerId;
RETURN CUSTOMER_T; 
END GetCompleteCustomerDetails", this.MAXIMUMLINELENGTH));
            return compliant_code;
        }

        public override void Process(VERuleData data)
        {
            FindTooLongLine(data);
        }

        /// <summary>
        /// When the parameters object is missing, invalidParameter stays empty, so the caller gets
        /// false with no parameter name.
        /// </summary>
        public override bool IsValidInput(out string invalidParameter)
        {
            invalidParameter = string.Empty;

            var parameters = Parameters as VEPLSQLRule174Parameters;
            if (parameters == null)
            {
                return false;
            }

            bool valid = parameters.MaximumLineLength > 0;

            if (!valid)
            {
                invalidParameter = "MaximumLineLength";
            }

            return valid;
        }

        void FindTooLongLine(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            FindTooLongLineInternal(data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        void FindTooLongLineInternal(string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // currentLine counts the breaks seen so far, so when a break is hit it equals the
            // 1-based number of the line just finished. lineStartPosition holds the offset of that
            // line's first character.
            int currentLine = 0;
            int currentCharCount = 0;
            int lineStartPosition = 0;

            for (int i = 0; i < contents.Length; i++)
            {
                var c = contents[i];
                if (c == '\r' || c == '\n')
                {
                    currentLine++;

                    if (currentCharCount > MAXIMUMLINELENGTH)
                    {
                        SearchMatch match = new SearchMatch(this.VERuleID, lineStartPosition, lineStartPosition + currentCharCount, currentLine, 1, sourceCodeExtractedId);
                        match.ReferencedRule = this;
                        failResults.Add(match);
                    }

                    // Break characters themselves are never added to the length.
                    currentCharCount = 0;

                    // Handle \r\n (CRLF) as a single line break so we don't count an empty
                    // line for the \n that immediately follows \r.
                    if (c == '\r' && i + 1 < contents.Length && contents[i + 1] == '\n')
                    {
                        i++;
                    }

                    // The next character (if any) starts a new line at the next position.
                    lineStartPosition = i + 1;
                }
                else
                {
                    // Every non-break character counts as one, including spaces and tabs.
                    currentCharCount++;
                }
            }

            // The last line has no line break after it.
            if (currentCharCount > MAXIMUMLINELENGTH)
            {
                SearchMatch match = new SearchMatch(this.VERuleID, lineStartPosition, lineStartPosition + currentCharCount, currentLine + 1, 1, sourceCodeExtractedId);
                match.ReferencedRule = this;
                failResults.Add(match);
            }
        }
        protected override Type GetParameterType()
        {
            return typeof(VEPLSQLRule174Parameters);
        }
    }

    /// <summary>
    /// ProtoContract with ProtoMember(1) makes this type serializable by protobuf-net, and
    /// Serializable makes it serializable by .NET serialization.
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VEPLSQLRule174Parameters : IVERuleParameters
    {
        public VEPLSQLRule174Parameters()
        {
            // This default equals the 100 fallback used by MAXIMUMLINELENGTH when no parameters
            // object is present.
            this.MaximumLineLength = 100;
        }

        [ProtoMember(1)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("MaximumLineLength")]
        [VERLocalizedDescription("MaximumLineLength")]
        public int MaximumLineLength { get; set; }
    }
}
