/*
 * Searches for uncommented procedures by passing every procedure type except PL_PackageBody to the
 * shared base query. The type list is rebuilt and stored on each call, so it is current when the
 * base method reads it.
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
    public class GetUncommentedScriptsProcedure : GetUncommentedScriptsBase
    {
        public GetUncommentedScriptsProcedure()
            : base("Doc_GetUncommentedScriptsProcedure", new VEItemType[] { })
        {
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemType> AllProcedures = this.AllProcedureTypes().ToList();

            // List.Remove drops only the first match and does nothing if PL_PackageBody is absent.
            AllProcedures.Remove(VEItemType.PL_PackageBody);

            this.SetItemTypes(AllProcedures);

            return base.GetResultCore(veitem);
        }
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
