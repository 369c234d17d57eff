/*
 * Lists PL_Synonym items through one shared type query. GetAllSynonyms handles synonym nodes, and
 * GetDBSynonyms handles database nodes that are not numbered reference items.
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
    /// <summary>
    /// Get All Synonyms contained in files and DB
    /// </summary>
    public class GetAllSynonyms : CommonMacroBase
    {
        /// <summary>
        /// This constructor lets GetDBSynonyms pass its own id and supported types into the base
        /// while keeping the same query.
        /// </summary>
        public GetAllSynonyms(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        public GetAllSynonyms()
        : base
        ("Plsql_GetAllSynonyms",
        VEMacroType.Description,
            new VEItemType[] { VEItemType.PL_Synonym },
            null)
        {
            Priority = 113;
            this.DefaultExecutionTypes.Add(VEItemType.PL_Synonym);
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
            using SqlConnection connection = GetNewConnection();
            CancelToken.ThrowIfCancellationRequested();
            // This requests only PL_Synonym items, the same type the parameterless constructor
            // registers as supported.
            var result = this.GetAllVEItemListByType(connection, veitem, VEItemType.PL_Synonym);
            return result;
        }
    }
    /// <summary>
    /// This class inherits the synonym query; only the registration and eligibility rules differ.
    /// </summary>
    public class GetDBSynonyms : GetAllSynonyms
    {
        public GetDBSynonyms()
        : base
        ("Plsql_GetDBSynonyms",
        VEMacroType.Description,
            new VEItemType[] { VEItemType.PL_Database },
            null)
        {
            Priority = 113;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // For database nodes the result depends on the item's runtime type: a numbered
            // reference returns false and any other database node returns true. Other types use
            // the base check.
            if (veItem.Type == VEItemType.PL_Database)
            {
                return !(veItem is NumberRefVEItemType);
            }
            return base.CanSupportedVeItem(veItem);
        }
    }

}
