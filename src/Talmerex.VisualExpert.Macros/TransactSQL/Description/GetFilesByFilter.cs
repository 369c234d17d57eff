/*
 * Filters T-SQL file items under a selected item in two stages. First, a query searches file
 * source text with the whole-word and case options. Then an in-memory name filter runs on the
 * returned list. Options come from a FileFilterParameter that the constructor hands to the base
 * and reads back through Parameters.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.Macro;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetFilesByFilter : CommonMacroBase, VEIFilterMacro
    {
        FileFilterParameter _parameter = new FileFilterParameter();

        public GetFilesByFilter() : base("TS_GetFilesByFilter", VEMacroType.Description, new VEItemType[] { VEItemType.TS_File }, null)
        {
            Priority = 120;
            SetParam(_parameter);
            _parameter = (FileFilterParameter)Parameters;
        }

        override protected Bitmap InitImg() { return Img.ve_filter; }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Reading the options again here makes the search use the object currently held in
            // Parameters, not the one stored at construction.
            _parameter = (FileFilterParameter)Parameters;
            using (SqlConnection conn = GetNewConnection())
            {
                List<VEItemUI> result = new List<VEItemUI>();
                CancelToken.ThrowIfCancellationRequested();
                result = this.GetVEItemFilter(conn, veitem, VEItemType.File, _parameter.FilterSourcecodeText, _parameter.MatchWholeWordOnly, _parameter.MatchCaseSourcecode);
                if (string.IsNullOrEmpty(_parameter.FilterObjectName) == false)
                {
                    if (_parameter.MatchCaseObjName == true)
                    {
                        // Example: with filter "Order", a file named "salesorder.sql" is removed
                        // when MatchCaseObjName is on, since the substring match is exact. It is
                        // kept when the option is off, because both sides are lowercased first.
                        result.RemoveAll(new Predicate<VEItemUI>(X => X.Name.Contains(_parameter.FilterObjectName) == false));
                    }
                    else
                    {
                        result.RemoveAll(new Predicate<VEItemUI>(X => X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()) == false));
                    }
                }
                return result;
            }
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }

    }
}
