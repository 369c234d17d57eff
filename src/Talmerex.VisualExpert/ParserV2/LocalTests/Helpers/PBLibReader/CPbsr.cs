/*
 * Reads a library file: it checks the file header, walks a binary tree of directory nodes to
 * collect entry records, and then puts an entry's source text together from a chain of data
 * blocks. SetFile must run first. It opens the shared reader h, sets the unicode flag and fills
 * Entries, and GetSource and GetEntry depend on that state. The unicode flag decides the node
 * start offset, the width of the characters in entry names and how source bytes are decoded.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.PowerBuilder;
using System.Text;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers.PBLibReader;

public class CPbsr : IPbsr
{
    private const string SESSION_NOT_OPEN = "<session not open>";
    private const string INVALID_PBL_FORMAT = "<invalid pbl format>";
    private const string UNICODE_HEADER = "HDR*P";
    private const string ANSI_HEADER = "HDR*Po";
    private const string ENTRY_HEADER = "ENT*";
    private const string DATA_HEADER = "DAT*";

    public string name { get; set; }
    /// <summary>
    /// Shared reader for the open file; it is null before SetFile succeeds or after Close, and
    /// GetSource reports the session as not open in that case.
    /// </summary>
    public BinaryReader h { get; set; }
    /// <summary>
    /// Holds the most recently parsed entry; it is overwritten on every record during the directory
    /// walk.
    /// </summary>
    public CPbsrEntry entry { get; set; }
    public List<CPbsrEntry> Entries { get; set; }
    public bool unicode { get; set; }
    public bool DotNetPreCompilation { get; set; }

    public CPbsr(bool isDotNetPreCompilation)
    {
        Entries = new List<CPbsrEntry>();
        DotNetPreCompilation = isDotNetPreCompilation;
    }

    /// <summary>
    /// Starts the directory walk at the root node offset for the detected format.
    /// </summary>
    private void SetEntryList()
    {
        var pos = StartNod();
        
        if (unicode)
        {
            SetEntryListW(pos);
        }
        else
        {
            SetEntryList(pos);
        }
    }
    
    private void SetEntryListW(long position)
    {
        // An offset of zero marks a missing child node and ends that branch of the recursion.
        if (h == null || position == 0)
            return;
        h.MovePosition(position, SeekOrigin.Begin);
        // Each node starts with a 32-byte header whose left and right fields are read here before
        // its entry records are consumed.
        S_Pbsr_Node stPbsrNode = S_Pbsr_Node.CreateNew(h);
        while (true)
        {
            // The entry records sit right after the node header; the loop stops at the first 4
            // bytes that are not the entry tag.
            var code = h.ReadChars(4, true);
            if (code == null || !ENTRY_HEADER.Compare(code))
                break;
            
            entry = new CPbsrEntry()
            {
                version = new String(h.ReadCharsW(8, true)),
            };
            
            // These 16 bytes are decoded twice: once into the position and sizes in EntryData, and
            // once kept as raw chars in data.
            byte[] bytes = h.ReadBytes(16);
            entry.EntryData = CPbsrEntryData.CreateNew(h, bytes);
            entry.data = bytes.BytesToChars(0, 16);
            
            char c;
            StringBuilder sb;
            
            // The name runs up to the first '.', which is consumed and is part of neither the name
            // nor the type; for example, "w_main.srw" followed by NUL gives name "w_main" and type
            // "srw".
            for (sb = new StringBuilder(); (c = h.ReadCharW(true)) != '.'; sb.Append(c))
                continue;
            entry.name = sb.ToString();
            
            for (sb = new StringBuilder(); (c = h.ReadCharW(true)) != '\x00'; sb.Append(c))
                continue;
            entry.type = sb.ToString();
            // An entry counts as internal unless its type starts with "sr"; "srw" gives false, and
            // any other prefix gives true.
            entry.IsInternal = sb[0] != 's' || sb[1] != 'r';
            
            Entries.Add(entry);
        }
        // Left and right subtrees are walked after this node's records, so Entries fills in
        // pre-order.
        SetEntryListW(stPbsrNode.left);
        SetEntryListW(stPbsrNode.right);
    }

    /// <summary>
    /// ANSI version of the walk: the layout is the same, but the version is 4 single-byte chars and
    /// names are read one byte per char.
    /// </summary>
    private void SetEntryList(long aiPos)
    {
        if (h == null || aiPos == 0)
            return;
        h.MovePosition(aiPos, SeekOrigin.Begin);
        S_Pbsr_Node stPbsrNode = S_Pbsr_Node.CreateNew(h);

        while (true) 
        {
            var code = h.ReadChars(4, true);
            if (code == null || !ENTRY_HEADER.Compare(code))
                break;

            entry = new CPbsrEntry()
            {
                version = new String(h.ReadChars(4, true)),
            };
            
            byte[] bytes = h.ReadBytes(16);
            entry.EntryData = CPbsrEntryData.CreateNew(h, bytes);
            entry.data = bytes.BytesToChars(0, 16);

            char c;
            StringBuilder sb;
            
            for (sb = new StringBuilder(); (c = h.ReadChar(true)) != '.'; sb.Append(c))
                continue;
            entry.name = sb.ToString();
            
            for (sb = new StringBuilder(); (c = h.ReadChar(true)) != '\x00'; sb.Append(c))
                continue;
            entry.type = sb.ToString();
            entry.IsInternal = sb[0] != 's' || sb[1] != 'r';

            Entries.Add(entry);
        }
        SetEntryList(stPbsrNode.left);
        SetEntryList(stPbsrNode.right);
    }

    /// <summary>
    /// Root node offset: 1536 for wide files and 1024 for ANSI files.
    /// </summary>
    private long StartNod()
    {
        return unicode ? 1536 : 1024;
    }
    
    private bool Open()
    {
        // Any earlier reader is closed first, so calling SetFile again replaces the open file. A
        // failure to open is reported as false instead of an exception.
        Close();
        try
        {
            h = new BinaryReader(new FileStream(name, FileMode.Open, FileAccess.Read, FileShare.Read));
            return true;
        }
        catch
        {
            return false;
        }
    }

    private void Close()
    {
        if (h != null)
        {
            h.Close();
            h.Dispose();
            h = null;
        }
    }

    // IPbsr Interface
    public bool SetFile(string file)
    {
        name = file;
        if (Open())
        {
            // Six raw bytes are read. The first five must match the common header, and a sixth
            // character of 'o' (case ignored) marks an ANSI file; any other sixth character marks
            // a wide file.
            char[] buffer = h.ReadChars(6, true);
            if (UNICODE_HEADER.Compare(buffer, 5))
            {
                unicode = !ANSI_HEADER.Compare(buffer);
                SetEntryList();
                return true;
            }
            // On a header mismatch the file is closed again, so h is null and GetSource reports no
            // session.
            Close();
        }

        return false;
    }

    public bool IsUnicode()
    {
        return unicode;
    }

    public long TotalEntry()
    {
        return Entries.Count;
    }

    public string GetSource(IPbsrEntry ipbsrEntry, PBTypeReader pbType)
    {
        StringBuilder sb = new StringBuilder();
        if (h != null && ipbsrEntry is CPbsrEntry cPbsrEntry)
        {
            // Jumps to the entry's first data block, which starts with a 10-byte header naming the
            // next block and the payload size.
            h.MovePosition(cPbsrEntry.EntryData.Pos, SeekOrigin.Begin);
            S_Pbsr_Dat stPbsrDat = S_Pbsr_Dat.CreateNew(h);
            if (string.Compare(stPbsrDat.code, DATA_HEADER) != 0)
                sb.Append(INVALID_PBL_FORMAT);
            else
            {
                // cmtSize is the number of leading payload bytes to skip before the source text;
                // the skip can span several blocks.
                var cmtSize = ipbsrEntry.CmtSize(this.unicode);
                while (true)
                {
                    bool lbContinue;
                    if (cmtSize > 0)
                    {
                        // A block whose whole payload falls inside the skip is not read at all;
                        // the absolute seek to the next block moves past it. For example, with a
                        // skip of 300 and blocks of 256 and 512 bytes, the first block is skipped,
                        // 44 bytes remain, and then 468 bytes are read from the second block.
                        if (cmtSize > stPbsrDat.src_size)
                        {
                            cmtSize -= stPbsrDat.src_size;
                            lbContinue = true;
                        }
                        else
                        {
                            // Partial skip inside this block: seek past the remaining bytes,
                            // shrink the amount to read and clear the skip, so all later blocks
                            // are read in full.
                            h.MovePosition(cmtSize, SeekOrigin.Current);
                            stPbsrDat.src_size -= cmtSize;
                            cmtSize = 0;
                            lbContinue = false;
                        }
                    }
                    else
                        lbContinue = false;

                    if (!lbContinue)
                    {
                        if (unicode)
                            sb.Append(h.ReadUniCodeString(stPbsrDat.src_size));
                        else
                            sb.Append(h.ReadString(stPbsrDat.src_size));
                    }
                    // A next offset of zero ends the chain. A following block without the data tag
                    // appends the format marker after the text read so far and stops.
                    if (stPbsrDat.next != 0)
                    {
                        h.MovePosition(stPbsrDat.next, SeekOrigin.Begin);
                        stPbsrDat = S_Pbsr_Dat.CreateNew(h);
                        if (string.Compare(stPbsrDat.code, DATA_HEADER) != 0)
                        {
                            sb.Append(INVALID_PBL_FORMAT);
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }
        else
            sb.Append(SESSION_NOT_OPEN);

        string result = sb.ToString();
        // The text is cut at the first NUL character, so anything after it is dropped, including a
        // marker appended later.
        int indexOfNull = result.IndexOf('\0');

        if (indexOfNull != -1)
            result = result.Substring(0, indexOfNull);
        return result;
    }

    public IPbsrEntry GetEntry(int index)
    {
        // Indexes Entries directly; an index outside 0..TotalEntry()-1 throws the list's range
        // exception.
        return Entries[index];
    }
}
