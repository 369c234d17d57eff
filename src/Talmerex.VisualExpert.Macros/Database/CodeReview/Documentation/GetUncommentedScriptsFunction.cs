/*
 * Searches for uncommented functions by passing every function type except PL_Package to the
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
    public class GetUncommentedScriptsFunction : GetUncommentedScriptsBase
    {
        public GetUncommentedScriptsFunction()
            : base("Doc_GetUncommentedScriptsFunction", new VEItemType[] { })
        {
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemType> AllFunctions = this.AllFunctionTypes().ToList();

            // List.Remove drops only the first match and does nothing if PL_Package is absent.
            AllFunctions.Remove(VEItemType.PL_Package);

            this.SetItemTypes(AllFunctions);

            return base.GetResultCore(veitem);
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
