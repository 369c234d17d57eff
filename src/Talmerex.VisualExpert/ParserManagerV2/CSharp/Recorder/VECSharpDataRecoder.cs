/*
 * Turns a parsed C# item tree into database rows and writes them through the engine's DB2 manager.
 * The public entry points walk the tree depth-first into three lists of items, attributes and
 * links, each built with CreateDBItem, CreateDBAttribute and CreateDBLink. They then record the
 * lists in batches in that order: items, then attributes, then links. Any exception is logged as a
 * warning instead of being rethrown. Links whose converted source id is empty are collected in
 * SourceNullLinks across every call. Static helpers store source text, or a stream's bytes and
 * icon frames as Base64, under an extracted-source id.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.ParserManagerV2.CSharp.Extensions;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using System.Xml.Linq;


namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Recorder
{
    public class VECSharpDataRecoder
    {

        #region Property

        public AnalyzeSetup AnalyzeInfo { get; set; }


        public IVEDBManagerV2 DB2 { get; set; }

        /// <summary>
        /// Original parser links whose DB copy has an empty SourceItemId. The list only grows
        /// within this class, accumulating across every recording call on this instance.
        /// </summary>
        public List<VEParserLinkBase> SourceNullLinks { get; set; }


        public IVEProvider Engine { get; set; }


        #endregion

        #region Contructor
        /// <summary>
        /// DB2 is taken from the engine once here, so later changes to engine.DB2 are not seen by
        /// this recorder.
        /// </summary>
        public VECSharpDataRecoder(AnalyzeSetup Setup, IVEProvider engine)
        {
            this.AnalyzeInfo = Setup;
            this.Engine = engine;
            this.DB2 = engine.DB2;
            this.SourceNullLinks = new List<VEParserLinkBase>();
        }
        #endregion


        /// <summary>
        /// Resets the secondary progress bar to 0 of totalCount with the given caption.
        /// </summary>
        private void SetReportTitle(string message, int totalCount)
        {
            this.AnalyzeInfo.ProgressReporter.Secondary.SetProgress(0, totalCount, message);
        }

        #region Transcipt Carbon Item To DBItem
        private VEDBItem CreateDBItem(VECSharpItem item)
        {
            if (item == null)
                return null;

            VEDBItem dbItem = new VEDBItem();
            // Stamps the row with the application id from the analysis setup.
            dbItem.FillDBItem(item, this.AnalyzeInfo.CommonInfo.AppId);
            return dbItem;
        }

        /// <summary>
        /// Keeps only the last dotted segment: "A.B.C" gives "C", and a name with no dot is
        /// returned as is.
        /// </summary>
        private string GetSimpleNameSpaceName(string namespaceName)
        {
            if (namespaceName.Contains("."))
                return namespaceName.Split('.').LastOrDefault();

            return namespaceName;
        }

        #endregion

        #region Transcipt Carbon Link To DBLink

        private VEDBLink CreateDBLink(VEParserLinkBase link)
        {
            if (link == null)
                return null;

            VEDBLink dbLink = new VEDBLink();

            dbLink.FillDBLink(link);

            return dbLink;
        }

        #endregion

        #region Transcipt Carbon Attribute To DBAttribute
        private VEDBAttribute CreateDBAttribute(VEParserAttributeBase attribute, string itemHierarchyId)
        {
            // Attributes are keyed by the owning item's hierarchy id, so an item without one
            // contributes no attribute rows.
            if (attribute == null || string.IsNullOrEmpty(itemHierarchyId))
                return null;

            return new VEDBAttribute() { HierarchyId = itemHierarchyId, AttributeType = attribute.AttributeType, Value = attribute.Value };

        }
        #endregion



        #region Record Item Attributes And Links

        private void RecordItems(List<VEDBItem> items)
        {
            if (items == null || items.Count == 0)
                return;

            // Namespace names are shortened on these DB rows just before they are written.
            PostProcessItems(items);
            this.DB2.Record(items);
        }

        private void PostProcessItems(List<VEDBItem> items)
        {
            if (items == null || items.Count == 0)
                return;

            foreach (var item in items)
            {
                if (item.Type == VEItemType.CS_Namespace)
                {
                    item.Name = GetSimpleNameSpaceName(item.Name);
                }

            }
        }

        private void RecordAttributes(List<VEDBAttribute> attributes)
        {
            if (attributes == null || attributes.Count == 0)
                return;

            this.DB2.Record(attributes);
        }

        private void RecordLinks(List<VEDBLink> links)
        {
            if (links == null || links.Count == 0)
                return;

            this.DB2.Record(links);
        }


        /// <summary>
        /// Records only this item's own links, not those of its children.
        /// </summary>
        public void RecordItemLinks(VEParserItemBase item)
        {
            try
            {
                if (item == null)
                    return;

                if (item.Links == null || item.Links.Count == 0)
                    return;

                List<VEDBLink> allLinks = new List<VEDBLink>();
                CreateDBLinks(item.Links, allLinks);

                if (allLinks.Count > 0)
                    RecordLinks(allLinks);

            }
            catch (System.Exception ex)
            {
                string info = "";
                if (item != null)
                    info = $"Assembly Item: {item.Name}";
                this.Engine.WriteLog("Result Recording Failed", info, System.Diagnostics.TraceLevel.Warning, ex);
            }
        }


        public void RecordVirtualItem(VEParserItemBase virtualItem)
        {
            try
            {
                // The virtual item itself is never recorded, only its descendants.
                if (virtualItem == null || virtualItem.Children.Values == null || virtualItem.Children.Values.Count == 0)
                    return;

                List<VEDBItem> allItems = new List<VEDBItem>();
                List<VEDBLink> allLinks = new List<VEDBLink>();
                List<VEDBAttribute> allAttributes = new List<VEDBAttribute>();

                foreach (var child in virtualItem.Children.Values)
                {
                    GetItemLinkAndAttributes(child as VECSharpItem, allItems, allLinks, allAttributes);
                }

                if (allItems.Count > 0)
                    RecordItems(allItems);

                if (allAttributes.Count > 0)
                    RecordAttributes(allAttributes);

                if (allLinks.Count > 0)
                    RecordLinks(allLinks);

            }
            catch (System.Exception ex)
            {
                string info = "";
                if (virtualItem != null)
                    info = $"Virtual Item: {virtualItem.Name}";
                this.Engine.WriteLog("Result Recording Failed", info, System.Diagnostics.TraceLevel.Warning, ex);
            }
        }

        /// <summary>
        /// Records the assembly item itself plus its whole subtree, in the order items, attributes,
        /// links.
        /// </summary>
        public void Record(VEAssemblyItem assemblyItem)
        {
            try
            {
                if (assemblyItem == null)
                    return;

                List<VEDBItem> allItems = new List<VEDBItem>();
                List<VEDBLink> allLinks = new List<VEDBLink>();
                List<VEDBAttribute> allAttributes = new List<VEDBAttribute>();

                PrepareAllItemsLinksAndAttributes(assemblyItem, allItems, allLinks, allAttributes);

                if (allItems.Count > 0)
                    RecordItems(allItems);

                if (allAttributes.Count > 0)
                    RecordAttributes(allAttributes);

                if (allLinks.Count > 0)
                    RecordLinks(allLinks);

            }
            catch (System.Exception ex)
            {
                string info = "";
                if (assemblyItem != null)
                    info = $"Assembly Item: {assemblyItem.Name}";
                this.Engine.WriteLog("Result Recording Failed", info, System.Diagnostics.TraceLevel.Warning, ex);
            }

        }

        /// <summary>
        /// The assembly item is passed where a VECSharpItem is expected, so it gets the same
        /// treatment as any other node.
        /// </summary>
        private void PrepareAllItemsLinksAndAttributes(VEAssemblyItem assemblyItem, List<VEDBItem> allItems, List<VEDBLink> allLinks, List<VEDBAttribute> allAttributes)
        {
            if (assemblyItem == null)
                return;

            AddItemLinkAndAttributes(assemblyItem, allItems, allLinks, allAttributes);

            foreach (var child in assemblyItem.Children.Values)
            {
                GetItemLinkAndAttributes(child as VECSharpItem, allItems, allLinks, allAttributes);
            }
        }


        /// <summary>
        /// Pre-order walk: a node is added before its children. A child that is not a VECSharpItem
        /// becomes null through the cast and returns here, so its whole subtree is skipped.
        /// </summary>
        private void GetItemLinkAndAttributes(VECSharpItem item, List<VEDBItem> allItems, List<VEDBLink> allLinks, List<VEDBAttribute> allAttributes)
        {
            if (item == null)
                return;

            AddItemLinkAndAttributes(item, allItems, allLinks, allAttributes);

            foreach (var child in item.Children.Values)
            {
                GetItemLinkAndAttributes(child as VECSharpItem, allItems, allLinks, allAttributes);
            }

        }


        /// <summary>
        /// Callers pass a non-null item, so CreateDBItem's null branch is not reached from here.
        /// </summary>
        private void AddItemLinkAndAttributes(VECSharpItem item, List<VEDBItem> allItems, List<VEDBLink> allLinks, List<VEDBAttribute> allAttributes)
        {
            VEDBItem dbItem = CreateDBItem(item);

            if (dbItem != null)
                allItems.Add(dbItem);

            if (item.HasAttribute())
                CreateDBAttributes(item, allAttributes);

            if (item.HasLink())
                CreateDBLinks(item.Links, allLinks);
        }

        /// <summary>
        /// Reads item.HierarchyId, so hierarchy ids must be assigned before recording or the
        /// attributes are dropped.
        /// </summary>
        private void CreateDBAttributes(VECSharpItem item, List<VEDBAttribute> allAttributes)
        {
            var attributes = item.Attributes;

            if (attributes == null || attributes.Count == 0)
                return;

            foreach (var attribute in attributes)
            {
                VEDBAttribute dbAttribute = CreateDBAttribute(attribute, item.HierarchyId);

                if (dbAttribute != null)
                    allAttributes.Add(dbAttribute);
            }
        }

        private void CreateDBLinks(List<VEParserLinkBase> links, List<VEDBLink> allLinks)
        {
            if (links == null || links.Count == 0)
                return;

            foreach (var link in links)
            {
                VEDBLink dbLink = CreateDBLink(link);

                if (dbLink != null)
                {
                    allLinks.Add(dbLink);
                    // The original parser link is kept, not the DB copy, so a later step can still
                    // reach its parser data.
                    if (string.IsNullOrEmpty(dbLink.SourceItemId))
                       SourceNullLinks.Add(link);
                }
            }
        }

        #endregion

        #region Record Item Attribute And Links

        /// <summary>
        /// Same walk as Record but writes no item rows, only attributes and then links.
        /// </summary>
        public void RecordItemAttributeAndLinks(VEAssemblyItem assemblyItem)
        {
            try
            {
                if (assemblyItem == null)
                    return;

                List<VEDBLink> allLinks = new List<VEDBLink>();
                List<VEDBAttribute> allAttributes = new List<VEDBAttribute>();

                PrepareAllLinksAndAttributes(assemblyItem, allLinks, allAttributes);

                if (allAttributes.Count > 0)
                    RecordAttributes(allAttributes);

                if (allLinks.Count > 0)
                    RecordLinks(allLinks);

            }
            catch (System.Exception ex)
            {
                string info = "";
                if (assemblyItem != null)
                    info = $"Assembly Item: {assemblyItem.Name}";
                this.Engine.WriteLog("Result Recording Failed", info, System.Diagnostics.TraceLevel.Warning, ex);
            }

        }

        private void PrepareAllLinksAndAttributes(VEAssemblyItem assemblyItem, List<VEDBLink> allLinks, List<VEDBAttribute> allAttributes)
        {
            if (assemblyItem == null)
                return;

            AddLinkAndAttributes(assemblyItem, allLinks, allAttributes);

            foreach (var child in assemblyItem.Children.Values)
            {
                GetLinkAndAttributes(child as VECSharpItem, allLinks, allAttributes);
            }
        }

        private void AddLinkAndAttributes(VECSharpItem item, List<VEDBLink> allLinks, List<VEDBAttribute> allAttributes)
        {
            if (item.HasAttribute())
                CreateDBAttributes(item, allAttributes);

            if (item.HasLink())
                CreateDBLinks(item.Links, allLinks);
        }


        private void GetLinkAndAttributes(VECSharpItem item, List<VEDBLink> allLinks, List<VEDBAttribute> allAttributes)
        {
            if (item == null)
                return;

            AddLinkAndAttributes(item, allLinks, allAttributes);

            foreach (var child in item.Children.Values)
            {
                GetLinkAndAttributes(child as VECSharpItem, allLinks, allAttributes);
            }

        }


        #endregion

        #region Record Link

        /// <summary>
        /// With a VEAssemblyItem argument this overload is chosen over the VEParserItemBase one and
        /// covers the whole tree, not just the root's links.
        /// </summary>
        public void RecordItemLinks(VEAssemblyItem assemblyItem)
        {
            try
            {
                if (assemblyItem == null)
                    return;

                List<VEDBLink> allLinks = new List<VEDBLink>();

                PrepareAllLinks(assemblyItem, allLinks);

                if (allLinks.Count > 0)
                    RecordLinks(allLinks);

            }
            catch (System.Exception ex)
            {
                string info = "";
                if (assemblyItem != null)
                    info = $"Assembly Item: {assemblyItem.Name}";
                this.Engine.WriteLog("Result Recording Failed", info, System.Diagnostics.TraceLevel.Warning, ex);
            }

        }

        private void PrepareAllLinks(VEAssemblyItem assemblyItem, List<VEDBLink> allLinks)
        {
            if (assemblyItem == null)
                return;

            AddItemLinks(assemblyItem, allLinks);

            foreach (var child in assemblyItem.Children.Values)
            {
                GetItemLinks(child as VECSharpItem, allLinks);
            }
        }

        private void AddItemLinks(VECSharpItem item, List<VEDBLink> allLinks)
        {
            if (item.HasLink())
                CreateDBLinks(item.Links, allLinks);
        }


        private void GetItemLinks(VECSharpItem item, List<VEDBLink> allLinks)
        {
            if (item == null)
                return;

            AddItemLinks(item, allLinks);

            foreach (var child in item.Children.Values)
            {
                GetItemLinks(child as VECSharpItem, allLinks);
            }

        }
        #endregion


        /// <summary>
        /// Returns 0 without writing when there is no engine or the text is null or empty;
        /// otherwise returns what RecordCodeSourceExtracted returns.
        /// </summary>
        public static int RecordSourceCode(IVEProvider Engine, string sourceCode, int SourceCodeExtractedId)
        {
            if (Engine == null || string.IsNullOrEmpty(sourceCode))
                return 0;

            return Engine.DB2.RecordCodeSourceExtracted(sourceCode, SourceCodeExtractedId);
        }

        public static int RecordImageSourceCode(IVEProvider Engine, object sourceCode, string fileExtension)
        {
            // Returns 0 for a null engine, null content, a null or empty extension, or content
            // that is not a Stream.
            if (Engine == null || sourceCode == null || string.IsNullOrEmpty(fileExtension))
                return 0;

            Stream stream = null;

            if (sourceCode is Stream == false)
                return 0;

            stream = (Stream)sourceCode;

            string content = System.Convert.ToBase64String(GetByteArrayFromStream(stream));


            return 0;
        }

        /// <summary>
        /// The whole stream is read from its start when it can seek, whatever its current position,
        /// and stored as one Base64 string.
        /// </summary>
        public static int RecordImageToBase64SourceCode(IVEProvider Engine, object sourceCode, int SourceCodeExtractedId, string fileExtension)
        {
            if (Engine == null || sourceCode == null)
                return 0;

            Stream stream = null;

            if (sourceCode is Stream == false)
                return 0;

            stream = (Stream)sourceCode;

            string content = System.Convert.ToBase64String(GetByteArrayFromStream(stream));

            return Engine.DB2.RecordCodeSourceExtracted(content, SourceCodeExtractedId);
        }

        public static int RecordIconImageToBase64SourceCode(IVEProvider Engine, object sourceCode, int SourceCodeExtractedId, string fileExtension)
        {
            if (Engine == null || sourceCode == null)
                return 0;

            Stream stream = null;

            if (sourceCode is Stream == false)
                return 0;

            stream = (Stream)sourceCode;

            // Setting Position requires a seekable stream. With BitmapCacheOption.None frames are
            // decoded from the stream on demand, so it must stay readable until every frame has
            // been encoded below.
            stream.Position = 0;
            BitmapDecoder decoder = new IconBitmapDecoder(
                 stream,
                 BitmapCreateOptions.PreservePixelFormat,
                 BitmapCacheOption.None);

            XDocument document = null;
            string content = string.Empty;

            if (decoder.Frames != null && decoder.Frames.Count > 0)
            {
                // Each icon frame becomes one Image element whose Name is height, then width, then
                // bit depth, e.g. "32x32, 32 bit: ", and whose ImageData is that frame re-encoded
                // as Base64 JPEG.
                document = new XDocument(new XElement(
                     "Images",
                     from frame in decoder.Frames
                     select new XElement(
                         "Image",
                         new XAttribute("Name", $"{frame.PixelHeight}x{frame.PixelWidth}, {frame.Thumbnail.Format.BitsPerPixel} bit: "),
                         new XAttribute("FileExtension", fileExtension),
                         new XAttribute("ImageData", CreateImageBase64StringData(frame))
                         )
                    )
                     );

                content = document.ToString();
            }
            else
            {
                // With no frames, the raw stream bytes are stored as Base64 instead of XML.
                content = System.Convert.ToBase64String(GetByteArrayFromStream(stream));
            }

            return Engine.DB2.RecordCodeSourceExtracted(content, SourceCodeExtractedId);
        }

        /// <summary>
        /// Re-encodes the frame as JPEG, which is lossy, and returns the encoded bytes as Base64.
        /// </summary>
        private static string CreateImageBase64StringData(BitmapFrame bitmapImage)
        {
            byte[] bitmapData;
            var encoder = new JpegBitmapEncoder();

            encoder.Frames.Add(BitmapFrame.Create(bitmapImage));

            using (MemoryStream ms = new MemoryStream())
            {
                encoder.Save(ms);
                bitmapData = ms.ToArray();
            }

            return System.Convert.ToBase64String(bitmapData);
        }

        /// <summary>
        /// Reads a whole stream into an exactly sized array. A seekable stream is read from
        /// position 0, and its position is restored afterwards even if reading throws; a
        /// non-seekable one is read from where it is and consumed.
        /// </summary>
        public static byte[] GetByteArrayFromStream(System.IO.Stream stream)
        {
            long originalPosition = 0;

            if (stream.CanSeek)
            {
                originalPosition = stream.Position;
                stream.Position = 0;
            }

            try
            {
                byte[] readBuffer = new byte[4096];

                int totalBytesRead = 0;
                int bytesRead;

                // Each read fills the free tail of the buffer, e.g. 4096 bytes first.
                while ((bytesRead = stream.Read(readBuffer, totalBytesRead, readBuffer.Length - totalBytesRead)) > 0)
                {
                    totalBytesRead += bytesRead;

                    // A full buffer may just mean the stream ended exactly there. Probing one byte
                    // decides: for a 5000-byte stream the probe returns byte 4097, the buffer
                    // doubles to 8192 with total 4097, the next read adds 903, and the following
                    // read returns 0.
                    if (totalBytesRead == readBuffer.Length)
                    {
                        // For a stream of exactly 4096 bytes the probe returns -1 and the buffer
                        // stays; the next Read asks for 0 bytes, gets 0, and the loop ends.
                        int nextByte = stream.ReadByte();
                        if (nextByte != -1)
                        {
                            byte[] temp = new byte[readBuffer.Length * 2];
                            System.Buffer.BlockCopy(readBuffer, 0, temp, 0, readBuffer.Length);
                            System.Buffer.SetByte(temp, totalBytesRead, (byte)nextByte);
                            readBuffer = temp;
                            totalBytesRead++;
                        }
                    }
                }

                var buffer = readBuffer;
                // Trims the spare capacity: the 5000-byte case copies into a new 5000-byte array,
                // and an empty stream yields a zero-length array.
                if (readBuffer.Length != totalBytesRead)
                {
                    buffer = new byte[totalBytesRead];
                    System.Buffer.BlockCopy(readBuffer, 0, buffer, 0, totalBytesRead);
                }
                return buffer;
            }
            finally
            {
                if (stream.CanSeek)
                {
                    stream.Position = originalPosition;
                }
            }
        }

    }
}
