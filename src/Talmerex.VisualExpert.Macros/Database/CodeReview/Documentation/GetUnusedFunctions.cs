/*
 * Registers a documentation macro with no supported item types that reports no item as supported.
 * Its only result override, the list form of GetResultCore, throws NotImplementedException, so it
 * runs no query of its own.
 */
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PLSQL;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
    public class GetUnusedFunctions : CommonMacroBase, IVEPLSQLMacroBaseExt
    {
        public GetUnusedFunctions()
            : base("Doc_GetUnusedFunctions", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        ///     Load macro image.
        /// </summary>
        protected override Bitmap InitImg() => Img.ve_unused;

        /// <summary>
        /// Returns false for whatever item is passed.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem) => false;

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
