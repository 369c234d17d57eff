/*
 * Declares a parser for one language that can run over source file locations or over a list of
 * links, resolve items, and return its root item.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
  interface ILanguageParser
  {
    VELanguage Language { get; }
    IParserData Run(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup);
    IParserData Run(List<VELink> list, AnalyzeSetup setup);
    VEParserItemBase Resolve(AnalyzeSetup setup);
    VEParserItemBase GetRootItem();
  }
}
