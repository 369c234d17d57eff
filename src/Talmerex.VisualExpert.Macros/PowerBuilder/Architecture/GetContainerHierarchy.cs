/*
 * Builds a container chain for a PowerBuilder control container item. It first fetches the
 * controls that contain the chosen item. For each of them, it follows ContainerControlUse links
 * for as long as the current item is a control object, and hangs each step as a child of the step
 * before. It then hangs the last item's parents as a chain below it, leaving out the "/" root. All
 * queries in a call share one connection.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Architecture
{
  public class GetContainerHierarchy : VEPBMacroBase
  {
    /// <summary>
    /// Source Object(s) : 549 - PB_ContainerControlVEItemType.
    ///
    /// Destination Object(s) : 538 - VEMethod, .
    /// </summary>
    public GetContainerHierarchy() : base("PB_GetContainerHierarchy", VEMacroType.Architecture, new VEItemType[] { VEItemType.PBControlContainer }, null)
    {
      Priority = 340;
      this.TotalStepDefault = 3;
      IsLimitedMacro = true;
    }

    /// <summary>
    /// Assures the compatibility of the VeItemType.
    /// </summary>
    /// <param name="veItem">The ve item.</param>
    /// <returns></returns>
    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
      // An item that is a NumberRefVEItemType is refused even when the base check accepts its item
      // type.
      return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
    }

    protected override System.Drawing.Bitmap InitImg()
    {
      return Img.ve_container;
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
      using (var conn = this.GetNewConnection())
      {
        var firstLevelItems = new List<VEItemUI>();
        var parentList = new List<VEItemUI>();
        IVEProgressReporterHelper.SetIncrease(this.Progress);

        CancelToken.ThrowIfCancellationRequested();
        firstLevelItems.AddRange(this.GetControlsContaining(conn, veitem));

        parentList.AddRange(firstLevelItems);
        foreach (var initialItem in parentList)
        {
          var currentItem = initialItem;
          var lastItem = initialItem;

          CancelToken.ThrowIfCancellationRequested();
          // Only the first linked item is followed at each step, through FirstOrDefault. The walk
          // stops at the first item that is not a ControlObject, or when no further link exists.
          while (currentItem.Type == VEItemType.ControlObject)
          {
            CancelToken.ThrowIfCancellationRequested();
            var nextItem = this.GetVEItemsBySource(conn, currentItem, VELinkType.ContainerControlUse).FirstOrDefault();
            if (nextItem == null)
            {
              break;
            }
            currentItem = nextItem;
            currentItem.LinkType = LinkInfo.Progressive;
            lastItem.Children.Add(currentItem);
            lastItem = currentItem;
          }

          CancelToken.ThrowIfCancellationRequested();
          // Parents are chained in descending HierarchyId order, so each parent becomes the child
          // of the one before it.
          var veitems = this.GetAllParents(conn, currentItem).OrderByDescending(X => X.HierarchyId).ToList();
          veitems.RemoveAll(X => X.HierarchyId.Equals("/"));
          foreach (var parent in veitems)
          {
            // LinkType is set on each node before it gains its parent as a child, so the last
            // parent appended keeps whatever LinkType it already had.
            currentItem.LinkType = LinkInfo.Progressive;
            currentItem.Children.Add(parent);
            currentItem = parent;
          }
        }

        // Only the first-level items are returned; the deeper chains are reached through their
        // Children collections.
        return firstLevelItems;
      }
    }
  }
}
