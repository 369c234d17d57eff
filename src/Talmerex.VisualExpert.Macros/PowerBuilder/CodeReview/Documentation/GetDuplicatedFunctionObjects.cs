/*
 * Sets up the shared duplicate-name search to look for global functions. The macro is registered
 * for the PBRootFunctionObject root type. Each run first sets the base class's ItemType to
 * GlobalFunction and then calls the base query. That query returns every global function under the
 * selected root whose name, ignoring case, matches another item of the same type in the same
 * application.
 */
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
    /// Get Duplicated Functions
    /// </summary>
    public class GetDuplicatedFunctionObjects : GetDuplicatedObjectsBase
    {
        #region Public constructor

        /// <summary>
        /// Constructeur
        /// Instantiate a new instance of the GetDuplicatedFunctionObjects macro
        /// </summary>
        public GetDuplicatedFunctionObjects() : base("PB_GetDuplicatedFunctionObjects", new VEItemType[] { VEItemType.PBRootFunctionObject })
        {
            // Same priority as the other duplicated-object macros here (510); the number's meaning
            // is defined outside these files.
            Priority = 510;
            // Two default progress steps; the base query then adds one step for each row it reads,
            // so the total grows with the number of duplicates found.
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
            // ItemType must be set before the base call, because the base writes it into the SQL
            // filter; the macro's root type and the searched type differ.
            SetItemType(VEItemType.GlobalFunction);
            return base.GetResultCore(veitem);
        }
        #endregion Public Methods
    }
}
