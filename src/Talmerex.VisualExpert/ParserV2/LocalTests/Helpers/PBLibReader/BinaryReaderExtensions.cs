/*
 * Extension helpers that read fixed-size structures, characters and strings from a BinaryReader. A
 * flag picks between the reader's own text decoding and a raw mode: one byte per character in ANSI
 * mode, and two bytes per character (decoded with BitConverter in the machine's byte order) in
 * wide mode. The PBL reader classes use the raw mode to walk library files and decode the records
 * they find.
 */
using System;
using System.IO;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers.PBLibReader;

public static class BinaryReaderExtensions
{
    public static T ByteToType<T>(this BinaryReader reader)
    {        
        // Reads exactly the marshalled size of T; a shorter result means the stream ran out, and
        // that is turned into an EndOfStreamException instead of a partly filled structure.
        byte[] bytes = reader.ReadBytes(System.Runtime.InteropServices.Marshal.SizeOf(typeof(T)));
        if (bytes.Length < System.Runtime.InteropServices.Marshal.SizeOf(typeof(T)))
            throw new EndOfStreamException();

        // The byte array is pinned so its address stays fixed while PtrToStructure copies from it;
        // the handle is released right after the copy.
        System.Runtime.InteropServices.GCHandle gch = System.Runtime.InteropServices.GCHandle.Alloc(bytes, System.Runtime.InteropServices.GCHandleType.Pinned);
        T stuff = (T)System.Runtime.InteropServices.Marshal.PtrToStructure(gch.AddrOfPinnedObject(), typeof(T));
        gch.Free();
        return stuff;
    }
    public static char[] ByteToChars(this BinaryReader reader, int noOfBytesToRead)
    {
        return reader.ReadChars(noOfBytesToRead);
    }
    
    /// <summary>
    /// With byteToChar set, each byte is widened into one char with no decoding, so 4 bytes give 4
    /// chars; otherwise the reader's encoding decides how many bytes each char takes.
    /// </summary>
    public static char[] ReadChars(this BinaryReader reader, int count, bool byteToChar)
    {
        if(!byteToChar)
            return reader.ReadChars(count);
        
        char[] chars = new char[count];
        for (int i = 0; i < count; i++)
        {
            chars[i] = (char)reader.ReadByte();
        }
        return chars;
    }
    
    /// <summary>
    /// count is a byte count, so the raw mode gives count/2 chars; for example, 8 bytes give 4
    /// two-byte chars. The non-raw mode asks the reader's encoding for count/2 chars.
    /// </summary>
    public static char[] ReadCharsW(this BinaryReader reader, int count, bool byteToChar)
    {
        if(!byteToChar)
            return reader.ReadChars(count/2);

        var noOfGoldenChars = count/2;
        
        char[] goldenChars = new char[noOfGoldenChars];
        
        // All count bytes are consumed even when count is odd, so the stream stays aligned; the
        // unpaired last byte is dropped.
        var data = reader.ReadBytes(count);
        for (int i = 0; i < noOfGoldenChars; i++)
        {
            goldenChars[i] = BitConverter.ToChar(data, i * 2);
        }
        return goldenChars;
    }
    
    public static char ReadChar(this BinaryReader reader, bool byteToChar)
    {
        if(!byteToChar)
            return reader.ReadChar();
        return (char)reader.ReadByte();
    }

    public static char ReadCharW(this BinaryReader reader, bool byteToChar)
    {
        if(!byteToChar)
            return reader.ReadChar();
        // Consumes two bytes and builds one char from them.
        return BitConverter.ToChar(reader.ReadBytes(2), 0);
    }
    
    public static string ReadUniCodeString(this BinaryReader reader, int noOfBytesToRead)
    {
        byte[] data = reader.ReadBytes(noOfBytesToRead);
        // noOfBytesToRead is in bytes, so the string has half that many characters.
        return data.BytesToStringW(0, noOfBytesToRead);
    }

    public static string ReadString(this BinaryReader reader, int noOfBytesToRead)
    {
        byte[] data = reader.ReadBytes(noOfBytesToRead);
        return data.BytesToString(0, noOfBytesToRead);
    }

    /// <summary>
    /// Moves the current position in the underlying stream to a specified byte position.
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="position">A byte position relative to origin.</param>
    /// <param name="origin">A value of type System.IO.SeekOrigin indicating the reference point used to obtain the new position.</param>
    /// <returns>Returns the new position within the current stream, or -1 if the underlying stream does not support seeking.</returns>
    public static long MovePosition(this BinaryReader reader, long position, SeekOrigin origin)
    {
        if (reader.BaseStream.CanSeek)
            return reader.BaseStream.Seek(position, origin);

        return -1;
    }
}
