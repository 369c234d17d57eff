/*
 * Decodes a 32-byte directory node header: a 4-char tag, then 4-byte file offsets for the left,
 * parent and right nodes. The last 16 bytes are kept as a string, one char per byte. The walk
 * follows left and right and stops on a zero offset. Both CreateNew overloads parse the same
 * layout, so the isUnicode flag does not change the result.
 */
using System.IO;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers.PBLibReader;

public class S_Pbsr_Node
{
    public string name;
    public uint left;
    public uint parent;
    public uint right;
    public string unused;
    
    public static S_Pbsr_Node CreateNew(BinaryReader reader)
    {
        var bytes = reader.ReadBytes(32);
        return new S_Pbsr_Node()
        {
            name = bytes.BytesToString(0,4),
            left = bytes.ConvertToFourBytes(4),
            parent = bytes.ConvertToFourBytes(8),
            right = bytes.ConvertToFourBytes(12),
            unused = bytes.BytesToString(16, 16),
        };
    }
    
    public static S_Pbsr_Node CreateNew(BinaryReader reader, bool isUnicode)
    {
        if(!isUnicode)
            return CreateNew(reader);
        
        var bytes = reader.ReadBytes(32);
        return new S_Pbsr_Node()
        {
            name = bytes.BytesToString(0,4),
            left = bytes.ConvertToFourBytes(4),
            parent = bytes.ConvertToFourBytes(8),
            right = bytes.ConvertToFourBytes(12),
            unused = bytes.BytesToString(16, 16),
        };
    }
}
