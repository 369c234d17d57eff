/*
 * Describes one global variable in a generated report and lists the functions that reference it.
 * FillData adds a hidden report node for the item and runs two macros. The ItemLocationContainers
 * and MethodsReferencing properties later read results through GetData, using the same two macro
 * names, and keep them after the first non-null result. FillData must therefore run the macros
 * before either property is read, and the names in both places must stay in step.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Macro.Generic;
using Talmerex.VisualExpert.DocumentationV3.Settings;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBGlobalVariablesData : VEDocDataTemplate, VEIDocGetData
    {
        /// <summary>
        /// PBMainData passes this id to ExecuteMacroWithFilter so that the global-variable query
        /// produces instances of this template.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBGlobalVariablesData;
        private List<PBGlobalVarFuncMethodsReferencing> _refs;

        /// <summary>
        /// The node is created with false as its third argument and hidden from the tree view, so
        /// the variable shows in the report but not as a navigable tree entry.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            VEDocNode global_methodsReferencingNode = parentNode.CreateNode(item, VEReportType.PBGlobalVariables, false);
            global_methodsReferencingNode.DisplayInTreeview = false;
            // Gives ItemLocationContainers its data; the string must match the one used in that
            // getter.
            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            // Gives MethodsReferencing its data under the same macro name.
            cxt.ExecuteMacro(item, "PB_GetGlobalFunMethodsReferencing");
        }

        public override VEIDocDataTemplate Clone()
        {
            return new PBGlobalVariablesData();
        }

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        public string Name
        {
            get { return VEItem.Name; }
        }

        /// <summary>
        /// Stays null until first read; if GetData returns null, the next read queries again
        /// instead of caching.
        /// </summary>
        private List<VEItemLocationContainer> _itemContainers = null;
        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                if (_itemContainers == null)
                {
                    _itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
                }
                return _itemContainers;
            }
        }

        /// <summary>
        /// Cached in _refs after the first non-null result, so later reads return the same list
        /// instance.
        /// </summary>
        public List<PBGlobalVarFuncMethodsReferencing> MethodsReferencing
        {
            get
            {
                if (_refs == null)
                {
                    _refs = GetData<PBGlobalVarFuncMethodsReferencing>("PB_GetGlobalFunMethodsReferencing");
                }
                return _refs;
            }
        }
    }
}
