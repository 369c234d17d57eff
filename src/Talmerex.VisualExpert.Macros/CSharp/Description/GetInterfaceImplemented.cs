/*
 * Describes one C# interface item by listing the items linked to it through the
 * ObjectUsageInterface link type. GetResultCore opens a single SQL connection and runs two steps
 * on it in order: it fetches the linked items with the interface as the destination, then replaces
 * that flat list with a hierarchy built under the interface's HierarchyId. Progress is advanced
 * once before each step, and cancellation is checked before the first query and between the two
 * steps.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using System.Drawing;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

#endregion

namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetInterfaceImplemented : VECSharpMacroBase
    {
        #region Construtor

        /// <summary>
        /// Registers the macro key and the Description macro type, with CS_Interface as the single
        /// item type this macro is offered for.
        /// </summary>
        public GetInterfaceImplemented()
            : base("CS_GetInterfaceImplemented", VEMacroType.Description,
                   new VEItemType[]
                    {
                        VEItemType.CS_Interface
                    }, null)
        {
            Priority = 121;
            // Two steps, matching the two SetIncrease calls in GetResultCore.
            TotalStepDefault = 2;
            IsLimitedMacro = true;
        }

        #endregion

        /// <summary>
        /// Init the image of the macro
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Img.CS_interface;
        }

        /// <summary>
        /// Can the macro proceed the VeItem?
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Keeps the base check but rejects NumberRefVEItemType items, such as the grouping
            // nodes that GetMainCSharpObjects returns.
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

            CancelToken.ThrowIfCancellationRequested();

            IVEProgressReporterHelper.SetIncrease(Progress);
            using (SqlConnection connection = GetNewConnection())
            {
                // The interface is passed as the destination of ObjectUsageInterface links, so the
                // items returned are the ones on the other end of those links.
                resultList = this.GetVEItemsByDestination(connection, veitem, VELinkType.ObjectUsageInterface);
                CancelToken.ThrowIfCancellationRequested();

                IVEProgressReporterHelper.SetIncrease(Progress);
                // Needs the open connection and the list from the previous step, so it must run
                // after GetVEItemsByDestination and inside the using block.
                resultList = this.TransformListToHierarchy(connection, resultList,
                    veitem.HierarchyId, null);
                // The hierarchy is built before the using block ends; the connection is disposed
                // only after the return value exists.
                return resultList;
            }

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
