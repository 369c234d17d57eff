/*
 * Implements IVECodeRuleDataStorage with a no-op, so any resolved links passed to it are dropped
 * and the caller's list stays unchanged.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Dummy implementation (no storage)
    /// </summary>
    public class DummyVECodeRulesResolvedLinksStorage : IVECodeRuleDataStorage
    {
        public void AddToCodeRulesResolvedLinks(List<VEParserLinkBase> codeRulesLinks, VEParserLinkBase link)
        {
        }
    }
}
