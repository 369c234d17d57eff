using Talmerex.VisualExpert.Macros.Database;
using Talmerex.VisualExpert.Macros.Database.ImpactAnalysis;
using Talmerex.VisualExpert.Macros.DotNet;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
    using ActiproSoftware.Shared;
    using ActiproSoftware.Windows.Controls.ProgressViews;
    using Engine.API.Common;
    using Engine.API.Local.Project;
    using Engine.Macro;
    using Engine.Macro.Common;
    using Engine.Macro.Common.Macros;
    using Engine.Macro.Options;
    using Engine.Node;
    using Engine.Node.Filters;
    using Engine.Node.PersistentNodeID;
    using Engine.SourceCode.Graph.Common;
    using Engine.SourceCode.Node.CSharp;
    using Engine.SourceCode.Node.PLSQL;
    using Engine.SourceCode.Node.PLSQL.PLBlock;
    using Engine.SourceCode.Node.PLSQL.Triggers;
    using Engine.SourceCode.Node.PLSQL.XmlContainer;
    using Microsoft.Win32;
    using Talmerex.VisualExpert.Common.Model;
    using System.Collections.Concurrent;
    using Engine.ExtendedProperties;
    using Engine.SourceCode.Graph.Relations.Type;

    /// <summary>
    /// Impact analysis for PL/SQL items, using the shared analysis logic.
    /// </summary>
    public class GetImpactAnalysis : Global.ImpactAnalysis.GetImpactAnalysis, VEIImpactAnalysisExecution
    {

        public GetImpactAnalysis(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, Object Parameters) : base(Id, macroType, SupportedVEItems, Parameters) { }
        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_impact_analysis;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A type trigger segment at level 1 is refused even when the base class would accept
            // it.
            if (veItem.Type == VEItemType.TypeTriggerSegment && veItem.Level == 1)
            {
                return false;
            }

            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            return Execute(veitem);
        }
    }
}
