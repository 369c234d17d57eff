/*
 * Adapts the shared duplicate-object search of GetDuplicatedObjectsBase to PowerBuilder
 * application objects. The macro registers under PB_GetDuplicatedApplicationObjects for
 * Application items, and each run sets the item type to PBApplicationObject before delegating to
 * the base search.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation
{
    public class GetDuplicatedApplicationObjects : GetDuplicatedObjectsBase
    {
        #region Constructors ###########################
        public GetDuplicatedApplicationObjects() : base("PB_GetDuplicatedApplicationObjects", new VEItemType[] { VEItemType.Application })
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
            // Set before the base call, so the base search runs with PBApplicationObject rather
            // than the Application type the macro is registered for.
            SetItemType(VEItemType.PBApplicationObject);
            return base.GetResultCore(veitem);
        }
        #endregion


        #endregion
    }
}
