/*
 * Reports user-defined types whose names lack the configured type prefix; the item type is set to
 * TS_Type, and the base class does the query and the prefix check.
 */
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeReview.Documentation
{
    public class GetTypesNotFollowingNamingConventions : GetNamingConventionsBase
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Empty item-type array; TotalStepDefault 3 lines up with the three SetIncrease calls in
        /// the base run.
        /// </summary>
        public GetTypesNotFollowingNamingConventions() :
            base("TS_GetTypesNotFollowingNamingConventions", [])
        {
            Priority = 540;
            TotalStepDefault = 3;
        }

        #endregion

        #region METHODS

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Sets the filter read by the base query before delegating to it.
            SetItemType(VEItemType.TS_Type);
            return base.GetResultCore(veitem);
        }

        #endregion

    }
}
