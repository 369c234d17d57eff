/*
 * Configures the PowerBuilder variant of the global impact-analysis macro: its options object, the
 * item types it runs on by default, and which items it accepts. The parameterless constructor
 * passes an empty supported-type array to the other constructor, then adds four default execution
 * types, marks the macro as a context-menu entry and installs a VEImpactAnalysisConfig.
 * CanSupportedVeItem decides eligibility from the item type, its display icon and whether it is a
 * NumberRefVEItemType. GetResultCore hands the item to the inherited Execute.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.Global.ImpactAnalysis;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
    /// Serializable options handed to the macro through SetParam. The localized attributes give the
    /// category, display name and description keys for the single flag.
    /// </summary>
    [Serializable()]
    public class VEImpactAnalysisConfig
    {
        public VEImpactAnalysisConfig()
        {
            // The ancestor-reference option starts enabled in every new config.
            IncludeEventandFunctionAncestorReferences = true;
        }

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("IncludeEventandFunctionAncestorReferences")]
        [LocalizedDescription("IncludeEventandFunctionAncestorReferences")]
        public bool IncludeEventandFunctionAncestorReferences { get; set; }
    }

    /// <summary>
    /// Macro to get the impact analysis of a PowerBuilder object.
    /// </summary>
    public class GetImpactAnalysis : Talmerex.VisualExpert.Macros.Global.ImpactAnalysis.GetImpactAnalysis, VEIImpactAnalysisExecution
    {

        /// <summary>
        /// Constructor for GetImpactAnalysis.
        /// </summary>
        public GetImpactAnalysis() : this("PB_GetImpactAnalysis", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
            base.IsContextMenu = true;
            this.Priority = 210;
            base.DefaultExecutionTypes.Add(VEItemType.PBSourceCodeFolder);
            base.DefaultExecutionTypes.Add(VEItemType.PBProject);
            base.DefaultExecutionTypes.Add(VEItemType.PBApplicationObject);
            base.DefaultExecutionTypes.Add(VEItemType.PBLibraryUI);
            base.SetParam(new VEImpactAnalysisConfig());
            IsLimitedMacro = true;
        }
        /// <summary>
        /// Passes every argument through unchanged. The parameterless constructor relies on it and
        /// adds the PowerBuilder defaults afterwards.
        /// </summary>
        public GetImpactAnalysis(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        {

        }


        /// <summary>
        /// Method that verifies compatibility between the macro and a given VEItemUI.
        /// </summary>
        /// <param name="veItem">The VEItemUI to be checked for compatibility.</param>
        /// <returns>Returns true if the macro is compatible with the given VEItemUI; otherwise, false.</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Default-type items are accepted unless they are number references or carry the
            // PBMenu or pb_menuPopup icon. Items excluded here fall through to the PowerBuilder
            // checks below.
            if (veItem.Type == VEItemType.Default && !(veItem is NumberRefVEItemType) && veItem.DisplayIcon != VEDisplayIconType.PBMenu && veItem.DisplayIcon != VEDisplayIconType.pb_menuPopup)
            {
                return true;
            }
            if (IsPbVeItem(veItem))
            {
                // A PowerBuilder item with the menu toolbar icon is rejected whatever its type.
                if (veItem.DisplayIcon == VEDisplayIconType.pb_menuToolbar)
                {
                    return false;
                }

                // Every listed type is rejected, including the roots, windows, DataWindows,
                // functions, events and columns. Example: a PBWindow item returns false, while a
                // PowerBuilder item of an unlisted type that is not a number reference returns
                // true.
                List<VEItemType> veItemTypesToExclude = new List<VEItemType> { VEItemType.PBRootApplicationObject, VEItemType.PBDataWindow, VEItemType.PBRootUserObject, VEItemType.PBRootMenu, VEItemType.PBRootWindows, VEItemType.PBRootStructure, VEItemType.PBQueriesRoot, VEItemType.PBRootFunctionObject, VEItemType.PBSourceCodeFile, VEItemType.PBVisualElementUI, VEItemType.PBPipelinesRoot, VEItemType.PBWindow, VEItemType.PBUserObject, VEItemType.PBMenu, VEItemType.PBFunction, VEItemType.PBEvent, VEItemType.PBControl, VEItemType.PBDataStore, VEItemType.PBDWColumnUI, VEItemType.PBStructure, VEItemType.PBDWAttribute, VEItemType.PBVariable, VEItemType.PBVariable, VEItemType.PBNonVisualObject, VEItemType.PBAttribute, VEItemType.PBArray, VEItemType.PBBuiltinFunction, VEItemType.PBDynamicType, VEItemType.PBDynamicField, VEItemType.PBDynamicExtension, VEItemType.PBNativeProperty, VEItemType.PBDynamicValue, VEItemType.PBOleControl, VEItemType.PBMenuItemUI, VEItemType.PBDataWindow, VEItemType.PBTransaction, VEItemType.PBLibraryDefinitionUI, VEItemType.PBObjectReference, VEItemType.PBSQLReference, VEItemType.PBQuery, VEItemType.PBPipeLine, VEItemType.PBProxy, VEItemType.PBExternalFunction, VEItemType.PBProxiesRoot };
                return !veItemTypesToExclude.Contains(veItem.Type) && !(veItem is NumberRefVEItemType);
            }
            else
                return false; 
        }


        protected override Bitmap InitImg()
        {
            return Img.ve_impact_analysis;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // All the work is done by the inherited Execute, with the item passed unchanged.
            return base.Execute(veitem);
        }
    }
}
