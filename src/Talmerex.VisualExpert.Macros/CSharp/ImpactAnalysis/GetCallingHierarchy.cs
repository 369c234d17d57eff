/*
 * C# variant of the calling-hierarchy macro for the Critical Path(s) view, built on the shared
 * calling-hierarchy base with its own id, the ImpactAnalysis type, an empty supported-type array
 * and a reverse call-graph icon. It refuses NumberRefVEItemType items and passes each run to the
 * inherited Execute method together with its parameters.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using System.Collections.Generic;
using System.Windows;
using System.Drawing;
using Talmerex.VisualExpert.Macros.Global.ImpactAnalysis;
using VisualExpert.AI.Common;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Macros.Global;

namespace Talmerex.VisualExpert.Macros.CSharp.ImpactAnalysis
{
    /// <summary>
    /// Permet de générer les information de type CallGraph dans la vue "Critical Path(s)" pour le C# .Net.
    /// </summary>
    /// <seealso cref="Global.ImpactAnalysis.GetCallingHierarchy" />
    public class GetCallingHierarchy : Global.ImpactAnalysis.GetCallingHierarchy
    {
        public GetCallingHierarchy()
            : base("CS_GetCallingHierarchy", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.Reverse_Call_Graph_Treeview_16x16;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The as cast yields null when Parameters is absent or of another type, and Execute
            // then receives null as the configuration.
            return Execute(veitem, this.Parameters as GlobalHierarchyMacroConfiguration);
        }
    }
}
