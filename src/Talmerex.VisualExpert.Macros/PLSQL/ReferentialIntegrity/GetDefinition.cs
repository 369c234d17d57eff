/*
 * Builds the definition view of an item. For an application file it returns the file's components
 * whose types are allowed for PL files, sorted by type and name. For any other item it returns its
 * container, then its body, then its children by name, and points each result's source view at the
 * given item. NumberRefVEItemType items are refused on top of the base check.
 */
using System.Drawing;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PLSQL.ReferentialIntegrity
{
    public class GetDefinition : VEPLSQLMacroBase
    {
        public GetDefinition()
            : base("Plsql_GetDefinition", VEMacroType.CrossReferences, new VEItemType[] { }, null)
        {
        }

        #region Overrides of VEPLSQLMacroBase

        protected override Bitmap InitImg()
        {
            return Img.ve_definition;
        }

        /// <summary>
        /// indicates if the macro is compliant with a vyeditem as source
        /// </summary>
        /// <param name="veItem"></param>
        /// <returns></returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Both the base check and the NumberRefVEItemType exclusion must pass.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> tempResult;
            using (var cnx = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                if (veitem.Type == VEItemType.ApplicationFile)
                {
                    // File components are fetched through the same connection used by every step
                    // below.
                    result = this.GetFileComponents(cnx, veitem);
                    
                    // Components whose type is not in the allowed list are dropped before sorting.
                    result = result.FindAll(X => this.GetAllowedTypesForPLFiles().Contains(X.Type));
                    result.SortByTypeAndName();
                    tempResult = result;
                }
                else
                {
                    CancelToken.ThrowIfCancellationRequested();
                    // A null container or body is skipped, so the list holds zero, one or both of
                    // them ahead of the children.
                    VEItemUI container = this.GetContainer(cnx, veitem);
                    if (container != null)
                        result.Add(container);

                    CancelToken.ThrowIfCancellationRequested();
                    VEItemUI body = this.GetBody(cnx, veitem);
                    if (body != null)
                        result.Add(body);

                    CancelToken.ThrowIfCancellationRequested();
                    // Children come last, already ordered by name, after the container and the
                    // body.
                    result.AddRange(this.GetChildren(cnx, veitem, VEItemOrderByStrategy.ByName));

                    // Each result shows the source of the item the macro ran on, while its macro
                    // origin is set to its own HierarchyId; the file branch sets neither.
                    result.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
                    result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
                    tempResult = result;
                }
            }

            return tempResult;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
