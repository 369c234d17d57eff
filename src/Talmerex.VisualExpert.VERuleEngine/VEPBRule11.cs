/*
 * Flags calls to the PowerBuilder Run function whose first argument is not accepted as a local
 * variable or a hard-coded string, and records each one as a code-rule link on the current
 * component. Process narrows the data to PowerBuilder rule data. It skips null or data-window
 * input and an empty syntax tree, then makes sure component data exists before the scan. The scan
 * walks the component's global dependant references, keeps groups whose first link is named Run in
 * any letter case, and inspects each PBFunction link in those groups.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule11 : VECodeRule
    {
        public override string Description
        {
            get { return "OS commands should not be vulnerable to injection attacks"; }
        }

        /// <summary>
        /// Sets up a critical, active PowerBuilder vulnerability with a remediation cost of 10; the
        /// other settings come from the optional parameters of the full constructor.
        /// </summary>
        public VEPBRule11() : this(VERuleType.Vulnerability, VERuleImpactLevel.Critical, VELanguage.PowerBuilder, true)
        {
            this.RemediationCost = 10;

        }
        public VEPBRule11(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, System.Collections.Generic.List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Appends to the base sample list a function that builds a command line by concatenating
        /// its string argument; the compliant sample instead picks between fixed commands.
        /// </summary>
        public override System.Collections.Generic.List<string> Doc_GetNonCompliantCode()
        {
            System.Collections.Generic.List<string> doc_GetNonCompliantCode = base.Doc_GetNonCompliantCode();
            doc_GetNonCompliantCode.Add("global function integer of_run_report (string as_report)\r\nstring ls_command\r\n\r\nIF IsNull(as_report) THEN\r\n    RETURN -1\r\nEND IF\r\n\r\n// Non-compliant: accepts arbitrary command-line arguments.\r\nls_command = &\r\n    \"~\"C:\\Program Files\\ExampleApp\\ReportTool.exe~\" --\" + as_report\r\n\r\nRETURN Run(ls_command, Normal!)\r\nend function");

            return doc_GetNonCompliantCode;
        }

        public override System.Collections.Generic.List<string> Doc_GetCompliantCode()
        {
            var doc_GetCompliantCode = base.Doc_GetCompliantCode();
            doc_GetCompliantCode.Add("global function integer of_run_report (string as_report)\r\nstring ls_command\r\n\r\nIF IsNull(as_report) THEN\r\n    RETURN -1\r\nEND IF\r\n\r\nCHOOSE CASE as_report\r\n    CASE \"daily\"\r\n        ls_command = &\r\n            \"~\"C:\\Program Files\\ExampleApp\\ReportTool.exe~\" --daily\"\r\n\r\n    CASE \"weekly\"\r\n        ls_command = &\r\n            \"~\"C:\\Program Files\\ExampleApp\\ReportTool.exe~\" --weekly\"\r\n\r\n    CASE ELSE\r\n        RETURN -1\r\nEND CHOOSE\r\n\r\nRETURN Run(ls_command, Normal!)\r\nend function");

            return doc_GetCompliantCode;
        }

        public override void Process(VERuleData data)
        {
            this.FindRunFunctions(data as VEPBRuleData);
        }

        void FindRunFunctions(VEPBRuleData data)
        {
            if (VERulesExtensions.IsNullOrDataWindow(data))
            {
                return;
            }

            // A source with no top-level syntax nodes has nothing to check, so component data is
            // not built for it.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // Built lazily, because the scan reads ComponentData directly without checking it
            // again.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            this.FindIOFunctionsInternal(data);
        }

        void FindIOFunctionsInternal(VEPBRuleData data)
        {
            var componentData = data.ComponentData;

            if (componentData.CurrentComponent == null || componentData.CurrentComponent.GlobalDependantReferences == null)
            {
                return;
            }

            var ruleItem = base.RuleItem;

            if (ruleItem == null)
            {
                ruleItem = data.PBSystemTypes["powerobject"];
            }

            // The rule item must be a PowerBuilder object item; otherwise the whole scan is
            // abandoned and nothing is recorded.
            var ruleWindowItem = ruleItem as VEPowerBuilderObjectItem;

            if (ruleWindowItem == null)
            {
                return;
            }

            foreach (KeyValuePair<string, List<VEDependantLink>> item in componentData.CurrentComponent.GlobalDependantReferences)
            {
                var firstLink = item.Value.FirstOrDefault();

                // The group's first link decides whether the group is scanned, and its name must
                // be Run in any case. An empty group also passes, but its loop has nothing to
                // visit.
                if (firstLink == null || IsRunFunctionsLink(firstLink.Name))
                {
                    foreach (VEDependantLink link in item.Value)
                    {
                        // Links resolved to a PowerBuilder object item are skipped, so only calls
                        // not bound to an object item are examined.
                        if (link.Destination != null && link.Destination is VEPowerBuilderObjectItem)
                        {
                            continue;
                        }

                        if (link.TypeOfLink == VELinkType.PBFunction)
                        {
                            var pbLink = link as VEPowerBuilderLink;

                            // The null-conditional test skips both a missing parameter list and an
                            // empty one; a call without arguments has no command to inspect.
                            if (pbLink.Parameters?.Any() != true)
                            {
                                continue;
                            }

                            VEPowerBuilderLink parameterLink = pbLink.Parameters[0];

                            if (parameterLink.Destination == null)
                            {
                                continue;
                            }

                            // The first argument carries the command line; the call is flagged
                            // unless the helper classifies that argument's destination as a local
                            // variable or a hard-coded string.
                            if (!VERuleHelper.IsLocalVariableOrHardCodedString(link, parameterLink.Destination))
                            {
                                // For a link named Run, the new name is Run- followed by this
                                // rule's ID.
                                var newName = link.Name + "-" + this.VERuleID;
                                var ruleLink = VEPowerBuilderLink.New(data.SourceCodeExtractedId, link.Source, newName) as VEPowerBuilderLink;

                                // The new link is built only from the source and a name, so
                                // copying the location lets the finding point at the original call
                                // site.
                                link.CopyLocationInfoTo(ruleLink);
                                ruleLink.Destination = ruleItem;
                                ruleLink.TypeOfLink = VELinkType.CodeRule;
                                data.ComponentData.ComponentLinks.Add(ruleLink);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Compares after upper-casing, so run, Run and RUN all match.
        /// </summary>
        bool IsRunFunctionsLink(string functionName)
        {
            var result = false;
            if (functionName.ToUpper() == "RUN")
            {
                result = true;
            }
        
            return result;
        }
    }
}
