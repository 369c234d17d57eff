/*
 * Reports stored procedures whose names lack the configured stored procedure prefix, by setting
 * the base macro's item type to StoredProcedure and running the shared query and prefix check.
 */
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeReview.Documentation
{
    public class GetProceduresNotFollowingNamingConventions : GetNamingConventionsBase
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Supports no item types ([]); TotalStepDefault 3 matches the three progress steps in the
        /// base GetResultCore.
        /// </summary>
        public GetProceduresNotFollowingNamingConventions() :
            base("TS_GetProceduresNotFollowingNamingConventions", [])
        {
            Priority = 540;
            TotalStepDefault = 3;
        }

        #endregion

        #region METHODS

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Must come before the base call, which reads ItemType while building the query.
            SetItemType(VEItemType.StoredProcedure);
            return base.GetResultCore(veitem);
        }

        #endregion
    }
}
