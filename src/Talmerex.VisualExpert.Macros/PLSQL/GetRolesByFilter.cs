/*
 * Lists the roles under a PLRootRole item, optionally narrowed by a name substring taken from
 * RoleFilterParameter. GetResultCore loads every PL_Role item below the input over one connection.
 * It then removes the roles whose names do not contain the filter text, using either
 * case-sensitive or case-insensitive matching.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.API.Common;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PLSQL
{
    public class GetRolesByFilter : CommonMacroBase, VEIFilterMacro
    {

        private RoleFilterParameter _parameter = new RoleFilterParameter();


        /// <summary>
        /// Registers a fresh RoleFilterParameter with priority 120, then reads _parameter back from
        /// Parameters; GetResultCore reads it again on every run.
        /// </summary>
        public GetRolesByFilter() : base("Plsql_GetRolesByFilter", VEMacroType.PlSql, new[] { VEItemType.PLRootRole }, null)
        {
            // On définit la priorité
            Priority = 120;

            //On attache le parametre qui sera utilisé par notre macro
            SetParam(_parameter);

            // On utilise notre parametre
            _parameter = (RoleFilterParameter)Parameters;
        }

        /// <summary>
        /// Image
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (RoleFilterParameter)Parameters;
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();

                // Every role under the input item is fetched first, and the filter is applied in
                // memory.
                List<VEItemUI> roles = this.GetAllVEItemListByType(conn, veitem, VEItemType.PL_Role);

                // A null or empty filter returns every role unfiltered.
                if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        // string.Contains compares ordinally and case-sensitively, so the filter
                        // "adm" removes "ADMIN_ROLE".
                        roles.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                    }
                    else
                    {
                        // Both sides are lowercased with the current culture, so the filter "adm"
                        // keeps "ADMIN_ROLE".
                        roles.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                    }
                }

                return roles;
            }
        }
    }
}
