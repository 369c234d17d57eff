/*
 * Generic macro that lists the PowerBuilder workspace children of an item, fetched together with
 * their Comment attribute. Each kept item is renamed to its file name without directory or
 * extension and shows its Comment as its description. The same item objects are changed in place
 * and returned, and the macro is not offered on the root.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using System.IO;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Projects
{
    /// <summary>
    /// Macro d'extraction des Projets PowerBuilder (pb).
    /// </summary>
    public class GetPBProjects : CommonMacroBase
    {
        #region Constructors

        public GetPBProjects()
            : base("GetPBProjects", VEMacroType.Generic, new VEItemType[0], null)
        {
            CanExecuteOnTheRoot = false;
            Priority = 0;
        }

        #endregion Constructors


        #region Macro methods

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            CancelToken.ThrowIfCancellationRequested();

            // on prends les enfants uniquements de ce type.
            List<VEItemUI> items = this.GetChildren(veitem, VEAttributeType.Comment).FindAll(X => X.Type == VEItemType.PbWorkspace);

            foreach (VEItemUI item in items)
            {
                CancelToken.ThrowIfCancellationRequested();

                // Path.GetFileNameWithoutExtension drops the directory and the last extension:
                // "C:\src\Sales.pbw" becomes "Sales", and "Sales" stays "Sales".
                item.Name = Path.GetFileNameWithoutExtension(item.Name);
                // Reads the Comment attribute that GetChildren was asked to load above.
                item.DescriptionDisplay = item.GetAttribute(VEAttributeType.Comment);
            }

            return items;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.add;
        }

        #endregion Macro methods
    }
}
