/*
 * Decodes the 16-byte data area of a directory entry. It reads a 4-byte position, object size and
 * object date at offsets 0, 4 and 8, and a one-byte comment size at offset 12; bytes 13 to 15 are
 * not read.
 */
using System.IO;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers.PBLibReader;

public class CPbsrEntryData
{
    public uint Pos { get; set; } //4 Bytes
    public uint ObjectSize { get; set; } //4 Bytes
    public uint ObjectDate { get; set; } //4 Bytes
    public byte CommentSize { get; set; }
    
    public static CPbsrEntryData CreateNew(BinaryReader reader, byte[] bytes)
    {
      return new CPbsrEntryData()
      {
          Pos = bytes.ConvertToFourBytes(0),
          ObjectSize = bytes.ConvertToFourBytes(4),
          ObjectDate = bytes.ConvertToFourBytes(8),
          CommentSize = bytes.ConvertToOneByte(12),
      };
    }
}
