/*
 * Holds a list of parser items, created empty by the constructor.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model
{
    public class CodeRuleSetup
    {
        public List<VEParserItemBase> PBLs { get; set; }

        public CodeRuleSetup()
        {
            PBLs = new List<VEParserItemBase>();
        }
    }
}
