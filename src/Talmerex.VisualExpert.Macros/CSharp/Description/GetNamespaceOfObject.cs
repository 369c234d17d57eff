/*
 * Lists the namespaces that enclose the given item. GetAllParent is called with the NameSpace
 * type, each result's Description is set to its FullName, and the list is sorted by type and name
 * after the connection closes. Progress is advanced before and after the query.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetNamespaceOfObject : CommonMacroBase
    {
        /// <summary>
        /// An empty item-type array; whether an item is accepted is decided by CanSupportedVeItem
        /// below.
        /// </summary>
        public GetNamespaceOfObject()
            : base("CS_GetNamespaceOfObject", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }


        /// <summary>
        /// Init the image of the macro
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Img.cs_namespace;
        }

        /// <summary>
        /// Can the macro proceed the VeItem?
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Accepts what the base accepts except NumberRefVEItemType grouping nodes, which stand
            // for a type rather than a single object.
            return base.CanSupportedVeItem(veItem)
                   && veItem is not NumberRefVEItemType;
        }

        #region IVEMacro Members

        /// <summary>
        /// process veitem
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var resultList = new List<VEItemUI>();

            IVEProgressReporterHelper.SetIncrease(Progress);
            using (SqlConnection connection = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // Walks up from the item and keeps parents of type NameSpace.
                resultList = this.GetAllParent(connection, veitem, VEItemType.NameSpace);
                IVEProgressReporterHelper.SetIncrease(Progress);

                foreach (var item in resultList)
                {
                    // Copies FullName into Description, so the qualified name is shown with each
                    // entry.
                    item.Description = item.FullName;
                }
            }

            // Sorts in memory after the connection is disposed.
            VEItemUIExtension.SortByTypeAndName(resultList);
            return resultList;
        }

        /// <summary>
        /// process veitems
        /// </summary>
        /// <param name="veitems"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
