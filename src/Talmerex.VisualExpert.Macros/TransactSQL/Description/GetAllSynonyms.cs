/*
 * Lists every synonym item below the selected item by asking GetAllVEItemListByType for TS_Synonym
 * items over a fresh connection. The default constructor registers for GenericFolder items and
 * also adds that type to the default execution types. The parameterised constructor lets derived
 * macros register their own id and item types while reusing the lookup.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetAllSynonyms : CommonMacroBase
    {
        public GetAllSynonyms(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        public GetAllSynonyms()
            : base("TS_GetAllSynonyms", VEMacroType.Description, new[] { VEItemType.GenericFolder }, null)
        {
            this.Priority = 113;
            DefaultExecutionTypes.Add(VEItemType.GenericFolder);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The connection is disposed when the method exits; cancellation is checked after it
            // opens, before the query runs.
            using var c = GetNewConnection();
            CancelToken.ThrowIfCancellationRequested();
            return this.GetAllVEItemListByType(c, veitem, VEItemType.TS_Synonym);
        }
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new System.NotImplementedException();
        }
    }
}
