/*
 * Lists C# interfaces found under a namespace or class item, or related to an interface item, and
 * optionally narrows them by name. GetResultCore reads an InterfaceFilterParemeter from Parameters
 * and picks a query from the input item's type. After that it removes names that don't contain the
 * filter text, either case-sensitively or case-insensitively, and sorts what remains by type and
 * name. Progress is advanced twice and cancellation is checked before and after the query.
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
    public class GetInterfacesByFilter : CommonMacroBase
    {
        public GetInterfacesByFilter()
            : base("CS_GetInterfacesByFilter", VEMacroType.Description, new VEItemType[] { VEItemType.NameSpace, VEItemType.Class }, null)
        {
        }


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
            // A CS_Interface item skips the NumberRefVEItemType exclusion. This lets the
            // "Interface" grouping node built by GetMainCSharpObjects, which keeps the
            // CS_Interface type, reach this macro, while other grouping nodes are rejected.
            if (veItem.Type == VEItemType.CS_Interface)
                return base.CanSupportedVeItem(veItem);
            else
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
            // Parameters must hold an InterfaceFilterParemeter; any other type makes this cast
            // throw InvalidCastException.
            var parameter = (InterfaceFilterParemeter)Parameters;

            var resultList = new List<VEItemUI>();

            CancelToken.ThrowIfCancellationRequested();

            IVEProgressReporterHelper.SetIncrease(Progress);

            using (SqlConnection connection = GetNewConnection())
            {
                
                // Input types not listed in the switch leave resultList empty. For example, a
                // Method item returns an empty list after the filter and the sort.
                switch (veitem.Type)
                {
                    case VEItemType.PBProject:
                    case VEItemType.NameSpace:
                    case VEItemType.Class:
                        // Container items are expanded with GetAllChildren, keeping CS_Interface
                        // items; 100 is passed through to it unchanged.
                        resultList = this.GetAllChildren(connection, veitem, 100, VEItemType.CS_Interface);
                        break;
                    case VEItemType.CS_Interface:
                        // An interface input is resolved with GetAllVEItemListByType instead of a
                        // child walk.
                        resultList = this.GetAllVEItemListByType(connection, veitem, VEItemType.CS_Interface);
                        break;
                }

                CancelToken.ThrowIfCancellationRequested();
                IVEProgressReporterHelper.SetIncrease(Progress);

                // Match case
                if (!string.IsNullOrEmpty(parameter.FilterObjectName))
                {
                    // The match-case flag picks an ordinal Contains test. For example, filter
                    // "repo" removes "IRepository", because that name contains "Repo" with a
                    // capital R.
                    if (parameter.MatchCaseObjName)
                    {
                        resultList.RemoveAll(X => !X.Name.Contains(parameter.FilterObjectName));
                    }
                    else
                    {
                        // Both sides are lowercased with the current culture, so filter "repo"
                        // keeps "IRepository" here. A null or empty filter skips this block and
                        // keeps every item.
                        resultList.RemoveAll(X => !X.Name.ToLower().Contains(parameter.FilterObjectName.ToLower()));
                    }
                }
            }


            // Sorting happens after the connection is disposed and works only on the in-memory
            // list.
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
    /// Serializable name-filter settings. The Localized* attributes give resource keys for
    /// category, display name and description, and DefaultValue sets the defaults: empty text and
    /// case-insensitive matching.
    /// </summary>
    [Serializable()]
    public class InterfaceFilterParemeter
    {
        [LocalizedCategory("Object")]
        [System.ComponentModel.DefaultValue("")]
        [LocalizedDisplayName("FilterInterfaceName")]
        [LocalizedDescription("FilterInterfaceName")]
        public string FilterObjectName
        {
            get;
            set;
        }

        /// <summary>
        /// False by default, so matching ignores case unless this is turned on.
        /// </summary>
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
