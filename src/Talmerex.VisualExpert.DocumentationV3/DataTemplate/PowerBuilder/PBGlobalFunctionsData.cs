/*
 * Supplies report data for a PowerBuilder global function. FillData creates a hidden
 * PBGlobalFunctions node and runs two macros: one for the item's containers and
 * PB_GetGlobalFunMethodsReferencing. The reportable list properties read each result lazily by the
 * same macro name. PBGlobalVarFuncMethodsReferencing is the row type for the MethodsReferencing
 * list.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// Each row wraps one item and reads its name, full name and description on access, with the
    /// description given as the prototype.
    /// </summary>
    public class PBGlobalVarFuncMethodsReferencing : VEDocDataTemplate
    {
        public string Name
        {
            get { return VEItem.Name; }
        }

        public string FullName
        {
            get
            {
                return VEItem.FullName;
            }
        }

        public string Prototype
        {
            get
            {
                return VEItem.Description;
            }
        }
    }
    public class PBGlobalFunctionsData : VEDocDataTemplate, VEIDocGetData
    {
        #region Members

        private List<VEItemLocationContainer> _itemContainers = null;
        private List<PBGlobalVarFuncMethodsReferencing> _methods;

        #endregion

        #region VEIDocGetData implementation

        /// <summary>
        ///  Fill this document with items
        /// </summary>
        /// <param name="cxt">Context</param>
        /// <param name="item">Item</param>
        /// <param name="parentNode">Parent node</param>  
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            #region [CREATE PARENT NODE] =====================================================
            VEDocNode reportNode = parentNode.CreateNode(item, VEReportType.PBGlobalFunctions);
            reportNode.DisplayInTreeview = false;
            #endregion

            #region [MACRO EXECUTION] =====================================================
            // Both macros run unconditionally; this template has no settings and no LoadData
            // override.
            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            cxt.ExecuteMacro(item, "PB_GetGlobalFunMethodsReferencing");
            #endregion
        }

        #endregion

        #region VEIDocDataTemplate implementation

        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBGlobalFunctionsData;

        /// <summary>
        /// Returns a new, empty instance, so cached lists do not carry over.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new PBGlobalFunctionsData();
        }

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        #endregion

        #region Reportable

        public string Name
        {
            get { return VEItem.Name; }
        }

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

        public List<PBGlobalVarFuncMethodsReferencing> MethodsReferencing
        {
            get
            {
                // Cached once GetData returns non-null; the macro name must match the one run in
                // FillData.
                if (_methods == null)
                {
                    _methods = GetData<PBGlobalVarFuncMethodsReferencing>("PB_GetGlobalFunMethodsReferencing");
                }

                return _methods;
            }
        }

        #endregion
    }
}
