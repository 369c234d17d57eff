/*
 * Lists C# struct items found under the given item and narrows them by name with a
 * StructureFilterParemeter. GetResultCore collects CS_Struct children over one connection and
 * releases it. It then filters the in-memory list by substring, case-sensitively or not, and sorts
 * by type and name. Progress is advanced before and after the query, with cancellation checks
 * around it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetStructuresByFilter : CommonMacroBase
    {
        /// <summary>
        /// An empty item-type array; acceptance comes from CanSupportedVeItem below.
        /// </summary>
        public GetStructuresByFilter()
            : base("CS_GetStructuresByFilter", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }


        /// <summary>
        /// Init the image of the macro
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Img.CS_structure;
        }

        /// <summary>
        /// Can the macro proceed the VeItem?
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Rejects NumberRefVEItemType grouping nodes on top of the base check.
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
            // Parameters must hold a StructureFilterParemeter; another type makes this cast throw
            // InvalidCastException.
            var parameter = (StructureFilterParemeter)Parameters;

            var resultList = new List<VEItemUI>();

            CancelToken.ThrowIfCancellationRequested();

            IVEProgressReporterHelper.SetIncrease(Progress);

            using (SqlConnection connection = GetNewConnection())
            {
                // Collects descendants of type CS_Struct, with 100 passed through to
                // GetAllChildren unchanged.
                resultList = this.GetAllChildren(connection, veitem, 100, VEItemType.CS_Struct);

                CancelToken.ThrowIfCancellationRequested();
                // The second of the two progress increments, made just before the connection is
                // released.
                IVEProgressReporterHelper.SetIncrease(Progress);
            }


            // Match case
            if (!string.IsNullOrEmpty(parameter.FilterObjectName))
            {
                // The filter runs after the using block, so it needs no database access. For
                // example, filter "Point" with match case keeps "PointF" and drops "pointer".
                if (parameter.MatchCaseObjName)
                {
                    resultList.RemoveAll(X => !X.Name.Contains(parameter.FilterObjectName));
                }
                else
                {
                    // Case-insensitive: filter "point" keeps both "PointF" and "pointer". A null
                    // or empty filter leaves the list as is.
                    resultList.RemoveAll(X => !X.Name.ToLower().Contains(parameter.FilterObjectName.ToLower()));
                }
            }


            // Sorts the filtered list by type and name before returning it.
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

    /// <summary>
    /// Serializable struct-name filter. The Localized* attributes give resource keys for the
    /// property grid, with defaults of empty text and case-insensitive matching.
    /// </summary>
    [Serializable()]
    public class StructureFilterParemeter
    {
        [LocalizedCategory("Object")]
        [System.ComponentModel.DefaultValue("")]
        [LocalizedDisplayName("FilterStructureName")]
        [LocalizedDescription("FilterStructureName")]
        public string FilterObjectName
        {
            get;
            set;
        }

        [LocalizedCategory("Object")]
        [System.ComponentModel.DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName
        {
            get;
            set;
        }
    }
}
