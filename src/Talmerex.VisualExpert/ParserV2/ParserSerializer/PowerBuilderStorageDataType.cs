/*
 * Names the kinds of PowerBuilder parse data kept in storage: items, links, literals, unresolved
 * links and ancestors, attributes, comments and rules.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.ParserSerializer
{
  public enum PowerBuilderStorageDataType
  {
    Items,
    Links,
    Literals,
    UnresolvedLinks,
    UnresolvedComponentAncestors,
    UnresolvedTypeAncestors,
    ItemsAncestors,
    Attributes,
    SystemTypesLinks,
    Comments,
    AnalyzeData,
    Rules,
    CodeRulesResolvedLinks
  }
}
