/*
 * Filters the menus under a menus root node. GetVEItemFilter selects PBMenu items in the database
 * by source-code text, the whole-word and case options, and the PBL selection. The list is then
 * narrowed in memory by a menu-name fragment, and the descriptions are cleared. The options come
 * from a GetMenuFilterParameter held in the macro's Parameters.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetMenuFilter : CommonMacroBase, VEIFilterMacro
    {
        /// <summary>
        /// Initializes a new instance GetMenuFilter class.
        /// </summary>
        public GetMenuFilter()
            : base("PB_GetMenuFilter", VEMacroType.Description, new VEItemType[] { VEItemType.PBRootMenu }, null)
        {
            this.Priority = 120;
            // The field initializer has already run at this point, so a default parameter object
            // is registered here and then read back through Parameters.
            this.SetParam(_parameter);
            _parameter = (GetMenuFilterParameter)Parameters;
        }

        public override void ChangeProject()
        {
            base.ChangeProject();
            // Clears the PBL selection so that it is not carried over to a newly chosen project.
            _parameter.PBLContainingMenus = string.Empty;
        }

        private GetMenuFilterParameter _parameter = new GetMenuFilterParameter();

        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }

        /// <inheritdoc />
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Parameters is read again on each run to pick up the current options.
            _parameter = (GetMenuFilterParameter)Parameters;
            using (var cnx = this.GetNewConnection())
            {
                var resultList = new List<VEItemUI>();

                this.CancelToken.ThrowIfCancellationRequested();
                resultList = this.GetVEItemFilter(cnx, veitem, VEItemType.PBMenu, _parameter.FilterSourcecodeText, _parameter.MatchWholeWordOnly, _parameter.MatchCaseSourcecode, _parameter.PBLContainingMenus);

                // An empty or null name fragment keeps every item. The test is a substring match:
                // with the fragment "main", the name "m_Main" is kept only when case is ignored.
                if (!string.IsNullOrEmpty(_parameter.FilterMenuObjectName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        resultList.RemoveAll(X => X.Name.IndexOf(_parameter.FilterMenuObjectName, StringComparison.InvariantCulture) < 0);
                    }
                    else
                    {
                        resultList.RemoveAll(X => X.Name.IndexOf(_parameter.FilterMenuObjectName, StringComparison.InvariantCultureIgnoreCase) < 0);
                    }
                }

                resultList.ForEach(X => X.DescriptionDisplay = string.Empty);
                return resultList;
            }
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
