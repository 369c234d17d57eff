/*
 * Wraps the list of parsed items given to T-SQL global rules; the extension treats a null input, a
 * null list or an empty list as empty.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLGlobalRuleInput
    {
        public List<VEParserItemBase> Items { get; set; }
        public VETSQLGlobalRuleInput(List<VEParserItemBase> items)
        {
            this.Items = items;
        }
    }

    public static class VETSQLGlobalRuleInputExtensions
    {
        /// <summary>
        /// Unlike the PowerBuilder check, a list with zero items also counts as empty here.
        /// </summary>
        public static bool IsNullOrEmpty(this VETSQLGlobalRuleInput input)
        {
            return input == null || input.Items == null || input.Items.Count == 0;
        }
    }
    
}
