/*
 * Generic macro, allowed on the root, that returns every project item from GetProjectDetails
 * loaded with its Comment attribute. Only PowerBuilder workspaces get that comment as their
 * displayed description; all other items come back as loaded.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.Macro;


namespace Talmerex.VisualExpert.Macros.Projects
{
    /// <summary>
    /// Macro d'extraction des Projets.
    /// </summary>
    public class GetProjects : CommonMacroBase
    {
        #region Constructors

        public GetProjects()
            : base("GetProjects", VEMacroType.Generic, new VEItemType[0], null)
        {
            CanExecuteOnTheRoot = true;
            Priority = 0;
        }
        #endregion Constructors

        #region Macro methods

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            CancelToken.ThrowIfCancellationRequested();

            List<VEItemUI> result = this.GetProjectDetails(veitem, new[] { VEAttributeType.Comment });
            // FindAll returns the same item objects held in result, so the changes made in the
            // loop show in the returned list.
            List<VEItemUI> items = result.FindAll(X => X.Type == VEItemType.PbWorkspace);

            foreach (VEItemUI item in items)
            {
                CancelToken.ThrowIfCancellationRequested();

                item.DescriptionDisplay = item.GetAttribute(VEAttributeType.Comment);
            }

            // Returns the full result, not just the filtered workspaces.
            return result;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.add;
        }
        #endregion Macro methods
    }
}
