/*
 * For a trigger item, lists the items reached through trigger-procedure links and tags each result
 * for display. Numbered-reference items are not supported. The connection is used only for the
 * lookup and is closed before the results are tagged.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
	public class GetTriggeredByForTrigger : CommonMacroBase
	{
		public GetTriggeredByForTrigger()
		: base("PL_GetTriggeredByForTrigger", VEMacroType.ImpactAnalysis, new[] { VEItemType.PL_Trigger}, null)
		{
			this.Priority = 250;
			this.TotalStepDefault = 3;
			DefaultExecutionTypes.Add(VEItemType.PL_Trigger);
			IsLimitedMacro = true;
		}

		protected override Bitmap InitImg()
		{
			return Images.Img.ve_called;
		}

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			List<VEItemUI> vres = new List<VEItemUI>();

			using (SqlConnection cnx = GetNewConnection())
			{
				vres = this.GetVEItemsBySource(cnx, veitem, VELinkType.TriggerProcedure);
			}

			// Each result gets LinkInfo.Triggers and keeps its own HierarchyId as macro origin.
			// The source-code view points at the starting trigger's HierarchyId, not at the
			// result.
			vres.ForEach(delegate (VEItemUI X)
			{
				X.LinkType = LinkInfo.Triggers;
				X.VeItemMacroOrigin = X.HierarchyId;
				X.DisplaySourceCodeView = veitem.HierarchyId;
			});

			return vres;
		}
	}
}
