/*
 * Reports T-SQL objects with empty bodies, based on the results of the empty-methods code rule.
 * GetResultFromCodeRules resolves an optional system root from the item's Tag, fetches the items
 * the rule flagged through call links, and filters them by the kind of node that was selected.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeReview
{
    public partial class GetEmptyMethods : VETSQLMacroBase, VEIEmptyMethodsExecution
    {
        /// <summary>
        /// Registered for database and table items; CanSupportedVeItem also accepts SQL Server root
        /// nodes that are not a NumberRefVEItemType.
        /// </summary>
        public GetEmptyMethods()
            : base("TS_GetEmptyMethods", VEMacroType.CodeReview, new VEItemType[] { VEItemType.TS_Database, VEItemType.TS_Table }, null)
        {
        }


        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {

            if ((int)veItem.Type == (int)VEItemType.SqlServerRootNode)
            {
                return !(veItem is NumberRefVEItemType);
            }

            return base.CanSupportedVeItem(veItem);
        }

        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            Progress.SetIncrease();

            this.CancelToken.ThrowIfCancellationRequested();

            VEItemUI systemRoot = null;
            string SystemRootHierarchyId = string.Empty;
            // When Tag is set, it holds the id of a system root item, whose server node hierarchy
            // id is then passed to the rule lookup; otherwise the root stays null and the id stays
            // empty.
            if (!string.IsNullOrEmpty(veitem.Tag))
            {
                systemRoot = this.GetVeItemById(conn, veitem.Tag);
                SystemRootHierarchyId = this.GetServerNodeHierarchyId(conn, systemRoot);
            }

            List<VEItemUI> resUi = this.GetCodeRuleResults(conn, this.GetEmptyMethodsCodeRuleParserId(), veitem, systemRoot, SystemRootHierarchyId, VELinkType.TSQL_CALL);

            if (resUi != null && resUi.Count > 0)
            {

                // Each root node keeps only its own object type, and a table keeps its triggers;
                // any other selected type adds nothing, so the result is empty.
                switch (veitem.Type)
                {
                    case VEItemType.TS_Database:
                    case VEItemType.SqlServerRootNode:
                        // Keeps procedures, routines, functions and triggers, through the double
                        // negation, plus views through the second condition.
                        result.AddRange(resUi.Where(x => !(((int)x.Type != (int)VEItemType.TS_Procedure)
                        && ((int)x.Type != (int)VEItemType.TSQL_ROUTINE)
                        && ((int)x.Type != (int)VEItemType.TS_Function)
                        && ((int)x.Type != (int)VEItemType.TS_Trigger))
                        || (int)x.Type == (int)VEItemType.TS_View));
                        break;
                    case VEItemType.TSRootFunction:
                        result.AddRange(resUi.Where(x => (int)x.Type == (int)VEItemType.TS_Function));
                        break;
                    case VEItemType.TSQL_ROUTINE_BASE_NODE:
                        result.AddRange(resUi.Where(x => (int)x.Type == (int)VEItemType.TSQL_ROUTINE));
                        break;
                    case VEItemType.TSRootProcedure:
                        result.AddRange(resUi.Where(x => (int)x.Type == (int)VEItemType.TS_Procedure));
                        break;
                    case VEItemType.TSRootTrigger:
                        result.AddRange(resUi.Where(x => (int)x.Type == (int)VEItemType.TS_Trigger));
                        break;
                    case VEItemType.TS_Table:
                        result.AddRange(resUi.Where(x => (int)x.Type == (int)VEItemType.TS_Trigger));
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Parser id of the empty-methods code rule whose results are read above.
        /// </summary>
        private string GetEmptyMethodsCodeRuleParserId()
        {
            return "VETSQLRULE81";
        }
    }
}
