using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation
{
    /// <summary>
    /// Get Empty Methods of the Application Object
    /// </summary>
    public class GetEmptyMethodsApplicationObject : GetEmptyMethodsBase
    {
        #region Public constructor

        /// <summary>
        /// Constructeur
        /// Instantiate a new instance of the GetEmptyMethodsApplicationObject macro
        /// </summary>
        public GetEmptyMethodsApplicationObject() : base("PB_GetEmptyMethodsApplicationObject", new VEItemType[] { VEItemType.PBObject, VEItemType.Application })
        {
            // Priority 530 puts this macro after the duplicated-object ones, which use 510.
            Priority = 530;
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
            // PBObject is not ActiveXObject or PocketVariable, so the base takes its SQL branch
            // and returns the parent objects that hold the empty methods.
            SetDisplayIconTypes(new List<VEDisplayIconType> { VEDisplayIconType.PBObject });
            return base.GetResultCore(veitem);
        }
        #endregion Public Methods

    }
}
