/*
 * Searches for uncommented types by passing every type-kind item type except PL_TypeBody to the
 * shared base query. The list is rebuilt and stored on each call, so it is current when the base
 * method reads it.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
    public class GetUncommentedScriptsType : GetUncommentedScriptsBase
    {
        public GetUncommentedScriptsType()
            : base("Doc_GetUncommentedScriptsType", new VEItemType[] { })
        {
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemType> allTypes = this.AllTypesTypes().ToList();

            // List.Remove drops only the first match and does nothing if PL_TypeBody is absent.
            allTypes.Remove(VEItemType.PL_TypeBody);

            this.SetItemTypes(allTypes);

            return base.GetResultCore(veitem);
        }
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
