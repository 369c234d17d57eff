/*
 * Lists Method items for the MethodMain grouping node and narrows them by name using a
 * MethodFilterParemeter. The constructor hands a new parameter instance to SetParam and reads the
 * field back from Parameters. GetResultCore reads Parameters again on every run, so the settings
 * in effect at run time are used. The result is not sorted and keeps the order of the query.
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
using System.ComponentModel.Design;

namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetMethodsByFilter : CommonMacroBase
    {
        /// <summary>
        /// Only the initial instance given to SetParam; later replaced by whatever Parameters
        /// returns.
        /// </summary>
        private MethodFilterParemeter _parameter = new MethodFilterParemeter();

        public GetMethodsByFilter()
            : base("CS_GetMethodsByFilter", VEMacroType.Description,
                   new VEItemType[]
                       {
                           VEItemType.MethodMain
                       }, null)
        {
            Priority = 120;
            SetParam(_parameter);

            // Reads back through Parameters so the field refers to the object the base exposes,
            // not just the one that was passed in.
            _parameter = (MethodFilterParemeter)Parameters;
        }

        /// <summary>
        /// Init the image of the macro
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }

        /// <summary>
        /// Can the macro proceed the VeItem?
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Refreshed on each call, so filter edits made after construction take effect.
            _parameter = (MethodFilterParemeter)Parameters;
            using (SqlConnection connection = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // Fetches Method items related to the input node with GetAllVEItemListByType.
                List<VEItemUI> resultList = this.GetAllVEItemListByType(connection, veitem, VEItemType.Method);

                if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        // Case-sensitive ordinal test: filter "Get" keeps "GetValue" but drops
                        // "forget".
                        resultList.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                    }
                    else
                    {
                        // Case-insensitive test: filter "get" keeps "GetValue" and "forget". A
                        // null or empty filter skips filtering.
                        resultList.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                    }
                }

                // Returned inside the using block, with no sort applied.
                return resultList;
            }
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Serializable method-name filter. The attributes give resource keys for the property grid and
    /// default to empty text and case-insensitive matching.
    /// </summary>
    [Serializable()]
    public class MethodFilterParemeter
    {
        [LocalizedCategory("Object")]
        [System.ComponentModel.DefaultValue("")]
        [LocalizedDisplayName("FilterMethodName")]
        [LocalizedDescription("FilterMethodName")]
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
