/*
 * Adapts the shared duplicate-object search of GetDuplicatedObjectsBase to PowerBuilder
 * DataWindows. The macro registers under PB_GetDuplicatedDataWindows for PBDataWindow items, and
 * each run sets the item type to PBDataWindow before delegating to the base search.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation
{
    public class GetDuplicatedDataWindows : GetDuplicatedObjectsBase
    {
        #region Constructors ###########################
        public GetDuplicatedDataWindows() : base("PB_GetDuplicatedDataWindows", new VEItemType[] { VEItemType.PBDataWindow })
        {
            this.Priority = 510;
            TotalStepDefault = 2;
        }
        #endregion

        #region Methods ###########################
        #region CoreMethods
        /// <summary>
        /// <see cref="VEMacroBase.GetResultCore(VEItemUI)"/>.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Set on every run, ahead of base.GetResultCore, so the item type is already in place
            // when the base search starts.
            SetItemType(VEItemType.PBDataWindow);
            return base.GetResultCore(veitem);
        }
        #endregion


        #endregion
    }
}
