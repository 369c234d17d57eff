using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
    /// <seealso cref="Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation.GetLargeScriptsBase" />
    public class GetLargeScriptsFunction : GetLargeScriptsBase
    {
        public GetLargeScriptsFunction()
            : base("Doc_GetLargeScriptsFunction", new VEItemType[] { })
        {
        }

        /// <summary>
        /// Executes the macro.
        /// </summary>
        /// <param name="veitem">The optional context item (used to compute result like Documentation, CPX).</param>
        /// <returns>
        /// The result of the macro execution.
        /// </returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            this.SetItemTypes(CommonMacroBaseExt.AllFunctionTypes(this));
            return base.GetResultCore(veitem);
        }
    }
}
