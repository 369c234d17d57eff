/*
 * Finds items of one type that are not the target of any link coming from outside themselves, and
 * returns each with its comment as Description. A subclass sets ItemType and then calls
 * GetResultCore. That method picks one of two query shapes depending on whether the type is
 * PBSubroutine. It then runs the query and copies the Comment attribute into Description. The SQL
 * takes every item of the type and, with EXCEPT, removes the items that have a qualifying incoming
 * link.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public abstract class GetUnusedObjectsBase : CommonMacroBase
{
	public GetUnusedObjectsBase(string id, VEItemType[] supportedVEItems)
		: base(id, VEMacroType.Documentation, supportedVEItems, null)
	{
	}

	/// <summary>
	/// Returns false whatever item is passed in.
	/// </summary>
	public override bool CanSupportedVeItem(VEItemUI veItem)
	{
		return false;
	}

	protected override Bitmap InitImg()
	{
		return Img.ve_unused;
	}

	internal void SetItemType(VEItemType itemType)
	{
		ItemType = itemType;
	}

	public VEItemType ItemType { get; set; }

	/// <summary>
	/// Advances progress three times, with a cancellation check before the query runs. Unlike the
	/// naming-prefix macros, it returns results unsorted.
	/// </summary>
	public override List<VEItemUI> GetResultCore(VEItemUI veitem)
	{
		List<VEItemUI> list = new List<VEItemUI>();
		base.Progress.SetIncrease();
		using (SqlConnection theNewConnection = GetNewConnection())
		{
			string text = string.Empty;
			// Only these two item types limit the search to the selected subtree. For any other
			// item, {1} stays empty and every item of the type in the analysis is checked.
			if (veitem.Type == VEItemType.PBSourceScripts || veitem.Type == VEItemType.Application)
			{
				text = "AND vi.Id.IsDescendantOf('" + veitem.HierarchyId + "') = 1";
			}
			string sql = string.Empty;
			// For subroutines, a link counts as use when its destination is the item or lies
			// inside it. The link's source must not lie inside the item, so calls from within the
			// item do not count.
			if (ItemType == VEItemType.PBSubroutine)
			{
				sql = "SELECT Distinct(uo.Id), uo.*, Comment.Value as Comment_value\r\n                                FROM\r\n                                    (select Distinct(vi.Id) as i, vi.*\r\n                                    from VeItem_{0} vi WITH (NOLOCK)                                        \r\n                                    where vi.VeItemType_Id = {2}\r\n                                    {1}                                    \r\n                                    Except                                    \r\n                                    select Distinct(vi.Id) as i, vi.*\r\n                                    from VeLink_{0} vl WITH (NOLOCK)\r\n                                    Inner join VeItem_{0} vi on (vl.Destination_Id = vi.Id OR vl.Destination_Id.IsDescendantOf(vi.Id) = 1) \r\n                                    where vl.Source_Id.IsDescendantOf(vi.Id) = 0 \r\n                                        and vi.VeItemType_Id = {2}) as uo\r\n                                    LEFT OUTER JOIN VeAttribute_{0} as Comment on uo.Id = Comment.VeItem_Id and Comment.VeAttributType = #VEAttributeType.Comment ";
				sql = string.Format(sql, base.AnalyseId, text, (int)ItemType);
				sql = VEMacroBase.PrepareSQLQuery(sql);
			}
			else
			{
				// Other types count only links whose destination is the item itself and whose
				// source lies outside that destination, so self-references do not mark an item as
				// used.
				sql = "SELECT Distinct(uo.Id), uo.*, Comment.Value as Comment_value\r\n                                FROM\r\n                                    (select Distinct(vi.Id) as i, vi.*\r\n                                    from VeItem_{0} vi WITH (NOLOCK)                                        \r\n                                    where vi.VeItemType_Id = {2}\r\n                                    {1}                                    \r\n                                    Except                                    \r\n                                    select Distinct(vi.Id) as i, vi.*\r\n                                    from VeLink_{0} vl WITH (NOLOCK)\r\n                                    Inner join VeItem_{0} vi on vl.Destination_Id = vi.Id AND vl.Source_Id.IsDescendantOf(vl.Destination_Id) = 0\r\n                                    where vl.Source_Id.IsDescendantOf(vi.Id) = 0 \r\n                                        and vi.VeItemType_Id = {2}) as uo\r\n                                    LEFT OUTER JOIN VeAttribute_{0} as Comment on uo.Id = Comment.VeItem_Id and Comment.VeAttributType = #VEAttributeType.Comment ";
				sql = string.Format(sql, base.AnalyseId, text, (int)ItemType);
				sql = VEMacroBase.PrepareSQLQuery(sql);
			}
			// Checked after the SQL is built and before it is executed, so a cancelled run never
			// reaches the database.
			base.CancelToken.ThrowIfCancellationRequested();
			base.Progress.SetIncrease();
			list = ((IVEMacroBase)this).ExecuteQuery(theNewConnection, sql, false, new VEAttributeType[1] { VEAttributeType.Comment });
			// Each result's Comment attribute becomes its Description, as in the naming-prefix
			// macros.
			list.ForEach((VEItemUI X) => X.Description = X.GetAttribute(VEAttributeType.Comment));
			base.Progress.SetIncrease();
			return list;
		}
	}
}
