/*
 * Builds the chain of containers around an item. It walks the item's SQL hierarchy id upward one
 * ancestor at a time and looks each ancestor up as an item over one connection, opened on first
 * need and disposed at the end. Ancestors with no matching item are skipped. The list is reversed
 * so the outermost container comes first and the item itself last.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Threading;


namespace Talmerex.VisualExpert.Macros.Global.Miscellaneous
{
    public class GetItemContainers : CommonMacroBase
    {
        /// <summary>
        /// Shared by every instance and thread, hence the Interlocked increment; it counts the
        /// ancestor lookups.
        /// </summary>
        private static int CountSql = 0;

        private object LOCK = new Object();

        public GetItemContainers() : base("GLOBAL_GetItemContainers", VEMacroType.Miscellaneous, new VEItemType[] { }, null)
        { }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.Undefined;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            result.Add(veitem);

            var run = true;

            SqlConnection cn = null;
            var item = veitem;
            var id = item.GetSqlHierarchyId();
            var max = id.GetLevel().Value;
            var index = 0;
            do
            {
                index = 1;

                // We keep ourself
                if (id.GetLevel() <= 1)
                {
                    run = false;
                    break;
                }

                // For example, an item at level 3 adds its level 2 and level 1 ancestors, then
                // stops at level 1, so the level 0 root is never looked up.
                id = id.GetAncestor(1);

                string s = id.ToString();
                if (cn == null)
                    cn = GetNewConnection();
                Interlocked.Increment(ref CountSql);

                var container = GetVeItemById(cn, id.ToString());
                if (container == null) continue;

                result.Add(container);
            }
            while (run && index < max);

            if (cn != null)
                cn.Dispose();

            result.Reverse();

            return result;
        }
    }
}
