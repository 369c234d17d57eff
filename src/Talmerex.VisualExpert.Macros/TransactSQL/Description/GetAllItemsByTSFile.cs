using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;

using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    /// <summary>
    /// Cette macro est volontairement DUPLIQUEE de celle ci dessus; afin de supporter d'autres Descriptions sur les T20 par exemple
    /// </summary>
    public class GetAllItemsByTSFile : VETSQLMacroBase
    {
        public const string TSFileTag = "ByFile";
        public GetAllItemsByTSFile() : base("TS_GetAllItemsByTSFile", VEMacroType.Description, [], null)
        {
            Debug.Assert(!string.Equals("", Id));
            Priority = 100;
            IsDefaultExecution = true;
            TotalStepDefault = 3;
            // On récupère l'ensemble des types TS_???
            List<VEItemType> itemsFrom = Enum.GetValues(typeof(VEItemType)).OfType<VEItemType>().ToList<VEItemType>();

            // Les macros génériques supportent l'ensemble de ces types - 
            itemsFrom = itemsFrom.FindAll(X => X.ToString().ToUpper().StartsWith("TS_"));
            // Supported types are limited to those whose name starts with "TS_", in any letter
            // case.
            SupportedVEItems.Clear();
            SupportedVEItems.AddRange(itemsFrom);

            // Ces veitem sont les types qu'il faudra extraire automatiquement - doivent être un sous-ensemble des SupportedVEItems
            DefaultExecutionTypes.AddRange(itemsFrom);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_all;
        }

        /// <summary>
        /// To check whether the macro can be supported on VeItem or not.  
        /// </summary>
        /// <param name="veItem"></param>
        /// <returns>true (or) false</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            //Constraint exposed as public for Service utilisation
            return veItem.Tag == TSFileTag
                && veItem is NumberRefVEItemType
                && SupportedVEItems.Contains(veItem.Type);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection sqlConnect = GetNewConnection())
            {
                // Only two progress steps are reported here, although TotalStepDefault is 3.
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> veItemsCollection = new List<VEItemUI>();
                veItemsCollection = this.GetVEItemListByDisplayIcon(sqlConnect, veitem, veitem.DisplayIcon);
                IVEProgressReporterHelper.SetIncrease(Progress);
                // Each item keeps its own hierarchy id as its macro origin, so a later expansion
                // can go back to where it came from.
                veItemsCollection.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
                veItemsCollection.SortByTypeAndName();
                return veItemsCollection;
            }
        }

    }

}
