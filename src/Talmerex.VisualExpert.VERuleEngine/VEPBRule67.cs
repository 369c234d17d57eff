/*
 * Flags a PowerBuilder source file that has more counted lines than a configurable maximum, and
 * records the result as a code-rule link on the component. Process casts the rule data and calls
 * FindTooManyLinesOfCode. That method skips empty or DataWindow input, makes sure component data
 * exists, and then runs two steps in order over one shared list. The string overload counts lines
 * and adds at most one match, and the VEPBRuleData overload turns each match into a
 * VEPowerBuilderLink. The limit comes from a VEPBRule67Parameters instance held in Parameters,
 * which the default constructor installs with a value of 100.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.ParserV2.Model;

using ProtoBuf;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// A maintainability rule; the default constructor sets it up as a critical, active,
    /// case-insensitive regex rule whose single pattern is what gets counted.
    /// </summary>
    public class VEPBRule67 : VECodeRule, IVERuleParameters
    {
        #region constructor 

        /// <summary>
        /// The pattern matches runs that contain neither a carriage return nor a newline, so blank
        /// lines never add to the count.
        /// </summary>
        public VEPBRule67()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Critical, VELanguage.PowerBuilder,
            true, VEMatchType.Regex, true, new List<string>() { @"[^\r|^\n]+" })
        {
            // Installs default parameters so the limit reads 100 until changed; both IsValidInput
            // and MaximumNoOfLinesAllowedInFile rely on Parameters holding this type.
            SetParameter(new VEPBRule67Parameters());
            TechDebt = 30;
        }

        public VEPBRule67(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
            bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        #region methods

        /// <summary>
        /// Reads the limit from the parameter object; if Parameters holds any other type, the rule
        /// still runs with a limit of 100.
        /// </summary>
        public int MaximumNoOfLinesAllowedInFile
        {
            get
            {
                if (this.Parameters is VEPBRule67Parameters p)
                    return p.MaximumNoOfLinesAllowedInFile;

                return 100;
            }

        }

        public override string Description
        {
            get
            {
           
                return "Files should not have too many lines of code";
            }
        }

        /// <summary>
        /// Appends one non-compliant sample to the base list; the heading inside the sample shows
        /// the current limit, so changing the parameter changes the generated documentation text.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> results = base.Doc_GetNonCompliantCode();
            results.Add(
                $@"forward <span style=""color:#FF0000"";><b>//Non compliant code (Maximum line of code should be less than {this.MaximumNoOfLinesAllowedInFile})</b></span>
global type te_n_cst_tmanager from t_n_cst_tmanager
end type
end forward

global type te_n_cst_tmanager from t_n_cst_tmanager
end type
global te_n_cst_tmanager te_n_cst_tmanager

on te_n_cst_tmanager.create
call super::create
end on

on te_n_cst_tmanager.destroy
call super::destroy
end on

event t_extendedaction;

/*_____________________________________________________________________________

Description	:	Adds a new action extends Test standard actions.

Comment		:	


Arguments	:	apo_target_object : The target object on which the action must be processed.
					
					as_action 			: string containing the name of the action 
					
					as_param 			: string containing parameters of action. Each parameter is separated by comma.

Return		:	integer -1 if the action is failed, 2 if the action is unknown, 1 otherwise.

Subject:			Test

Historique	:	
					V1.00 - HC - 07/06/2000 - Initial version.

_____________________________________________________________________________
*/
// Unknown action 

//Unknown action 

integer 	i_colnum, i
String s_modify, s_objecttype
datawindow ldw_target
string ls_column
CHOOSE CASE as_action
	CASE ""disable column"" // Extend 'disable column' action
		// Verify if the type of the target object is correct for this action
		IF TypeOf (apo_target_object) = datawindow! THEN
			// This action can disable a group of columns. Each column is separated by comma.
			ldw_target = apo_target_object
			DO WHILE as_param <> """"
				ls_column = t_f_get_token(as_param,"","")
				// Make the column's background opaque
				IF ldw_target.Modify (ls_column + "".Background.Mode='1'"") <> """" THEN 
					Return -1
				END IF
			LOOP

			Return 1

		ELSE
			Return -1
		END IF
	CASE ""enable column"" // Extend 'enable column' action
		// Verify if the type of the target object is correct for this action
		IF TypeOf (apo_target_object) = datawindow! THEN
			// This action can disable a group of columns. Each column is separated by comma.
			ldw_target = apo_target_object
			DO WHILE as_param <> """"
				ls_column = t_f_get_token(as_param,"","")
				// Make the column's background transparent
				IF ldw_target.Modify (ls_column + "".Background.Mode='1'"") <> """" THEN 
					Return -1
				END IF
			LOOP
			Return 1
		ELSE
			Return -1
		END IF
	CASE	""extended readonly"" // Add a specific action

		if TypeOf (apo_target_object) <> datawindow! THEN Return -1

		ldw_target = apo_target_object

		IF ldw_target.Modify (""DataWindow.ReadOnly='Yes'"") <> """" THEN 

			Return -1
		END IF
		// Unknown action 
		
		i_colnum = Integer(ldw_target.Describe(""datawindow.column.count""))
		
		IF i_colnum < 1 THEN Return -1 
		
		FOR i = 1 TO i_colnum
			
			IF Long(ldw_target.describe(""#"" + String(i) + "".x"")) <> 0  THEN
				s_modify = s_modify + "" #""+String(i)+"".background.mode = '1'""
			END IF
			
		NEXT
		
		IF ldw_target.Modify(s_modify) <> """" THEN 

			Return -1

		END IF

		// Unknown action 

		Return 1
