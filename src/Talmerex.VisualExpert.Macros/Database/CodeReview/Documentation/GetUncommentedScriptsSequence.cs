/*
 * Searches for uncommented sequences by handing the shared base query every sequence type. The
 * constructor registers DB_Trigger and DB_Sequence as supported types, while the search itself
 * uses AllSequencesTypes.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
    public class GetUncommentedScriptsSequence : GetUncommentedScriptsBase
    {
        public GetUncommentedScriptsSequence()
            : base("Doc_GetUncommentedScriptsSequence", new VEItemType[] {VEItemType.DB_Trigger, VEItemType.DB_Sequence })
        {
            this.Priority = 370;
            // Three steps, matching the three SetIncrease calls in the base GetResultCore.
            this.TotalStepDefault = 3;
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            this.SetItemTypes(this.AllSequencesTypes());

            return base.GetResultCore(veitem);
        }
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
