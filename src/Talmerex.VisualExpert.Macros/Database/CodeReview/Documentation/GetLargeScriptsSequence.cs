using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
    /// <seealso cref="Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation.GetLargeScriptsBase" />
    public class GetLargeScriptsSequence : GetLargeScriptsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetLargeScriptsSequence"/> class.
        /// </summary>
        public GetLargeScriptsSequence()
            : base(
                 @"Doc_GetLargeScriptsSequence",
                 new VEItemType[] { VEItemType.TS_Sequence, VEItemType.PL_Sequence }
            )
        {
            this.Priority = 540;
            this.TotalStepDefault = 3;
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
            this.SetItemTypes(CommonMacroBaseExt.AllSequencesTypes(this));
            return base.GetResultCore(veitem);
        }
    }
}