END CHOOSE

// Unknown action 
Return 2
//Return 1
//Return 11
//Return 21
//Return 31
//Return 41
// Unknown action 

end event
// Unknown action");
            return results;
        }

        /// <summary>
        /// No compliant sample is added; the base list is returned unchanged.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
            FindTooManyLinesOfCode(data as VEPBRuleData);
        }

        /// <summary>
        /// Returns false with an empty invalidParameter when Parameters is of another type, and
        /// names the property only when the limit is zero or negative.
        /// </summary>
        public override bool IsValidInput(out string invalidParameter)
        {
            invalidParameter = string.Empty;

            if (!(Parameters is VEPBRule67Parameters p))
                return false;

            bool valid = p.MaximumNoOfLinesAllowedInFile > 0;

            if (!valid)
            {
                invalidParameter = nameof(p.MaximumNoOfLinesAllowedInFile);
            }

            return valid;
        }

        /// <summary>
        /// Checks whether the file has too many lines of code and records the failures as links
        /// </summary>
        /// <param name="data">The rule data.</param>
        private void FindTooManyLinesOfCode(VEPBRuleData data)
        {
            // Null input and DataWindow sources are skipped before the syntax tree is touched.
            if (data.IsNullOrDataWindow())
                return;

            // A tree with no top-level children produces no result, however long the text is.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // The link step reads ContainerFinder and ComponentLinks from ComponentData, so it has
            // to exist before that step runs.
            if (data.ComponentData == null)
                data.SetComponentData();

            var results = new List<SearchMatch>();

            // Counting runs first so that the list is complete by the time links are built from
            // it.
            this.FindTooManyLinesOfCodeInternal(data.Contents, data.ASTBuilder.Root, results, data.SourceCodeExtractedId);
            this.FindTooManyLinesOfCodeInternal(data, results);
        }

        /// <summary>
        /// Adds a link to the component data for each found result
        /// </summary>
        /// <param name="data">The rule data.</param>
        /// <param name="failResults">The results.</param>
        private void FindTooManyLinesOfCodeInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0)
                return;

            // Without global data no links are made, even when the file exceeded the limit.
            if (data.GlobalData == null)
                return;

            // The link destination is the rule's own item when it is set, otherwise the
            // PowerBuilder system type named powerobject.
            VEParserItemBase powerObject = this.RuleItem ?? data.PBSystemTypes["powerobject"];
            foreach (SearchMatch result in failResults)
            {
                VEParserItemBase containerItem = data.ComponentData.ContainerFinder.GetContainerItem(result);

                // When no container is found for the match, the component currently being
                // processed takes its place; when there is neither, the match is dropped.
                if (containerItem == null)
                {
                    containerItem = data.ComponentData.CurrentComponentItem;
                    if (containerItem == null)
                        continue;
                }


                // The key joins the container name and the rule id, so every match in one
                // container shares the same key.
                var uniqueKeyLink = containerItem.Name + '_' + VERuleID;

                // Without a destination item the match is dropped and no link is made.
                if (powerObject != null)
                {
                    var vePowerBuilderLink = VEPowerBuilderLink.New(data.SourceCodeExtractedId, containerItem, uniqueKeyLink) as VEPowerBuilderLink;

                    result.CopyLocationInfoTo(vePowerBuilderLink);
                    vePowerBuilderLink.Destination = powerObject;
                    vePowerBuilderLink.TypeOfLink = VELinkType.CodeRule;

                    data.ComponentData.ComponentLinks.Add(vePowerBuilderLink);
                }
            }
        }

        /// <summary>
        /// Counts the lines of code and adds a result when the maximum is exceeded
        /// </summary>
        /// <param name="contents">The source code</param>
        /// <param name="rule">The rule to match</param>
        /// <param name="failResults">The results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted identifier.</param>
        private void FindTooManyLinesOfCodeInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            try
            {
                // Each configured regex gives its own count, and the first one whose count exceeds
                // the limit adds a match and ends the loop, so a file yields at most one match.
                // Example: with a limit of 100, 101 matches add a result and 100 matches add none.
                foreach (Regex regex in RegularExpressions)
                {
                    int noOfLineOfCodeInCode = regex.Matches(contents).Count;
                    if (noOfLineOfCodeInCode > this.MaximumNoOfLinesAllowedInFile)
                    {
                        failResults.Add(new SearchMatch(VERuleID, 0, contents.Length, 1, 1, sourceCodeExtractedId));

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is wrapped and traced rather than rethrown, so a failed count adds
                // no match and Process continues normally.
                VETraceHelper.WriteException(new Exception("VEPBRule67.FindTooManyLinesOfCodeInternal()", ex));
            }
        }

        protected override Type GetParameterType()
        {
            return typeof(VEPBRule67Parameters);
        }

        #endregion

    }

    /// <summary>
    /// Serializable holder for the line limit; the ProtoMember number identifies the field in
    /// protobuf data.
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VEPBRule67Parameters : IVERuleParameters
    {
        /// <summary>
        /// The default of 100 is the same value the rule falls back to when Parameters has another
        /// type.
        /// </summary>
        public VEPBRule67Parameters()
        {
            MaximumNoOfLinesAllowedInFile = 100;
        }

        #region properties

        [ProtoMember(1)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("MaximumNoOfLinesAllowedInFile")]
        [VERLocalizedDescription("MaximumNoOfLinesAllowedInFile")]

        public int MaximumNoOfLinesAllowedInFile { get; set; }
        #endregion

    }
}
