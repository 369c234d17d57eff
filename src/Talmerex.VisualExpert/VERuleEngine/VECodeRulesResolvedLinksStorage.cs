/*
 * Stores each resolved code-rule link by appending the result of DecoupleReferences on that link
 * to the caller's list, rather than the link itself.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VECodeRulesResolvedLinksStorage : IVECodeRuleDataStorage
    {
        public void AddToCodeRulesResolvedLinks(List<VEParserLinkBase> codeRulesLinks, VEParserLinkBase link)
        {
            codeRulesLinks.Add(link.DecoupleReferences());
        }
    }
}
