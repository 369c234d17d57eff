/*
 * Stands in for the database manager by writing parsed items, links and attributes as appended
 * text files instead of storing them in a database. Each Record overload adds its list to a
 * matching in-memory buffer. Once a buffer reaches its limit, the whole buffer is written through
 * a typed WriteToFile overload and then replaced with a new list. Parser items and links go to
 * Program.ItemsDirectory, while database items, links and attributes go to
 * Program.DBItemsDirectory. The parameterless Record must be called at the end so that buffers
 * below their limits are written too. Source code and images each go to their own numbered
 * DataSource file, and the number comes from one static counter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.ParserV2.LocalTests;

namespace Talmerex.VisualExpert.ParserV2.Tests;

public class TestDBManagerV2 : IVEDBManagerV2
{
    /// <summary>
    /// The counter is incremented before each use, so the first file written is DataSource1000001
    /// and the id returned for it is 1000001.
    /// </summary>
    public const int SCCounterStartIndex = 1000000;
    /// <summary>
    /// Static, so every instance of this class and both the text and image writers share one
    /// sequence, and no two source files get the same number within a process.
    /// </summary>
    public static int SCCounter = SCCounterStartIndex;
    public List<VEParserItemBase> ItemsBuffer { get; set; }

    public List<VEParserLinkBase> LinksBuffer { get; set; }

    public int ItemsBufferLimit { get; set; }

    public int LinksBufferLimit { get; set; }
    /// <summary>
    /// The database-side buffers are kept apart from the parser-side ones so that each can be
    /// written with its own record format and file.
    /// </summary>
    public List<VEDBItem> DBItemsBuffer { get; set; }

    public List<VEDBLink> DBLinksBuffer { get; set; }

    public List<VEDBAttribute> DBAttributesBuffer { get; set; }

    public int DBItemsBufferLimit { get; set; }

    public int DBLinksBufferLimit { get; set; }

    public int DBAttributesBufferLimit { get; set; }

    public int SourceCodeCounter { get; set; }

    /// <summary>
    /// Every limit starts at 10000 entries, and a caller can change a limit through its setter
    /// before recording.
    /// </summary>
    public TestDBManagerV2()
    {
        ItemsBuffer = new List<VEParserItemBase>();
        LinksBuffer = new List<VEParserLinkBase>();
        ItemsBufferLimit = 10000;
        LinksBufferLimit = 10000;

        DBItemsBuffer = new List<VEDBItem>();
        DBLinksBuffer = new List<VEDBLink>();
        DBAttributesBuffer = new List<VEDBAttribute>();
        DBItemsBufferLimit = 10000;
        DBLinksBufferLimit = 10000;
        DBAttributesBufferLimit = 10000;
    }

    /// <summary>
    /// Flushes every buffer that is not empty, whether or not it reached its limit, and skips empty
    /// ones so no empty write occurs. Each buffer is swapped for a new list only after its write
    /// returns, so a write that throws leaves the buffered entries in place.
    /// </summary>
    public void Record()
    {
        if (ItemsBuffer.Count > 0)
        {
            List<VEParserItemBase> tempBuffer = ItemsBuffer;
            WriteToFile(Program.ItemsDirectory, tempBuffer);
            ItemsBuffer = new List<VEParserItemBase>();
        }

        if (LinksBuffer.Count > 0)
        {
            List<VEParserLinkBase> tempBuffer = LinksBuffer;
            WriteToFile(Program.ItemsDirectory, tempBuffer);
            LinksBuffer = new List<VEParserLinkBase>();
        }

        if (DBItemsBuffer.Count > 0)
        {
            List<VEDBItem> tempBuffer = DBItemsBuffer;
            WriteToFile(Program.DBItemsDirectory, tempBuffer);
            DBItemsBuffer = new List<VEDBItem>();
        }

        if (DBLinksBuffer.Count > 0)
        {
            List<VEDBLink> tempBuffer = DBLinksBuffer;
            WriteToFile(Program.DBItemsDirectory, tempBuffer);
            DBLinksBuffer = new List<VEDBLink>();
        }

        if (DBAttributesBuffer.Count > 0)
        {
            List<VEDBAttribute> tempBuffer = DBAttributesBuffer;
            WriteToFile(Program.DBItemsDirectory, tempBuffer);
            DBAttributesBuffer = new List<VEDBAttribute>();
        }
    }

    /// <summary>
    /// Public overloads that take parser types only forward to the buffering helpers, and the
    /// explicit interface members below reach the same helpers.
    /// </summary>
    public void Record(List<VEParserItemBase> allItems)
    {
        RecordItems(allItems);
    }

    public void Record(List<VEParserItemBase> virtualItems, List<VEParserLinkBase> links)
    {
        Record(virtualItems);
        Record(links);
    }

    public void Record(List<VEParserLinkBase> links)
    {
        RecordLinks(links);
    }

    /// <summary>
    /// Returns the number used in the DataSource file name, which the caller can keep as the id of
    /// the stored source.
    /// </summary>
    public int RecordCodeSourceExtracted(string source) => RecordSourceCodeToSource(source);

    public void Record(VEDataContainer container)
    {
        throw new NotImplementedException();
    }

    public void Record(List<VEDataContainer> containers)
    {
        throw new NotImplementedException();
    }

    bool IsItemsBufferFull()
    {
        return ItemsBuffer.Count >= ItemsBufferLimit;
    }

    bool IsLinksBufferFull()
    {
        return LinksBuffer.Count >= LinksBufferLimit;
    }

    bool IsDBItemsBufferFull()
    {
        return DBItemsBuffer.Count >= DBItemsBufferLimit;
    }

    bool IsDBLinksBufferFull()
    {
        return DBLinksBuffer.Count >= DBLinksBufferLimit;
    }

    bool IsDBAttributesBufferFull()
    {
        return DBAttributesBuffer.Count >= DBAttributesBufferLimit;
    }

    void RecordItemsToSource(List<VEParserItemBase> tempBuffer)
    {
        WriteToFile(Program.ItemsDirectory, tempBuffer);
    }

    void RecordDBItemsToSource(List<VEDBItem> tempBuffer)
    {
        WriteToFile(Program.DBItemsDirectory, tempBuffer);
    }

    /// <summary>
    /// Opens the file in append mode, so every flush adds lines after those of earlier flushes and
    /// earlier runs rather than replacing them.
    /// </summary>
    void WriteToFile(string directory, List<VEParserItemBase> tempBuffer)
    {
        var path = Path.Combine(directory, "Items.txt");
        using (var sw = new StreamWriter(path, true))
        {
            foreach (var item in tempBuffer)
            {
                var toWrite = GetInfo(item);
                sw.Write(toWrite);
            }

            sw.Flush();
        }
    }

    void WriteToFile(string directory, List<VEParserLinkBase> tempBuffer)
    {
        var path = Path.Combine(directory, "Links.txt");
        using (var sw = new StreamWriter(path, true))
        {
            foreach (var item in tempBuffer)
            {
                var toWrite = GetInfo(item);
                sw.Write(toWrite);
            }

            sw.Flush();
        }
    }

    void WriteToFile(string directory, List<VEDBItem> tempBuffer)
    {
        var path = Path.Combine(directory, "Items.txt");
        using (var sw = new StreamWriter(path, true))
        {
            foreach (var item in tempBuffer)
            {
                var toWrite = GetInfo(item);
                sw.Write(toWrite);
            }

            sw.Flush();
        }
    }

    /// <summary>
    /// Each call creates a new file name from the incremented counter, so every source text is
    /// stored separately, for example DataSource1000002.txt for the second call in a process.
    /// </summary>
    void WriteToFile(string directory, string source)
    {
        SCCounter = SCCounter + 1;
        var path = Path.Combine(directory, "DataSource" + SCCounter + ".txt");
        using (var sw = new StreamWriter(path, true))
        {
            sw.Write(source);
            sw.Flush();
        }
    }

    void WriteToFile(string directory, List<VEDBLink> tempBuffer)
    {
        var path = Path.Combine(directory, "Links.txt");
        using (var sw = new StreamWriter(path, true))
        {
            foreach (var item in tempBuffer)
            {
                var toWrite = GetInfo(item);
                sw.Write(toWrite);
            }

            sw.Flush();
        }
    }

    void WriteToFile(string directory, List<VEDBAttribute> tempBuffer)
    {
        var path = Path.Combine(directory, "Attributes.txt");
        using (var sw = new StreamWriter(path, true))
        {
            foreach (var item in tempBuffer)
            {
                var toWrite = GetInfo(item);
                sw.Write(toWrite);
            }

            sw.Flush();
        }
    }

    string GetInfo(VEParserItemBase item)
    {
        throw new NotImplementedException();
    }

    string GetInfo(VEParserLinkBase link)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Produces one line per database item: labelled, comma-separated fields in a fixed order,
    /// ending with a newline so that consecutive items written with Write stay on separate lines.
    /// </summary>
    string GetInfo(VEDBItem item)
    {
        var builder = new StringBuilder();
        builder.AppendFormat(
            "SEId-{0}, SCId-{1}, Line-{2}, CharPos-{3}, SInd-{4}, EInd-{5}, Hid-{6}, Name-{7}, PId-{8}, Type-{9}, Description-{10}, FullName-{11}, Hash-{12}",
            item.SourceCodeExtractedId, item.SourceCodeID, item.LineNumber, item.CharPositionInLine, item.StartIndex,
            item.EndIndex, item.HierarchyId, item.Name, item.ParserId, item.Type, item.Description, item.FullName, item.Hash);
        builder.AppendLine();

        return builder.ToString();
    }

    /// <summary>
    /// Link lines follow the same labelled, comma-separated layout as item lines, but carry the
    /// source and destination item ids instead of the hierarchy and parser ids.
    /// </summary>
    string GetInfo(VEDBLink link)
    {
        var builder = new StringBuilder();
        builder.AppendFormat(
            "SEId-{0}, SCId-{1}, Line-{2}, CharPos-{3}, SInd-{4}, EInd-{5}, Source-{6}, Destination-{7}, Name-{8}, Type-{9}, LocationType-{10}",
            link.SourceCodeExtractedId, link.SourceCodeID, link.LineNumber, link.CharPositionInLine, link.StartIndex,
            link.EndIndex, link.SourceItemId, link.DestinationItemId, link.Name, link.TypeOfLink, link.LinkLocationType);
        builder.AppendLine();

        return builder.ToString();
    }

    /// <summary>
    /// Attribute lines use "|||" between fields and "=" before the value, unlike item and link
    /// lines, so a reader of Attributes.txt has to split on that separator.
    /// </summary>
    string GetInfo(VEDBAttribute attribute)
    {
        var builder = new StringBuilder();
        builder.AppendFormat("Item-{0}|||Type-{1}|||Value={2}", attribute.HierarchyId,
            attribute.AttributeType, attribute.Value);
        builder.AppendLine();

        return builder.ToString();
    }

    void RecordLinksToSource(List<VEParserLinkBase> tempBuffer)
    {
        // Written synchronously, so an exception reaches the caller before the buffer is replaced
        // and the write has finished when the caller goes on.
        WriteToFile(Program.ItemsDirectory, tempBuffer);
    }

    void RecordDBLinksToSource(List<VEDBLink> tempBuffer)
    {
        WriteToFile(Program.DBItemsDirectory, tempBuffer);
    }

    void RecordDBAttributesToSource(List<VEDBAttribute> tempBuffer)
    {
        WriteToFile(Program.DBItemsDirectory, tempBuffer);
    }

    /// <summary>
    /// Returns the counter after the write, so the id matches the number in the file name that was
    /// just created.
    /// </summary>
    int RecordSourceCodeToSource(string source)
    {
        WriteToFile(Program.DBItemsDirectory, source);
        return SCCounter;
    }

    /// <summary>
    /// The explicit interface members repeat the public overloads, so a caller holding either
    /// IVEDBManagerV2 or this class reaches the same buffers. Inside the class, the unqualified
    /// Record calls resolve to the public overloads.
    /// </summary>
    void IVEDBManagerV2.Record(List<VEParserItemBase> allItems)
    {
        RecordItems(allItems);
    }

    void IVEDBManagerV2.Record(List<VEParserItemBase> virtualItems, List<VEParserLinkBase> links)
    {
        Record(virtualItems);
        Record(links);
    }

    void IVEDBManagerV2.Record(List<VEParserLinkBase> links)
    {
        RecordLinks(links);
    }

    /// <summary>
    /// The extractedSourceCodeId argument is not used, and the returned id always comes from the
    /// shared counter.
    /// </summary>
    int IVEDBManagerV2.RecordCodeSourceExtracted(string source, int extractedSourceCodeId) =>
        RecordSourceCodeToSource(source);

    void IVEDBManagerV2.Record(VEDataContainer container)
    {
        throw new NotImplementedException();
    }

    void IVEDBManagerV2.Record(List<VEDataContainer> containers)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// The whole buffer is written once it is at or over the limit, so a single write can exceed
    /// the limit. For example, 9990 buffered items plus 50 more gives 10040 items written together,
    /// and the next entries go into a fresh empty list.
    /// </summary>
    void RecordItems(List<VEParserItemBase> allItems)
    {
        this.ItemsBuffer.AddRange(allItems);
        if (IsItemsBufferFull())
        {
            List<VEParserItemBase> tempBuffer = ItemsBuffer;
            RecordItemsToSource(tempBuffer);
            ItemsBuffer = new List<VEParserItemBase>();
        }
    }

    void RecordLinks(List<VEParserLinkBase> links)
    {
        this.LinksBuffer.AddRange(links);
        if (IsLinksBufferFull())
        {
            List<VEParserLinkBase> tempBuffer = LinksBuffer;
            RecordLinksToSource(tempBuffer);
            LinksBuffer = new List<VEParserLinkBase>();
        }
    }

    void RecordItems(List<VEDBItem> allItems)
    {
        DBItemsBuffer.AddRange(allItems);
        if (IsDBItemsBufferFull())
        {
            List<VEDBItem> tempBuffer = DBItemsBuffer;
            RecordDBItemsToSource(tempBuffer);
            DBItemsBuffer = new List<VEDBItem>();
        }
    }

    void RecordLinks(List<VEDBLink> links)
    {
        DBLinksBuffer.AddRange(links);
        if (IsDBLinksBufferFull())
        {
            List<VEDBLink> tempBuffer = DBLinksBuffer;
            RecordDBLinksToSource(tempBuffer);
            DBLinksBuffer = new List<VEDBLink>();
        }
    }

    /// <summary>
    /// Works like the item and link helpers, but for attributes, which are written to
    /// Attributes.txt under the database directory.
    /// </summary>
    void RecordAttributes(List<VEDBAttribute> attributes)
    {
        DBAttributesBuffer.AddRange(attributes);
        if (IsDBAttributesBufferFull())
        {
            List<VEDBAttribute> tempBuffer = DBAttributesBuffer;
            RecordDBAttributesToSource(tempBuffer);
            DBAttributesBuffer = new List<VEDBAttribute>();
        }
    }

    public void Record(List<VEDBItem> items)
    {
        RecordItems(items);
    }

    public void Record(List<VEDBLink> links)
    {
        RecordLinks(links);
    }

    public void Record(List<VEDBAttribute> attributes)
    {
        RecordAttributes(attributes);
    }

    /// <summary>
    /// Items are buffered before links, so if both buffers fill during the same call, Items.txt is
    /// written before Links.txt.
    /// </summary>
    public void Record(List<VEDBItem> virtualItems, List<VEDBLink> links)
    {
        Record(virtualItems);
        Record(links);
    }

    /// <summary>
    /// Decodes the stream as an image and saves it under the next counter number, keeping the
    /// caller's extension in the file name even when the saved format differs from it.
    /// </summary>
    void WriteToImageFile(string directory, Stream source, string fileExtension)
    {
        SCCounter = SCCounter + 1;
        var imageFormat = GetImageExtension(fileExtension);
        var img = System.Drawing.Image.FromStream(source);
        var path = Path.Combine(directory, "DataSource" + (SCCounter).ToString() + fileExtension);
        img.Save(path, imageFormat);
    }

    /// <summary>
    /// Matches the extension without regard to case, so ".PNG" gives Png. ".cur" and ".ico" both
    /// give Icon. A null, empty or unlisted extension such as ".tiff" falls back to Jpeg.
    /// </summary>
    System.Drawing.Imaging.ImageFormat GetImageExtension(string fileExtension)
    {
        if (string.IsNullOrEmpty(fileExtension))
            return System.Drawing.Imaging.ImageFormat.Jpeg;

        switch (fileExtension.ToLower())
        {
            case ".cur":
                return System.Drawing.Imaging.ImageFormat.Icon;
            case ".ico":
                return System.Drawing.Imaging.ImageFormat.Icon;
            case ".png":
                return System.Drawing.Imaging.ImageFormat.Png;
            case ".gif":
                return System.Drawing.Imaging.ImageFormat.Gif;
            case ".bmp":
                return System.Drawing.Imaging.ImageFormat.Bmp;
            case ".jpg":
                return System.Drawing.Imaging.ImageFormat.Jpeg;
            default:
                return System.Drawing.Imaging.ImageFormat.Jpeg;
        }
    }

    /// <summary>
    /// Returns the counter value used in the image file name, numbered in the same sequence as the
    /// text sources.
    /// </summary>
    int RecordImageSourceCodeToSource(Stream source, string fileExtension)
    {
        WriteToImageFile(Program.DBItemsDirectory, source, fileExtension);
        return SCCounter;
    }
}
