using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Linq;


namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Represents the VEPBRule_58 class
    /// </summary>
    public class VEPBRule58 : VECodeRule
    {
        public const string AncestorReturnValue = "AncestorReturnValue";
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            get { return "Unused global variables/constants should be removed"; }
        }

        /// <summary>
        /// Initializes an instance of the VE Rule 58
        /// </summary>
        public VEPBRule58() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true, VEMatchType.Text, true, default(List<string>))
        {
            this.TechDebt = 1;
        }

        /// <summary>
        /// Initializes an instance of the VE Rule 58
        /// </summary>
        /// <param name="cateotry">The rule type</param>
        /// <param name="impactLevel">The rule impact level</param>
        /// <param name="veLanguage">The rule language</param>
        /// <param name="active">The activation status of the rule.</param>
        /// <param name="matchType">Type of the match.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex pattern.</param>
        public VEPBRule58(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Gets non compliant code. (Built in html format);
        /// </summary>
        /// <returns>the non compliant code in html format; or NULL if the code stay unchanged.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> test = base.Doc_GetNonCompliantCode();

            test.Add(@"forward
global type veinet from inet
end type
end forward

global type veinet from inet
end type
global veinet veinet 

global variables
CONSTANT long ATTACH_PARENT_PROCESS = -1	<span style=""color:#FF0000"";><b>//Non compliant code (Unused global variable)</b></span>
long hwnd			<span style=""color:#FF0000"";><b>//Non compliant code (Unused global variable)</b></span>
end variables

forward prototypes
global function string callINETPOST (integer id)
global function string callINETGET (integer id)
global function string callINETHyperlinkToURL (integer id)
end prototypes

global function string callINETPOST (integer id)

Blob lblb_args
String ls_headers
String ls_url
Long ll_length
veinternetresult iir_msgbox
iir_msgbox = CREATE veinternetresult
ls_url = ""https://www.sample-site.example/""
ls_url += ""EN/powerbuilder-code-pb/""
ls_url += ""function-source-analysis-documentation-impact.html?""
lblb_args = blob("""")
ll_length = Len(lblb_args)
ls_headers = ""Content-Length: "" &
   +String(ll_length) + ""~n~n""
PostURL &
   (ls_url, lblb_args, ls_headers, 8080, iir_msgbox)

Return """"
end function");

            return test;
        }

        /// <summary>
        /// Gets the compliant code.
        /// </summary>
        /// <returns>A list of string</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        /// <summary>
        /// Process the specified code
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            this.FindUnusedVariablesOrConstants(data as VEPBRuleData);
        }

        /// <summary>
        /// Find the Global variables or constants that are unused
        /// </summary>
        /// <param name="data">The data VEPBRuleData.</param>
        private void FindUnusedVariablesOrConstants(VEPBRuleData data)

        {


            if (data.IsNullOrDataWindow())
            {

                return;
            }

            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;

            }
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            this.FindUnusedVariablesOrConstantsInternal(data);
                
                

        }

        /// <summary>
        /// Find the unused variables.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindUnusedVariablesOrConstantsInternal(VEPBRuleData data)
        {
            var cData = data.ComponentData;
            if (cData == null || cData.CurrentComponent == null || cData.CurrentComponent.Items == null)
            {
                return;
            }
            // target is fetched here but never read in this pass.
            var target = this.RuleItem ?? data.PBSystemTypes["powerobject"];

            // This pass never creates links. It only sets IsProcessed on global variables that are
            // used; unused ones are the entries left with IsProcessed false.
            foreach (var variable in data.PBGlobalVariables)
            {
                // An unresolved reference with the same name counts as a use only when its link's
                // destination is this exact declaration, not just another item that shares the
                // name.
                if (cData.CurrentComponent.GlobalUnresolvedReferences.TryGetValue(variable.Key.Name, out var links))
                {
                    if (links.Any(l => l.Destination == variable.Key))
                    {

                        variable.Value.IsProcessed = true;
                    }
                }

                //mark item as used when its ancestor has the same name
                VEPowerBuilderObjectItem item = (VEPowerBuilderObjectItem)variable.Key;

                var ancestor = item.Ancestor;

                // A global whose valid ancestor has the same name, compared without regard to
                // case, is treated as used. Example: "global veinet veinet" declares an instance
                // of type veinet.
                if (ancestor != null && ancestor.Type.IsValidPBAncestor() 
                    && ancestor.Name.Equals(item.Name, StringComparison.InvariantCultureIgnoreCase))
                {
                    variable.Value.IsProcessed = true;
                }

                
            }
        }

    }
}
