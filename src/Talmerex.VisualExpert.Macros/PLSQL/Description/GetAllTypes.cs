/*
 * Lists the type headers found under a datatype item, opening one connection per call and copying
 * the lookup result into a new list. The protected constructor lets derived macros run the same
 * lookup under their own id and supported item types.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    public class GetAllTypes : CommonMacroBase
    {
        /// <summary>
        /// Used by derived macros; unlike the parameterless constructor, it adds no default
        /// execution type.
        /// </summary>
        public GetAllTypes(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        { }

        /// <summary>
        /// Registers the macro for datatype items and also adds that type to the default execution
        /// types.
        /// </summary>
        public GetAllTypes()
            : base("Plsql_GetAllTypes", VEMacroType.Description, new VEItemType[] { VEItemType.Datatype }, null) //Types
        {
            Priority = 112;
            DefaultExecutionTypes.Add(VEItemType.Datatype);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                // Cancellation is checked once, before the query; it is not checked again while
                // the headers are fetched.
                CancelToken.ThrowIfCancellationRequested();
                result.AddRange(this.GetAllVEItemListByType(conn, veitem, VEItemType.TypeHeader));
            }

            return result;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
