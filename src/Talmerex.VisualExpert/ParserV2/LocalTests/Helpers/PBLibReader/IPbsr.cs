/*
 * Describes a PowerBuilder library reader: a file is chosen with SetFile, and entries can then be
 * counted, listed, fetched by index or by name and type, and read for source, comment, size and
 * date. Most getters come in two forms, one keyed by a PBTypeReader and one by a char code.
 * IPbsrEntry gives an entry's name, type, path, size, date and comment size for a given Unicode
 * flag.
 */
using Talmerex.VisualExpert.Common.PowerBuilder;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers.PBLibReader
{
  interface IPbsr
  {
    bool IsUnicode();
    bool IsSupported();
    long TotalEntry();
    bool SetFile(string fileName);
    long GetSize(string fileName, PBTypeReader pbType);
    string GetSource(IPbsrEntry ipbsrEntry, PBTypeReader pbType);
    string GetSource(string fileName, PBTypeReader pbType);
    string GetComment(IPbsrEntry ipbsrEntry);
    string GetComment(string fileName, PBTypeReader pbType);
    string GetComment();
    string GetDate(string fileName, char option, PBTypeReader pbType);
    string GetEntryList();
    string GetEntryList2();
    IPbsrEntry GetEntry(int index);
    IPbsrEntry GetInternalEntry(string fileName, PBTypeReader pbType);
    long GetSize(string fileName, char act);
    string GetSource(string fileName, char act);
    string GetComment(string fileName, char act);
    string GetDate(string fileName, char ab_type, char act);
    string GetSource();
  }

  public interface IPbsrEntry
  {
    PBTypeReader GetInternalPbType();
    PBTypeReader GetPbType();
    string GetDate();
    string GetName();
    string GetType();
    string GetPath();
    long GetSize();
    ushort CmtSize(bool isUnicode);
  }
}
