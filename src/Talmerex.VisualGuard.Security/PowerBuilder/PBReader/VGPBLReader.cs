/*
 * Parses a PowerBuilder library file. The constructor opens the file, and ReadDirectory decodes
 * the header, walks the linked NOD directory blocks to build a VGPBLEntry for each component, then
 * fills in each entry's comment from its first data block. The encoding is chosen from a flag byte
 * in the header together with the IsJap argument. String decoding goes through
 * GetStringByEncoding, which returns an empty string instead of throwing. GetContentAsByteArray
 * later follows an entry's chain of 512-byte data blocks through a separate stream, and Close
 * releases the stream kept for directory reading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Talmerex.VisualGuard.Security.PowerBuilder.PBReader
    {
    /// <summary>
    /// a class for reading PowerBuilder Library (PBL) files
    /// </summary>
    public class VGPBLReader : IDisposable
        {
        #region Constructors
        public VGPBLReader(string pblFileName, bool isJap)
            {
            // IsJap must be set before ReadDirectory, because the encoding choice depends on it.
            IsJap = isJap;
            this.Entries = new VGPBLEntryCollection();
            this.FileName = pblFileName;
            this.Name = Path.GetFileName(this.FileName);
                        // DefaultEncoding must exist before ReadDirectory, because GetBlock
                        // decodes non-Unicode names with it.
                        DefaultEncoding = Encoding.GetEncoding(code);
            this._pblStream = File.OpenRead(pblFileName);
            try
                {
                this.ReadDirectory();
                }
            catch
                {
                // On a parse failure the stream is closed before the exception propagates, so a
                // failed constructor leaves no open file.
                this.Close();
                throw;
                }
            }
        #endregion
        #region Utility methods

        private void WriteException(Exception ex)
            {
            try
                {
                }
            catch (Exception)
                {
                // Ignore
                }


            }
        #endregion
        #region Stream handling

        public void Close()
            {
            // Safe to call more than once; the stream is nulled after the first close.
            if (_pblStream != null)
                {
                _pblStream.Close();
                _pblStream = null;
                }
            }

        /// <summary>
        /// Dispose only closes the directory stream; GetContentAsByteArray opens its own.
        /// </summary>
        void IDisposable.Dispose()
            {
            Close();
            }
        #endregion
        #region Property
        public Encoding Encoding{ get;private set; }

        public bool IsJap { get; private set; }

        public bool IsUnicode { get; private set; }

        public string FileName { get; private set; }


        public string Name { get; private set; }

        public string Stamp { get; private set; }

        public string Version { get; private set; }

        public DateTime CreatedDateTime { get; private set; }

        public string Comments { get; private set; }

        public VGPBLEntryCollection Entries { get; private set; }

        #endregion
        #region Data extraction

        /// <summary>
        /// Extract the component source
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>
        public byte[] GetContentAsByteArray(VGPBLEntry entry)
            {
            // Starts with a large preallocated capacity so that typical contents do not force
            // repeated regrowth.
            List<byte> source = new List<byte>(CONTENT_CAPACITY);

            byte[] hdrblock = new byte[DAT_BLOCK_SIZE];

            // ... must use a different stream here because the one previously opened
            // by the constructor will still have the end of file confitions
            using (FileStream pblfile = File.OpenRead(FileName))
                {
                long seekpos = entry.OffsetFirstDataBlock;
                // Remembers visited block offsets, so a chain that loops back on itself ends
                // instead of repeating forever.
                HashSet<long> visitedBlocks = new HashSet<long>();

                // A next-block offset of 0 marks the end of the chain.
                while (seekpos != 0 && visitedBlocks.Add(seekpos))
                    {
                    pblfile.Position = seekpos;

                    // Read Block
                    int ibytes = pblfile.Read(hdrblock, 0, hdrblock.Length);
                    if (ibytes == 0)
                        break;

                    string strType = GetStringByEncoding(Encoding.ASCII, hdrblock, 0, 4);
                    // Block layout: bytes 0-3 type tag, 4-7 offset of the next block, 8-9 count of
                    // data bytes used, data from byte 10.
                    int iNextBlock = BitConverter.ToInt32(hdrblock, 4);
                    short iBytesUsed = BitConverter.ToInt16(hdrblock, 8);

                    // At most 502 data bytes fit after the 10-byte header; Take cannot go past the
                    // array end, and a zero or negative count adds nothing.
                    if (iBytesUsed > 0)
                        source.AddRange(hdrblock.Skip(10).Take(iBytesUsed));

                    // Advance to the next block in the chain if any
                    seekpos = iNextBlock;
                    }
                }

            // The entry comment sits at the front of the content; skipping its CommentSize characters
            // returns only the component itself.
            return source.Skip(IsUnicode ? entry.CommentSize * 2 : entry.CommentSize).ToArray();
            }

        #endregion
        #region Directory Extraction


        /// <summary>
        /// read the directory listing
        /// </summary>
        private void ReadDirectory()
            {
            try
                {
                _pblStream.Position = 5;

                // The byte at offset 5 of the header being zero marks a Unicode library.
                IsUnicode = (_pblStream.ReadByte() == 0);
                if (IsJap && this.IsUnicode == false)
                    {
                    // A non-Unicode library flagged as Japanese is decoded with code page 932;
                    // otherwise Unicode files use UTF8 and the rest use ASCII.
                    this.Encoding = System.Text.Encoding.GetEncoding(932);
                    }
                else if (this.IsUnicode)
                    this.Encoding = System.Text.Encoding.UTF8;
                else
                    this.Encoding = System.Text.Encoding.ASCII;

                // Reset and read the header
                _pblStream.Position = 0;

                // Ascii is 512 bytes long
                // Unicode is 1024 bytes long

                byte[] pblBlock0 = new byte[IsUnicode ? HDR_UNICODE_BLOCK_SIZE : HDR_BLOCK_SIZE];
                // The free-space block is read into a data-block-sized buffer; both sizes are 512.
                byte[] fre_block = new byte[DAT_BLOCK_SIZE];
                byte[] nod_block = new byte[NOD_BLOCK_SIZE];


                // After this read the stream sits right behind the header, where the FRE block
                // begins.
                _pblStream.Read(pblBlock0, 0, pblBlock0.Length);

                string strVersion;
                int iComentsIndex;
                string strComments;

                if (IsUnicode)
                    {
                    // Unicode header layout: stamp at 4 (24 bytes), version at 32 (8 bytes),
                    // creation seconds at 40, comment index at 44, comment text from 46.
                    strVersion = GetStringByEncoding(Encoding.ASCII, pblBlock0, 0, 4);

                    // PB 5 or greater format detected
                    this.Stamp = GetStringByEncoding(Encoding.Unicode, pblBlock0, 4, 24); // Superfluous "PowerBuilder Library ..."
                    this.Version = GetStringByEncoding(Encoding.Unicode, pblBlock0, 32, 8); // 7.5.x

                    this.CreatedDateTime = UNIX_EPOCH.AddSeconds(BitConverter.ToInt32(pblBlock0, 40));
                    iComentsIndex = BitConverter.ToInt16(pblBlock0, 44);

                    // The comment length is 1024 - 762 = 262 bytes, starting at offset 46.
                    strComments = GetStringByEncoding(Encoding.Unicode, pblBlock0, 46, pblBlock0.Length - (512 + 250));
                    }

                else
                    {

                    // ASCII header layout: stamp at 4 (12 bytes), version at 18 (4 bytes),
                    // creation seconds at 22, comment index at 28, comment text from 30 to the
                    // 512-byte end.
                    strVersion = GetStringByEncoding(Encoding.ASCII, pblBlock0, 0, 4);

                    this.Stamp = GetStringByEncoding(Encoding.ASCII, pblBlock0, 4, 12); // Superfluous "PowerBuilder Library ..."
                    this.Version = GetStringByEncoding(Encoding.ASCII, pblBlock0, 18, 4);

                    this.CreatedDateTime = UNIX_EPOCH.AddSeconds(BitConverter.ToInt32(pblBlock0, 22));
                    iComentsIndex = BitConverter.ToInt16(pblBlock0, 28);

                    strComments = GetStringByEncoding(Encoding.ASCII, pblBlock0, 30, pblBlock0.Length - 30); ;
                    }

                // The comment is cut at its first NUL, since the rest of the fixed field is
                // padding.
                if (strComments.IndexOf('\0') > -1)
                    Comments = strComments.Remove(strComments.IndexOf('\0'));
                else
                    Comments = strComments;

                // Read the FRE block.  FRE seems to be short for Free space map...

                _pblStream.Read(fre_block, 0, fre_block.Length);

                string strType = GetStringByEncoding(Encoding.ASCII, fre_block, 0, 4);
                int iNextBlock = BitConverter.ToInt32(fre_block, 4);

                // Reset and read the NOD block.  NOD seems to be short for NODE...

                // This block is a linked list seems but there are some differences
                // between the different versions of PowerBuilder we should handle
                // <= PB9.x (3072 bytes)
                // >= PB10.x (16384 bytes) 

                List<long> lstOffsets = new List<long>() {
                        _pblStream.Position,
                };
                // The first NOD block starts right after the FRE block, for example at 1024 + 512
                // = 1536 in a Unicode file. The list grows while the loop runs, so the blocks are
                // visited breadth-first, and the visited set keeps each offset from being queued
                // twice.
                HashSet<long> visitedOffsets = new HashSet<long>(lstOffsets);

                for (int i = 0; i < lstOffsets.Count; i++)
                    {
                    long nodePosition = lstOffsets[i];
                    _pblStream.Position = nodePosition;

                    int ibytes = _pblStream.Read(nod_block, 0, nod_block.Length);
                    if (ibytes == 0)
                        break;

                    strType = GetStringByEncoding(Encoding.ASCII, nod_block, 0, 4);
                    iNextBlock = BitConverter.ToInt32(nod_block, 4);
                    int iPreviousBlock = BitConverter.ToInt32(nod_block, 8);

                    int iUnknown12bytes = BitConverter.ToInt32(nod_block, 12);
                    // The int at offset 12 is followed as a further link when it is non-zero,
                    // alongside the next-block pointer.
                    if (iUnknown12bytes != 0 && visitedOffsets.Add(iUnknown12bytes))
                        lstOffsets.Add(iUnknown12bytes);

                    if (iNextBlock != 0 && visitedOffsets.Add(iNextBlock))
                        lstOffsets.Add(iNextBlock);

                    short iBytes = BitConverter.ToInt16(nod_block, 16);
                    short iEntriesCount = BitConverter.ToInt16(nod_block, 18);
                    short iBlocksAvailable = BitConverter.ToInt16(nod_block, 20);
                    short iBlocksUsed = BitConverter.ToInt16(nod_block, 22);



                    // read the 32 byte header of a NOD entry

                    int iPointer = 32;
                    // Entries begin after the 32-byte node header; parsing stops when fewer than
                    // iBytes bytes remain before the 3072-byte block end.
                    while (iPointer < nod_block.Length - iBytes)
                        {
                        try
                            {
                            VGPBLEntry component = new VGPBLEntry();

                            string strInfo = GetStringByEncoding(Encoding.ASCII, nod_block, iPointer, 4);
                            iPointer += 4;

                            // The entry version field is 8 bytes in Unicode files and 4 bytes
                            // otherwise.
                            if (IsUnicode)
                                {
                                component.PblVersion = GetStringByEncoding(Encoding.Unicode, nod_block, iPointer, 8);
                                iPointer += 8;
                                }
                            else
                                {
                                component.PblVersion = GetStringByEncoding(Encoding.ASCII, nod_block, iPointer, 4);
                                iPointer += 4;
                                }

                            // Each entry then holds an int32 data offset, an int32 size, an int32
                            // timestamp in seconds, an int16 comment size and an int16 name byte
                            // count.
                            component.OffsetFirstDataBlock = BitConverter.ToInt32(nod_block, iPointer);
                            iPointer += 4;

                            component.ObjectSize = BitConverter.ToInt32(nod_block, iPointer);
                            iPointer += 4;

                            component.Timestamp = UNIX_EPOCH.AddSeconds(BitConverter.ToInt32(nod_block, iPointer));
                            iPointer += 4;

                            component.CommentSize = BitConverter.ToInt16(nod_block, iPointer);
                            iPointer += 2;

                            short iNameBytes = BitConverter.ToInt16(nod_block, iPointer);
                            iPointer += 2;

                            // The name byte count includes the terminator, so 2 bytes are dropped
                            // for Unicode and 1 byte for ASCII. For example, "w_main.srw" in
                            // Unicode takes 22 bytes and decodes 20.
                            component.ObjectName = IsUnicode
                                    ? GetStringByEncoding(Encoding.Unicode, nod_block, iPointer, iNameBytes - 2)
                                    : GetBlock(nod_block, iPointer, iNameBytes - 1);

                            // The pointer moves past the full name, terminator included, to the
                            // next entry.
                            iPointer += iNameBytes;

                            component.Name = Path.GetFileNameWithoutExtension(component.ObjectName);
                            string extension = Path.GetExtension(component.ObjectName).ToLower();
                            // The extension keeps its dot, for example ".srw", which matches the
                            // cases in GetTypeByExtension.
                            component.ComponentType = GetTypeByExtension(extension);

                            // Entries are stored under the full object name, extension included.
                            this.Entries[component.ObjectName] = component;
                            }
                        catch (Exception)
                            {
                            // VE-DAT-ERRHDLR: We don't handle error, we just don't read this PBL entry

                            this.WriteException(new InvalidDataException(
                                string.Format("VE don't read one PB component of {0}", FileName)));
                            }
                        }
                    }

                // Don't end to decode every time a component for get the comment (take to much time)
                // so get the comment just before returning entries.
                foreach (VGPBLEntry entry in this.Entries)
                    {
                    try
                        {
                        // Only entries with a positive comment size cost an extra block read.
                        if (0 < entry.CommentSize)
                            {
                            byte[]   dataBlock = new byte[DAT_BLOCK_SIZE];
                            // The comment sits at the start of the entry's first data block, after
                            // its 10-byte block header.
                            _pblStream.Position = entry.OffsetFirstDataBlock;

                            // This reuses the directory stream, so it must run before Close.
                            _pblStream.Read(dataBlock, 0, dataBlock.Length);
                            //We do this to assure the comment is in the same encoding of the whole PBL's components (dependent of the value of pbl encoding UniCode (Win/Mac) or ASCI (Linux with JVM option). But result can be not very
                            // significative, because of the component encoding with special caracter (i.e. accent in french)
                            //Eg: component with comment in french Unicode, this component decompile (exported) in Linux where the pbl encoding" JVM param is "-Dpowerbuilder.pbl.encoding=ASCII", will have comment with characters cut !!!
                            entry.Comment = (this.IsUnicode) ?
                                this.GetStringByEncoding(System.Text.Encoding.Unicode, dataBlock, 10, entry.CommentSize * 2) 
                                : this.ConvertToEncoding(GetBlock(dataBlock, 10, entry.CommentSize), Encoding);
                            }
                        }
                    catch (Exception)
                        {
                        // VE-OUT-ERRHDLR : We don't handle error, we just don't read comment of this  component

                        this.WriteException(new InvalidDataException(
                            string.Format("VE don't read one PB component Comment of {0} in {1}", entry.ObjectName, FileName)));
                        }
                    }
                }
            catch (Exception)
                {
                this.WriteException(new InvalidDataException(
                            string.Format("VE don't read one PBL (Path: {0} Encoding: {1})", FileName, this.Encoding)));
                // Any failure outside the per-entry handlers propagates to the constructor, which
                // closes the stream.
                throw;
                }
            }
        #endregion
        #region Extention mapper

        public static VGPBTypeReader  GetTypeByExtension(string extension)
            {
            // The extension is upper-cased first, so ".srw" and ".SRW" map alike; the leading dot
            // is required.
            switch (extension.ToUpperInvariant())
                {
                case ".SRW":
                      return VGPBTypeReader.WINDOW;
                case ".SRA":
                    return VGPBTypeReader.APPLICATION;
                case ".SRD":
                    return VGPBTypeReader.DATAWINDOW;
                case ".SRF":
                    return VGPBTypeReader.FUNCTION;
                case ".SRM":
                    return VGPBTypeReader.MENU;
                case ".SRQ":
                    return VGPBTypeReader.QUERY;
                case ".SRS":
                    return VGPBTypeReader.STRUCTURE;
                case ".SRU":
                    return VGPBTypeReader.USEROBJECT;
                case ".SRP":
                    return VGPBTypeReader.PIPELINE;
                case ".SRJ":
                    return VGPBTypeReader.PROJECT;


                // Three-letter alternative extensions map onto the same component types as the
                // .sr* forms.
                case ".WIN":
                    return VGPBTypeReader.WINDOW;
                case ".APL":
                    return VGPBTypeReader.APPLICATION;
                case ".PRA":
                    return VGPBTypeReader.APPLICATION;
                case ".DWO":
                    return VGPBTypeReader.DATAWINDOW;
                case ".FUN":
                    return VGPBTypeReader.FUNCTION;
                case ".MEN":
                    return VGPBTypeReader.MENU;
                case ".UDO":
                    return VGPBTypeReader.USEROBJECT;
                case ".STR":
                    return VGPBTypeReader.STRUCTURE;
                case ".PRJ":
                    return VGPBTypeReader.PROJECT;

                // Anything else, including an empty extension, maps to UNKNOWN.
                default:
                    return VGPBTypeReader.UNKNOWN;
                }
            }
        #endregion


        public string ConvertToEncoding(string text, Encoding encoding)
            {
            // ASCII and UTF8 targets return the text unchanged.
            if (encoding == Encoding.ASCII || encoding == Encoding.UTF8)
                return text;

            try
                {
                // The text is turned back into the raw bytes it was decoded from with
                // DefaultEncoding and read again in the target encoding, so multi-byte characters
                // such as those in code page 932 come out whole.
                byte[] bb = DefaultEncoding.GetBytes(text);
                return encoding.GetString(bb);
                }
            catch (Exception)
                {
                // If re-encoding fails, the text is returned as it was decoded.
                return text;
                }
            }
        #region String conversion helpers

        private string GetBlock(byte[] nod, int offset, int length)
            {
            return GetStringByEncoding(DefaultEncoding, nod, offset, length);
            }

        private string GetStringByEncoding(Encoding encoding, byte[] data, int offset, int length)
            {
            if (encoding == null)
                return string.Empty;

            try
                {
                // A bad range, such as the length of -2 that a name byte count of 0 yields, throws
                // here and comes back as an empty string.
                return encoding.GetString(data, offset, length);
                }
            catch (Exception)
                {
                return string.Empty;
                }
            }
        #endregion
        #region Constants

        /// <summary>
        /// Non-Unicode headers are half the size of Unicode ones: 512 bytes.
        /// </summary>
        private const int HDR_BLOCK_SIZE = HDR_UNICODE_BLOCK_SIZE / 2;
        private const int HDR_UNICODE_BLOCK_SIZE = 1024;
        /// <summary>
        /// Base for the 32-bit second counts stored in the header and in the entries.
        /// </summary>
        private static DateTime UNIX_EPOCH = new DateTime(1970, 1, 1);

        private const int  FRE_BLOCK_SIZE = 512;
        /// <summary>
        /// Fixed size of each NOD directory block read by ReadDirectory.
        /// </summary>
        private const int  NOD_BLOCK_SIZE = 3072;

        private const int DAT_BLOCK_SIZE = 512;
        private const int CONTENT_CAPACITY = 256 * 1024;
        #endregion
        #region Fields

        private FileStream _pblStream;
        private Encoding DefaultEncoding = null;
        /// <summary>
        /// Code page used for DefaultEncoding.
        /// </summary>
        private int code = 1252;
        public enum EncodingEnum
        {
            ASCII, UTF8, JAP

        }
    #endregion
    }
}
