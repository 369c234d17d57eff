using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

using System.Collections.Generic;
using System.Data.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation
{
    /// <summary>
    /// Get Duplicated Menus
    /// </summary>
    public class GetDuplicatedMenus : GetDuplicatedObjectsBase
    {
        #region Public constructor

        /// <summary>
        /// Constructeur
        /// Instantiate a new instance of the GetDuplicatedMenus macro
        /// </summary>
        public GetDuplicatedMenus() : base("PB_GetDuplicatedMenus", new VEItemType[] { VEItemType.PBRootMenu })
        {
            // Priority 510 and two default steps match the other duplicated-object macros; the
            // total is raised later, one step per row read.
            Priority = 510;
            TotalStepDefault = 2;
        }
        #endregion Public constructor

        #region Public Methods
        /// <summary>
        /// Get Core Result
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // PBMenu must be set before the base query runs, because the SQL filter on
            // VeItemType_Id is built from ItemType.
            SetItemType(VEItemType.PBMenu);
            return base.GetResultCore(veitem);
        }
        #endregion Public Methods
    }
}
