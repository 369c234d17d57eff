/*
 * Searches for uncommented triggers by storing every trigger type before running the shared base
 * query. The list is passed as AllTriggersTypes returns it, with nothing removed.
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
    public class GetUncommentedScriptsTrigger : GetUncommentedScriptsBase
    {
        public GetUncommentedScriptsTrigger()
            : base("Doc_GetUncommentedScriptsTrigger", new VEItemType[] { })
        {
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Set on each call, before base.GetResultCore reads it.
            this.SetItemTypes(this.AllTriggersTypes());

            return base.GetResultCore(veitem);
        }
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
