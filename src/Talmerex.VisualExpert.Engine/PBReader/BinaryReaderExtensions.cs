/*
 * Extension methods on BinaryReader that read marshalled structures, characters and strings, each
 * taking its bytes from the reader's current position. The byteToChar flag on the char readers
 * chooses between the reader's own encoding-based ReadChar/ReadChars and a raw path that turns
 * each byte, or each pair of bytes via BitConverter, into one char. The string readers read a
 * block of bytes and hand it to BytesToString or BytesToStringW, so the byte count given always
 * sets how much of the stream is consumed. MovePosition repositions the underlying stream for
 * later reads.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace PBReader
{
    public static class BinaryReaderExtensions
    {
        /// <summary>
        /// Converts an array of bytes to a generic structure/object.
        /// </summary>
        /// <typeparam name="T">The type to create from the bytes.</typeparam>
        /// <param name="reader">Instance of the BinaryReader object.</param>
        /// <returns>A generic type.</returns>
        public static T ByteToType<T>(this BinaryReader reader)
        {
            // Marshal.SizeOf gives T's unmanaged size, so exactly that many bytes are requested;
            // fewer bytes back means the stream ended before a whole structure.
            int size = Marshal.SizeOf(typeof(T));
            byte[] bytes = reader.ReadBytes(size);
            if (bytes.Length < size)
                throw new EndOfStreamException();

            // The buffer is pinned so its address stays fixed while PtrToStructure builds a new T
            // from the bytes using T's marshalling layout.
            GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            T theStructure = (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
            handle.Free();

            return theStructure;
        }

        /// <summary>
        /// noOfBytesToRead is passed on as a char count, so the bytes actually consumed depend on
        /// the reader's encoding.
        /// </summary>
        public static char[] ByteToChars(this BinaryReader reader, int noOfBytesToRead)
        {
            return reader.ReadChars(noOfBytesToRead);
        }

        public static char[] ReadChars(this BinaryReader reader, int count, bool byteToChar)
        {
            // With byteToChar false the reader's encoding decides how many bytes each char takes;
            // with true exactly count bytes are read and each byte becomes the char of the same
            // value, e.g. 0x41 gives 'A'.
            if (!byteToChar)
                return reader.ReadChars(count);
            else
            {
                char[] values = new char[count];

                for (int i = 0; i < count; i++)
                {
                    values[i] = (char)reader.ReadByte();
                }

                return values;
            }
        }

        public static char[] ReadCharsW(this BinaryReader reader, int count, bool byteToChar)
        {
            // count is a byte count and both branches yield count / 2 chars, e.g. count 10 gives 5
            // chars; the raw branch joins each pair of consecutive bytes into one char.
            if (!byteToChar)
                return reader.ReadChars(count / 2);
            else
            {
                int size = count / 2;
                char[] values = new char[size];
                byte[] bytes = reader.ReadBytes(count);

                for (int i = 0; i < size; i++)
                {
                    values[i] = BitConverter.ToChar(bytes, i * 2);
                }

                return values;
            }
        }

        public static char ReadChar(this BinaryReader reader, bool byteToChar)
        {
            if (!byteToChar)
                return reader.ReadChar();
            else
                return (char)reader.ReadByte();
        }

        /// <summary>
        /// Raw mode reads exactly two bytes and joins them into one char.
        /// </summary>
        public static char ReadCharW(this BinaryReader reader, bool byteToChar)
        {
            if (!byteToChar)
                return reader.ReadChar();
            else
            {
                return BitConverter.ToChar(reader.ReadBytes(2), 0);
            }
        }

        public static string ReadUniCodeString(this BinaryReader reader, int noOfBytesToRead)
        {
            byte[] values = reader.ReadBytes(noOfBytesToRead);

            // noOfBytesToRead bytes become noOfBytesToRead / 2 chars.
            return values.BytesToStringW(0, noOfBytesToRead);
        }

        public static string ReadString(this BinaryReader reader, int noOfBytesToRead)
        {
            byte[] values = reader.ReadBytes(noOfBytesToRead);

            // Each byte becomes one char, so the string length equals noOfBytesToRead.
            return values.BytesToString(0, noOfBytesToRead);
        }

        public static long MovePosition(this BinaryReader reader, long position, SeekOrigin origin)
        {
            // Returns the new position from Seek, or -1 without moving when the stream can't seek.
            if (reader.BaseStream.CanSeek)
                return reader.BaseStream.Seek(position, origin);
            else
                return -1;
        }
    }
}
