/*
 * For a PowerBuilder event, function or script item, fetches related items through GetAllChildren,
 * with the child type chosen by the item's type. For each of those items, it builds a tree of the
 * items that reach it through VEItemToVEMethod links, keeping only those of the same type.
 * HierarchyIds found while building these trees are stored in alreadyExplored. A later top-level
 * item that is already in that list is returned as it is, marked "ALREADY EXPLORED", and is not
 * expanded again. The progress total grows with the item count and with each recursive call.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Architecture
{
  /// <summary>
  /// This macro gets the "Descendant" of VeItems.
  /// </summary>
  public class GetDescendants : CommonMacroBase
  {
      public GetDescendants()
          : base("PB_GetDescendants", VEMacroType.Architecture, new VEItemType[] { VEItemType.PBEvent, VEItemType.Function }, null)
      {
      }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
      var result = new List<VEItemUI>();
      var alreadyExplored = new List<string>();
      var localResult = new List<VEItemUI>();

      using (var conn = GetNewConnection())
      {
        IVEProgressReporterHelper.SetIncrease(this.Progress);
        // The item's type selects the child type passed to GetAllChildren; any other type leaves
        // localResult empty and gives an empty result.
        switch (veitem.Type)
        {
          case VEItemType.PBEvent:
            localResult = this.GetAllChildren(conn, veitem, 3, VEItemType.PBMethodOverridable);
            break;

          case VEItemType.Function:
            localResult = this.GetAllChildren(conn, veitem, 3, VEItemType.PBMethodAncestorCalled);
            break;
          case VEItemType.Script:
            localResult = this.GetAllChildren(conn, veitem, 3, VEItemType.PBMethodCalled);
            break;
        }
        IVEProgressReporterHelper.SetIncrease(this.Progress);

        // One step is added for each item, matching the SetIncrease call made in each pass of the
        // loop.
        this.Progress.TotalStep += localResult.Count();
        foreach (var item in localResult)
        {
          IVEProgressReporterHelper.SetIncrease(this.Progress);
          // alreadyExplored holds only ids added inside HierarchyCallsDestination, so a top-level
          // item is skipped only if an earlier expansion already reached it as an invoker.
          if (alreadyExplored.Contains(item.HierarchyId))
          {
            item.DescriptionDisplay = "ALREADY EXPLORED";
            result.Add(item);
          }
          else
          {
            this.CancelToken.ThrowIfCancellationRequested();
            var itemResult = this.GetStandartResult(conn, item, alreadyExplored);
            result.AddRange(itemResult);
          }
        }
      }

      IVEProgressReporterHelper.SetIncrease(this.Progress);
      result.ForEach(X => X.TemplateOption |= VEItemTemplateOptions.None);
      return result;
    }

    private List<VEItemUI> GetStandartResult(SqlConnection conn, VEItemUI item, List<string> alreadyExplored)
    {
      // The tree is built on a ResetClone that is given a fresh, empty Children collection, so the
      // returned node holds only the invoker tree built here.
      var _item = item.ResetClone();
      _item.Children = new ObservableCollection<VETreeviewItem>();

      // item.Type is used as typeSearch, so at every level only invokers of the starting item's
      // type are kept.
      this.HierarchyCallsDestination(conn, _item, item.Type, alreadyExplored);

      var items = new List<VEItemUI>();
      items.Add(_item);
      return items;
    }

    /// <summary>
    /// Retorune la listes des invocations.
    /// </summary>
    /// <param name="conn">Connexion à la base de données</param>
    /// <param name="veitem">VeItem source</param>
    /// <returns></returns>
    private List<VEItemUI> HierarchyCallsDestination(SqlConnection conn, VEItemUI veitem, VEItemType typeSearch, List<string> alreadyExplored)
    {
      // Each recursive call adds one step and advances it at once, so the progress total keeps
      // pace with the depth of the tree.
      this.Progress.TotalStep++;
      IVEProgressReporterHelper.SetIncrease(this.Progress);

      var invocations = this.GetVEItemsByDestination(conn, veitem, VELinkType.VEItemToVEMethod);
      invocations.RemoveAll(X => X.Type != typeSearch);

      foreach (var item in invocations)
      {
        this.CancelToken.ThrowIfCancellationRequested();
        // A child's own invokers are gathered before the child is attached, which builds the tree
        // depth first; recursion ends when a level yields no item of typeSearch.
        this.HierarchyCallsDestination(conn, item, typeSearch, alreadyExplored);
        item.LinkType = LinkInfo.Alternative;
        item.DescriptionDisplay = "User component Descendant";
        item.TemplateOption |= VEItemTemplateOptions.None;

        veitem.Children.Add(item);
        // The id is recorded only after its subtree is built, and GetResultCore is the only place
        // that reads it.
        alreadyExplored.Add(item.HierarchyId);
      }
      return invocations;
    }

    protected override System.Drawing.Bitmap InitImg()
    {
      return Img.ve_descendant;
    }
  }
}
