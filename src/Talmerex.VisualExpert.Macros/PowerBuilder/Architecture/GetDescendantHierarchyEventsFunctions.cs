/*
 * Lists the descendant events and functions of a PowerBuilder event or function. Starting from a
 * reset clone of the chosen item, it queries for items whose overridden-method or extended-method
 * attribute value equals the current item's HierarchyId. It attaches those items as children and
 * recurses into each one, depth first, on one shared connection. Every item found is marked as an
 * alternative link, and an item whose ancestor script reference parses to Overrides gets a
 * description built from its parent's description. Exceptions are passed through
 * VETraceHelper.WriteException and the result of that call is thrown.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Architecture
{
  public class GetDescendantHierarchyEventsFunctions : VEPBMacroBase
  {
    /// <summary>
    /// Source Object(s) : 530,544 - PB_UserEventType - PB_FunctionType.
    ///
    /// Destination Object(s) : 530,544 - PB_UserEventType - PB_FunctionType.
    /// </summary>
    public GetDescendantHierarchyEventsFunctions() : base("PB_GetDescendantHierarchyEventsFunctions", VEMacroType.Architecture, new VEItemType[] { VEItemType.PBEvent, VEItemType.PBFunction }, null)
    {
      Priority = 325;
      this.TotalStepDefault = 4;
      IsLimitedMacro = true;
    }

    /// <summary>
    /// Assures the compatibility of the VeItemType.
    /// </summary>
    /// <param name="veItem">The ve item.</param>
    /// <returns></returns>
    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
      return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
    }

    protected override System.Drawing.Bitmap InitImg()
    {
      return Img.ve_descendant;
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
      var resultItems = new List<VEItemUI>();
      try
      {
        using (var conn = this.GetNewConnection())
        {
          IVEProgressReporterHelper.SetIncrease(this.Progress);

          CancelToken.ThrowIfCancellationRequested();
          // Descendants are attached to the object returned by ResetClone, and only that object's
          // VeItemChildren are returned.
          var new_veitem = veitem.ResetClone();
          this.GetNextDescendants(conn, new_veitem);
          resultItems = new_veitem.VeItemChildren.ToList();
        }
      }
      catch (Exception ex)
      {
        throw VETraceHelper.WriteException(ex);
      }

      IVEProgressReporterHelper.SetIncrease(this.Progress);
      return resultItems;
    }

    private void GetNextDescendants(SqlConnection conn, VEItemUI veitem)
    {
      CancelToken.ThrowIfCancellationRequested();
      var children = new List<VEItemUI>();
      // The {0} placeholder is filled with AnalyseId to pick the per-analysis VeItem and
      // VeAttribute tables. The WHERE test on VEAttributes.Value is NULL for rows with no matching
      // attribute, so only items that carry an overridden-method or extended-method attribute
      // equal to the HierarchyId come back.
      var query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
	                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VEAttributes.VeAttributType AS Comment_Value 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
	                            LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VEAttributes WITH (NOLOCK) ON VeItem.Id = VEAttributes.VeItem_Id 
		                            AND VEAttributes.VeAttributType IN (#VEAttributeType.PBOverridenMethod , #VEAttributeType.PBExtendedMethod )
                            WHERE VEAttributes.Value = @HierarchyId
                            ORDER BY VeItem.Name";

      query = VEMacroBase.PrepareSQLQuery(query);
      query = string.Format(query, this.AnalyseId);

      CancelToken.ThrowIfCancellationRequested();
      // A null HierarchyId is sent as DBNull, and in SQL an equality test with NULL matches no
      // rows, so that branch yields no children. The PBAncestorScriptReference attribute is passed
      // because the loop below reads it.
      children = this.ExecuteQuery(conn, query, false, false, new VEAttributeType[] { VEAttributeType.PBAncestorScriptReference }, new SqlParameter("@HierarchyId", (object)veitem.HierarchyId ?? DBNull.Value)).ToList();

      foreach (var _child in children)
      {
        _child.LinkType = LinkInfo.Alternative;
        _child.TemplateOption = VEItemTemplateOptions.None;
        int attrs = 0;
        // TryParse leaves attrs at 0 when the attribute is missing or not numeric, so such a child
        // is not treated as an override.
        int.TryParse(_child.GetAttributeSingleLine(VEAttributeType.PBAncestorScriptReference), out attrs);
        if (attrs == (int)VEAncestorScriptReferenceType.Overrides)
        {
          _child.DescriptionDisplay = string.Format("Overrides an ancestor script - {0}", veitem.Description);
          _child.TemplateOption = VEItemTemplateOptions.None | VEItemTemplateOptions.None;
        }
      }

      children.ForEach(X => veitem.Children.Add(X));

      foreach (var child in children)
      {
        // Recursion continues down each branch until a query returns no children.
        GetNextDescendants(conn, child);
      }
    }
  }
}
