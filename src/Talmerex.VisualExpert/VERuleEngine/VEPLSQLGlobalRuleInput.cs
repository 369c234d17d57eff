/*
 * Carries the parsed items given to PLSQL global rules; IsNullOrEmpty treats a null input, a null
 * Items list and an empty list alike as empty.
 */
using Talmerex.VisualExpert.Common.Model;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLGlobalRuleInput
    {
        public List<VEParserItemBase> Items { get; set; }
        public VEPLSQLGlobalRuleInput(List<VEParserItemBase> items)
        {
            Items = items;
        }
    }

    public static class VEPLSQLGlobalRuleInputExtensions
    {
        public static bool IsNullOrEmpty(this VEPLSQLGlobalRuleInput input)
        {
            return input == null || input.Items == null || input.Items.Count == 0;
        }
    }
}
