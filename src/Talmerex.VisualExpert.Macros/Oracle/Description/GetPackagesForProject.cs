/*
 * Context-menu Description macro that returns the PL_Package items found under the selected item,
 * passing the lookup to GetAllChildren on a new connection together with the argument 100.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Generic;
using System.Windows;


namespace Talmerex.VisualExpert.Macros.Oracle.Description
{
    public class GetPackagesForProject : CommonMacroBase
    {
        #region Constructors

        /// <summary>
        /// The empty array is passed as the applicable item types, and IsContextMenu makes the
        /// macro available from the context menu.
        /// </summary>
        public GetPackagesForProject()
            : base("Plsql_GetPackagesForProject", VEMacroType.Description, new VEItemType[] { }, null)
        {
            IsContextMenu = true;
            Priority = 120;
        }

        #endregion

        #region Macro methods

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_package;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();

                // The connection stays open until GetAllChildren has returned its list, because
                // the using block disposes it only after the return value is computed.
                return this.GetAllChildren(conn, veitem, 100, VEItemType.PL_Package);
            }
        }
        #endregion
    }
}
