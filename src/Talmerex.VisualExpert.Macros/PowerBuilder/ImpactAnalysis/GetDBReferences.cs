/*
 * Lists the database items, such as tables and columns, that a PowerBuilder findable item refers
 * to. GetResultCore opens a connection and lets the inherited GetVEItemsBySourceWithDescendant
 * collect the related items for the selected item. It then marks every result as an outgoing link
 * and gives tables and columns a fixed display label.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
    /// Return the database data referenced by a PowerBuilder findable item.
    /// </summary>
    public class GetDBReferences : CommonMacroBase
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetDBReferences()
            : base("PB_GetDBReferences", VEMacroType.PowerBuilder, new[] { VEItemType.PowerBuilder_Findable }, null)
        {
            // The findable type is both the only accepted type and a default execution type.
            DefaultExecutionTypes.Add(VEItemType.PowerBuilder_Findable);
            IsContextMenu = true;
            Priority = 223;
            IsLimitedMacro = true;
        }

        /// <summary>
        /// Return if the macro can support the given VeItem.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_db_references;
        }

        /// <summary>
        /// The real action.
        /// - Execute the query in the DB
        /// - Transform the result into VEItemUI
        /// </summary>
        public override System.Collections.Generic.List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (var connection = GetNewConnection())
            {
                var lDB = new List<VEItemUI>();

                CancelToken.ThrowIfCancellationRequested();
                // This result replaces the empty list created just above. The connection is held
                // only for this call and is disposed on return.
                lDB = this.GetVEItemsBySourceWithDescendant(connection, veitem);
                lDB.ForEach(X => X.LinkType = LinkInfo.LinkOut);
                // Only DB_Table and DB_Column items get a fixed label; items of any other type
                // keep their DescriptionDisplay as returned.
                lDB.FindAll(X => X.Type == VEItemType.DB_Table).ForEach(X => X.DescriptionDisplay = "TABLE");
                lDB.FindAll(X => X.Type == VEItemType.DB_Column).ForEach(X => X.DescriptionDisplay = "COLUMN");
                return lDB;
            }
        }

        public override System.Collections.Generic.List<VEItemUI> GetResultCore(System.Collections.Generic.List<VEItemUI> veitems)
        {
            throw new System.NotImplementedException();
        }
    }
}
