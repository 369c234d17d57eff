/*
 * Decodes the 10-byte header of a source data block: a 4-char tag, a 4-byte offset to the next
 * block (zero ends the chain) and a 2-byte payload size.
 */
using System.IO;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers.PBLibReader;

public class S_Pbsr_Dat
{
    public string code;
    public uint next;
    public ushort src_size;
    
    public static S_Pbsr_Dat CreateNew(BinaryReader reader)
    {
      var  bytes = reader.ReadBytes(10);
      return new S_Pbsr_Dat()
      {
        code = bytes.BytesToString(0,4),
        next = bytes.ConvertToFourBytes(4),
        src_size = bytes.ConvertToTwoBytes(8),
      };
    }
}
