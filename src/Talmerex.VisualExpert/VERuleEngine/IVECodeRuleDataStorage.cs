/*
 * Adds one link to a given list of code-rule resolved links.
 */
using Talmerex.VisualExpert.Common.Model;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
  public interface IVECodeRuleDataStorage
  {
    void AddToCodeRulesResolvedLinks(List<VEParserLinkBase> codeRulesLinks, VEParserLinkBase link);
  }
}
