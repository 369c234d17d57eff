/*
 * Holds the result of a parse: the language, the application root item and the literal links, with
 * a getter for result data and one for literals that takes a data directory.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;

namespace Talmerex.VisualExpert.ParserManagerV2
{
  public interface IParserData
  {
    VELanguage Language { get; set; }
    VEParserItemBase Application { get; set; }
    List<VELink> Literals { get; set; }

    IParserData GetParserResultData();
    List<VELink> GetLiterals(string dataDirectory);
  }

}
