/*
 * Extension that records one parser item by wrapping it in a one-element list and passing it to
 * the list overload of IVEDBManagerV2.Record.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.Analysis
{
    public static class IVEDBManagerV2Extend
    {
        public static void Record(this IVEDBManagerV2 DB2, VEParserItemBase item)
        {
            var list = new List<VEParserItemBase>();
            list.Add(item);
            DB2.Record(list);
        }
    }
}
