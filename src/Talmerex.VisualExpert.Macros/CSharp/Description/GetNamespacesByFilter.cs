/*
 * Lists NameSpace items for the NamespaceMain grouping node that GetMainCSharpObjects produces,
 * narrowed by a name filter. The constructor registers a NamespaceFilterParemeter with SetParam
 * and re-reads it from Parameters. GetResultCore reads Parameters again on every run, fetches the
 * namespaces and applies the substring filter. It then copies each remaining item's FullName into
 * Description, and the result is not sorted.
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
    public class GetNamespacesByFilter : CommonMacroBase
    {
        /// <summary>
        /// The initial instance passed to SetParam; replaced by the value of Parameters afterwards.
        /// </summary>
        private NamespaceFilterParemeter _parameter = new NamespaceFilterParemeter();

        public GetNamespacesByFilter()
            : base("CS_GetNamespacesByFilter", VEMacroType.Description,
                   new VEItemType[]
                       {
                           VEItemType.NamespaceMain
                       }, null)
        {
            Priority = 120;
            SetParam(_parameter);

            // Re-read so the field refers to the object the base exposes.
            _parameter = (NamespaceFilterParemeter)Parameters;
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

        /// <summary>
        /// Processing
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Refreshed per run so the current filter settings are used.
            _parameter = (NamespaceFilterParemeter)Parameters;
            using (SqlConnection connection = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // Fetches NameSpace items related to the grouping node.
                List<VEItemUI> resultList = this.GetAllVEItemListByType(connection, veitem, VEItemType.NameSpace);

                // A null or empty filter keeps every namespace.
                if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        // The test uses Name, not FullName, and is ordinal: filter "Data" keeps
                        // "DataAccess" but not "metadata".
                        resultList.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                    }
                    else
                    {
                        // Lowercases both sides with the current culture, so "data" also keeps
                        // "metadata".
                        resultList.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                    }
                }

                // Runs after filtering, so only kept items get FullName copied into Description.
                foreach (var item in resultList)
                {
                    item.Description = item.FullName;
                }

                // Returned in query order; unlike GetNamespaceOfObject, no sort is applied.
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
    }

    /// <summary>
    /// Serializable namespace-name filter, defaulting to empty text and case-insensitive matching.
    /// </summary>
    [Serializable()]
    public class NamespaceFilterParemeter
    {
        [LocalizedCategory("Object")]
        [System.ComponentModel.DefaultValue("")]
        [LocalizedDisplayName("FilterNamespaceName")]
        [LocalizedDescription("FilterNamespaceName")]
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
