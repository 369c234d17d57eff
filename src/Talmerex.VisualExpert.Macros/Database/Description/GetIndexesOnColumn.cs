/*
 * Lists index items related to a selected column. GetResultCore opens a new connection, passes the
 * column and two index types to GetVEItemByDestinationInSourceType, and returns that list after
 * the connection is disposed.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Linq;
using static Talmerex.VisualExpert.Common.Model.VEItemType;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    public class GetIndexesOnColumn : CommonMacroBase
    {
        public GetIndexesOnColumn()
            : base("DB_" + nameof(GetIndexesOnColumn), VEMacroType.Description, new[] { VEItemType.Column, VEItemType.sioc_Column }, null)
        {
            Priority = 102;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veitemList = new List<VEItemUI>();

            // Only PL_Index and s1003_Index sources are searched, so another index type must be
            // added to this array to be found.
            VEItemType[] incomingTypes = new VEItemType[] { VEItemType.PL_Index, VEItemType.s1003_Index };

            using (SqlConnection conn = GetNewConnection())
            {
                veitemList = this.GetVEItemByDestinationInSourceType(conn, veitem, incomingTypes);
            }

            return veitemList;
        }

        /// <summary>
        /// Only single-column execution is supported; this overload always throws
        /// NotSupportedException.
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotSupportedException();
        }
    }
}
