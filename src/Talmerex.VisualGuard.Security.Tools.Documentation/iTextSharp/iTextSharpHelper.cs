using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using Microsoft.Win32;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp {

    public static class iTextSharpHelper {

        #region Constants

        public class MyPropertyContext : System.ComponentModel.ITypeDescriptorContext, System.IServiceProvider {
            private object instance;
            private PropertyDescriptor propertyDescriptor;

            /// <summary>
            /// Initializes a new instance of the <see cref="MyPropertyContext" /> class. </summary>
            /// <param name="instance">The component associated with the context.</param>
            /// <param name="propertyDescriptor">The property descriptor associated with the context.</param>
            internal MyPropertyContext(object instance, PropertyDescriptor propertyDescriptor) {
                this.instance = instance;
                this.propertyDescriptor = propertyDescriptor;
            }

            /// <summary>
            /// Gets or sets the container representing this <see cref="T:System.ComponentModel.ITypeDescriptorContext" />.
            /// </summary>
            /// <returns>
            /// The container representing this <see cref="T:System.ComponentModel.ITypeDescriptorContext" />.
            /// </returns>
            public IContainer Container {
                get { return null; }
            }

            /// <summary>
            /// Gets the component that is associated with the <see cref="T:System.ComponentModel.ITypeDescriptorContext" />.
            /// </summary>
            /// <returns>
            /// The component to associate with the <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
            /// .
            /// </returns>
            public object Instance {
                get { return this.instance; }
            }

            /// <summary>
            /// Raises the <see cref="M:System.ComponentModel.IComponentChangeService.OnComponentChanged(System.Object,System.ComponentModel.MemberDescriptor,System.Object,System.Object)" /> event. </summary>
            public void OnComponentChanged() {
            }

            /// <summary>
            /// Raises the <see cref="E:System.ComponentModel.IComponentChangeService.ComponentChanging" /> event.</summary>
            /// <returns>
            /// true if this object can be changed; otherwise, false.
            /// </returns>
            public bool OnComponentChanging() {
                return false;
            }

            /// <summary>
            /// Gets or sets the <see cref="T:System.ComponentModel.PropertyDescriptor" /> that is associated with the <see cref="T:System.ComponentModel.ITypeDescriptorContext" />.
            /// </summary>
            /// <returns>
            /// The member where you invoked the object routine.
            /// </returns>
            public PropertyDescriptor PropertyDescriptor {
                get { return this.propertyDescriptor; }
            }

            /// <summary>
            /// Gets the specified service object from the object that implements the <see cref="T:System.ComponentModel.ITypeDescriptorContext" />.
            /// </summary>
            /// <param name="serviceType">Service object to get from the object that implements this <see cref="T:System.ComponentModel.ITypeDescriptorContext" />.</param>
            /// <returns>
            /// The service object, or null if the service object does not exist.
            /// </returns>
            public object GetService(Type serviceType) {
                return null;
            }
        }

        public static readonly Font FirstPageTitle = new Font(Font.HELVETICA, 18, Font.BOLD, BaseColor.DarkGray);
        public static readonly Font FirstPageSubTitle = new Font(Font.HELVETICA, 14, Font.NORMAL, BaseColor.Black);
        public static readonly Font Title1 = new Font(Font.HELVETICA, 18, Font.BOLD);
        public static readonly Font Title2 = new Font(Font.HELVETICA, 16, Font.BOLD);
        public static readonly Font Title3 = new Font(Font.HELVETICA, 14, Font.UNDERLINE);
        public static readonly Font Normal = new Font(Font.HELVETICA, 10, Font.NORMAL);
        public static readonly Font Header = new Font(Font.HELVETICA, 10, Font.BOLD);
        public static readonly Font PageHeader = new Font(Font.HELVETICA, 10, Font.BOLD, BaseColor.White);

        #endregion

        static iTextSharpHelper() {
            Title3.SetStyle(Font.BOLD);
        }

        #region Private methods

        /// <summary>
        /// Retrieve the rectangle from the enumerated value of a page size.
        /// </summary>
        /// <param name="pageSize">Enumerated value of a page size.</param>
        /// <returns>A page size rectangle</returns>
        /// <autogeneratedoc />
        internal static Rectangle ConvertPageSizeToRectangle(PageSize pageSize) {
            if (pageSize == PageSize.LETTER)
                return global::iTextSharp.text.PageSize.Letter;
            return global::iTextSharp.text.PageSize.A4;
        }

        public static string GenerateReportForLog(string fileName, PageSize pageSize, string displayName, VGLogEntryCollection entries, string criterion) {

            // Create the page document to return
            using (FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None)) {

                // Create the document
                string title = string.Format("Events Log report of {0}", displayName);
                NodeDocumentOptions options = new NodeDocumentOptions();
                string currentUserName;
                using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                {
                    currentUserName = identity.Name;
                }
                NodeDocument doc = new NodeDocument(title, criterion, currentUserName, options);
                doc.SetMargins(30, 30, 30, 30);
                doc.AddAuthor(currentUserName);
                doc.AddCreator(currentUserName);
                doc.AddTitle(title);
                doc.SetPageSize(ConvertPageSizeToRectangle(pageSize).Rotate());

                // Sets the file and open the document
                doc.InitializeGeneration(file);
                doc.Open();
                doc.NewPage();

                // Event code
                Paragraph paragraph = new Paragraph();
                paragraph.Alignment = Element.ALIGN_MIDDLE;
                PdfPTable table = GetPropertiesTable(entries);
                table.TotalWidth = doc.PageSize.Width - (doc.LeftMargin + doc.RightMargin);
                table.LockedWidth = true;
                table.HeaderRows = 1;
                paragraph.Add(table);
                doc.Add(paragraph);

                doc.Close();
            }

            return fileName;
        }

        public static void AddProperties(this NodeSection section, Dictionary<string, string> values) {
            PdfPTable table = new PdfPTable(2);
            table.SetTotalWidth(new float[] { 45, 55 });
            table.DefaultCell.Padding = 1;
            table.HorizontalAlignment = Element.ALIGN_JUSTIFIED;

            PdfPCell cellHeader;

            // generate first row with column header
            cellHeader = new PdfPCell(new Phrase("Name", iTextSharpHelper.Header));
            cellHeader.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeader);

            cellHeader = new PdfPCell(new Phrase("Description", iTextSharpHelper.Header));
            cellHeader.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeader);

            foreach (string key in values.Keys) {
                PdfPCell cell = new PdfPCell(new Phrase(key, iTextSharpHelper.Normal));
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(values[key], iTextSharpHelper.Normal));
                table.AddCell(cell);
            }

            section.Section.Add(table);
        }

        public static void AddProperties(this NodeSection section, Dictionary<string, VGItem> values) {
            PdfPTable table = new PdfPTable(3);
            table.SetTotalWidth(new float[] { 45, 45, 55 });
            table.DefaultCell.Padding = 1;
            table.HorizontalAlignment = Element.ALIGN_JUSTIFIED;

            PdfPCell cellHeader;

            // generate first row with column header
            cellHeader = new PdfPCell(new Phrase("Id", iTextSharpHelper.Header));
            cellHeader.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeader);

            cellHeader = new PdfPCell(new Phrase("Name", iTextSharpHelper.Header));
            cellHeader.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeader);
            cellHeader = new PdfPCell(new Phrase("Description", iTextSharpHelper.Header));
            cellHeader.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeader);

            foreach (string key in values.Keys) {
                PdfPCell cell = new PdfPCell(new Phrase(key, iTextSharpHelper.Normal));
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(values[key].Name, iTextSharpHelper.Normal));
                table.AddCell(cell);

                cell = new PdfPCell(new Phrase(values[key].Description, iTextSharpHelper.Normal));
                table.AddCell(cell);
            }

            section.Section.Add(table);
        }

        public static void AddUsersSection(NodeSection section, List<VGMembershipUser> users, string title) {
            AddTitle3(section, title, false);

            PdfPTable table = GetNodesTable(users, "DisplayName", "Description");
            if (table != null) {
                table.TotalWidth = section.Document.PageSize.Width - (section.Document.LeftMargin + section.Document.RightMargin);
                table.LockedWidth = true;
                section.Section.Add(table);
            } else {
                AddNormal(section, "No Items");
            }
        }

        private static PdfPTable GetNodesTable(List<VGMembershipUser> users,
            string displayname, string description) {

            if (users.Count <= 0)
                return null;

            PdfPTable table = new PdfPTable(2);
            table.SetTotalWidth(new float[] { 45, 55 });
            table.DefaultCell.Padding = 1;
            table.HorizontalAlignment = Element.ALIGN_JUSTIFIED;

            // generate first row with column header
            PdfPCell cellHeaderName = new PdfPCell(new Phrase("Name", iTextSharpHelper.Header));
            cellHeaderName.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeaderName);

            PdfPCell cellHeaderDesc = new PdfPCell(new Phrase("Description", iTextSharpHelper.Header));
            cellHeaderDesc.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeaderDesc);


            bool shouldWriteDisplayName = (String.CompareOrdinal("DisplayName", displayname) == 0);
            bool shoudlWriteDescription = (String.CompareOrdinal("Description", description) == 0);

            foreach (VGMembershipUser user in users) {
                if (user == null)
                    continue;

                string cellValue = null;

                if (shouldWriteDisplayName) {
                    cellValue = user.UserName;
                }
                PdfPCell cellName = new PdfPCell(new Phrase(cellValue, iTextSharpHelper.Normal));
                table.AddCell(cellName);

                if (shoudlWriteDescription) {
                    cellValue = user.Comment;
                }
                PdfPCell cellDescription = new PdfPCell(new Phrase(cellValue, iTextSharpHelper.Normal));
                table.AddCell(cellDescription);
            }

            return table;
        }

        private static PdfPTable GetNodesTable(List<VGKeyValue> collection,
            string firstColumn, string secondColumn) {
            if ((collection == null) || (collection.Count == 0))
                return null;

            if (string.IsNullOrEmpty(firstColumn))
                firstColumn = "Name";

            if (string.IsNullOrEmpty(secondColumn))
                secondColumn = "Description";

            PdfPTable table = new PdfPTable(2);
            table.SetTotalWidth(new[] { 45f, 55f });
            table.DefaultCell.Padding = 1;
            table.HorizontalAlignment = Element.ALIGN_JUSTIFIED;

            // generate first row with column header
            PdfPCell cellHeaderName = new PdfPCell(new Phrase(firstColumn, Header)) { BackgroundColor = BaseColor.LightGray };
            table.AddCell(cellHeaderName);

            PdfPCell cellHeaderDesc = new PdfPCell(new Phrase(secondColumn, Header)) { BackgroundColor = BaseColor.LightGray };
            table.AddCell(cellHeaderDesc);

            foreach (VGKeyValue node in collection) {
                PdfPCell cellName = new PdfPCell(new Phrase(node.Key, Normal));
                table.AddCell(cellName);

                PdfPCell cellSecond;

                if (node.Value is System.Drawing.Bitmap) {
                    cellSecond = new PdfPCell();
                    if (node.Value != null) {
                        Image image = Image.GetInstance(ToByteArray((System.Drawing.Image)node.Value, ImageFormat.Png));
                        image.ScaleAbsolute(110, 95);
                        cellSecond.Image = image;
                        cellSecond.FixedHeight = 105;
                        cellSecond.PaddingTop = 5;
                        cellSecond.PaddingLeft = 2;
                    }
                }
                else {
                    if (node.Value == null)
                        node.Value = string.Empty;
                    cellSecond = new PdfPCell(new Phrase(node.Value.ToString(), Normal));
                }
                table.AddCell(cellSecond);
            }

            return table;
        }

        /// <summary>
        /// Coverts an image into a array of bytes.
        /// </summary>
        /// <param name="image">An image.</param>
        /// <param name="format">The format of the new byte[].</param>
        /// <returns>The byte array.</returns>
        private static byte[] ToByteArray(System.Drawing.Image image, ImageFormat format) {
            using (MemoryStream ms = new MemoryStream()) {
                image.Save(ms, format);
                return ms.ToArray();
            }
        }



        public static void AddSection(this NodeSection section, List<VGKeyValue> collection, string firstColumn, string secondColumn) {
            PdfPTable table = GetNodesTable(collection, firstColumn, secondColumn);
            if (table != null) {
                table.TotalWidth = section.Document.PageSize.Width - (section.Document.LeftMargin + section.Document.RightMargin);
                table.LockedWidth = true;
                section.Section.Add(table);
            } else {
                AddNormal(section, "No Items");
            }
            collection.Clear(); // cleanup for next call
        }

        public static void AddSection(this NodeSection section, List<VGKeyValue> collection, string title, string firstColumn, string secondColumn) {
            AddTitle3(section, title, false);
            AddSection(section, collection, firstColumn, secondColumn);
        }

        public static PdfPTable GetPropertiesTable(Dictionary<string, string> tableItems) {

            PdfPTable table = new PdfPTable(2);
            table.SetWidths(new float[] { 30, 70 });
            table.DefaultCell.Padding = 1;
            table.HorizontalAlignment = Element.ALIGN_JUSTIFIED;
            table.KeepTogether = true;

            PdfPCell cellHeaderProperty = new PdfPCell(new Phrase("Property", iTextSharpHelper.Header));
            cellHeaderProperty.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeaderProperty);

            PdfPCell cellHeaderValue = new PdfPCell(new Phrase("Value", iTextSharpHelper.Header));
            cellHeaderValue.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeaderValue);

            foreach (KeyValuePair<string, string> node in tableItems) {
                PdfPCell cellName = new PdfPCell(new Phrase(node.Key, iTextSharpHelper.Normal));
                table.AddCell(cellName);

                PdfPCell cellValue = new PdfPCell(new Phrase(node.Value, iTextSharpHelper.Normal));
                table.AddCell(cellValue);
            }

            return table;
        }

        private static PdfPTable GetPropertiesTable(VGLogEntryCollection entries) {

            PdfPTable table = new PdfPTable(6);
            table.SetWidths(new float[] { 10, 8, 12, 12, 36, 58 });
            table.DefaultCell.Padding = 1;
            table.HorizontalAlignment = Element.ALIGN_JUSTIFIED;
            table.KeepTogether = true;

            PdfPCell cellHeaderCategory = new PdfPCell(new Phrase("Date", iTextSharpHelper.Header));
            cellHeaderCategory.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeaderCategory);

            PdfPCell cellHeaderEventId = new PdfPCell(new Phrase("Event Id", iTextSharpHelper.Header));
            cellHeaderEventId.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeaderEventId);

            PdfPCell cellHeaderMachine = new PdfPCell(new Phrase("Machine", iTextSharpHelper.Header));
            cellHeaderMachine.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeaderMachine);

            PdfPCell cellHeaderUsername = new PdfPCell(new Phrase("Username", iTextSharpHelper.Header));
            cellHeaderUsername.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeaderUsername);

            PdfPCell cellHeaderApplicationId = new PdfPCell(new Phrase("Application Id", iTextSharpHelper.Header));
            cellHeaderApplicationId.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeaderApplicationId);

            PdfPCell cellHeaderMessage = new PdfPCell(new Phrase("Message", iTextSharpHelper.Header));
            cellHeaderMessage.BackgroundColor = BaseColor.LightGray;
            table.AddCell(cellHeaderMessage);

            foreach (VGLogEntry node in entries) {
                PdfPCell cellDate = new PdfPCell(new Phrase(node.TimeStamp.ToString("G"), iTextSharpHelper.Normal));
                cellDate.BackgroundColor = BaseColor.White;
                table.AddCell(cellDate);

                PdfPCell cellEventId = new PdfPCell(new Phrase(node.EventId.ToString(), iTextSharpHelper.Normal));
                cellEventId.BackgroundColor = BaseColor.White;
                table.AddCell(cellEventId);

                PdfPCell cellMachine = new PdfPCell(new Phrase(node.MachineName, iTextSharpHelper.Normal));
                cellMachine.BackgroundColor = BaseColor.White;
                table.AddCell(cellMachine);

                PdfPCell cellUsername = new PdfPCell(new Phrase(node.UserName, iTextSharpHelper.Normal));
                cellUsername.BackgroundColor = BaseColor.White;
                table.AddCell(cellUsername);

                PdfPCell cellApplicationId = new PdfPCell(new Phrase(node.ApplicationId, iTextSharpHelper.Normal));
                cellApplicationId.BackgroundColor = BaseColor.White;
                table.AddCell(cellApplicationId);

                PdfPCell cellMessage = new PdfPCell(new Phrase(node.Message, iTextSharpHelper.Normal));
                cellMessage.BackgroundColor = BaseColor.White;
                table.AddCell(cellMessage);
            }

            return table;
        }

        public static void AddFirstPage(Document doc, string title, string subtitle, string createdBy) {

            Image image = Image.GetInstance(ToByteArray(VGResource.VisualGuardHorizontal, ImageFormat.Png));
            image.ScaleToFit(300, 53);
            image.SpacingAfter = 25;
            doc.Add(image);

            Paragraph titleBlock = new Paragraph(Chunk.Newline) { SpacingAfter = 80 };
            doc.Add(titleBlock);
            titleBlock.Alignment = Element.ALIGN_LEFT;
            titleBlock.SpacingBefore = 0;
            titleBlock.SpacingAfter = 0;
            titleBlock.Add(new Chunk(title, FirstPageTitle));
            doc.Add(titleBlock);

            Paragraph header2Block = new Paragraph();
            header2Block.Alignment = Element.ALIGN_LEFT;
            header2Block.KeepTogether = true;
            header2Block.Add(new Chunk(subtitle, FirstPageSubTitle));
            doc.Add(header2Block);

            Dictionary<string, string> header3Block = new Dictionary<string, string>() {
                { "Created on", DateTime.Now.ToString() },
                { "Created by", createdBy },
            };

            PdfPTable table2 = GetPropertiesTable(header3Block);
            table2.SpacingBefore = 80;
            if (table2 != null) {
                table2.TotalWidth = doc.PageSize.Width - (doc.LeftMargin + doc.RightMargin);
                table2.LockedWidth = true;
                doc.Add(table2);
            }
            header3Block.Clear();

            doc.NewPage();
        }

        /// <summary>
        /// Gets a chapter
        /// </summary>
        /// <param name="doc">The document</param>
        /// <param name="title">The title.</param>
        /// <param name="subTitle">The sub title.</param>
        /// <returns>The chapter found</returns>
        public static NodeChapter GetChapter(NodeDocument doc, string title, string subTitle) {
            // create the title and chapter object
            Paragraph titleParagraph = new Paragraph();
            titleParagraph.KeepTogether = false;
            titleParagraph.Alignment = Element.ALIGN_MIDDLE;
            titleParagraph.Add(new Chunk(title, Title1));

            Chapter chapter = new Chapter(titleParagraph, doc.CurrentChapter);

            // eventually add subtitle
            if (subTitle != null) {
                AddSubTitle1(chapter, subTitle);
            }
            return new NodeChapter(chapter, doc);
        }

        /// <summary>
        /// Add a sub title 1 to the specifified chapter
        /// </summary>
        /// <param name="chapter">The parent chapter</param>
        /// <param name="text">The text of the title</param>
        /// <autogeneratedoc />
        private static void AddSubTitle1(Chapter chapter, string text) {
            Paragraph paragraph = new Paragraph();
            paragraph.KeepTogether = true;
            paragraph.Alignment = Element.ALIGN_MIDDLE;
            paragraph.Add(new Chunk(text, Normal));
            chapter.Add(paragraph);
        }

        /// <summary>
        /// Add a title 2.
        /// </summary>
        /// <param name="section">The chapter or section in which to add the title</param>
        /// <param name="text">The text of the title</param>
        /// <autogeneratedoc />
        public static void AddTitle2(NodeSection section, string text) {
            AddTitle2(section, text, true);
        }

        public static void AddTitle2(NodeSection section, string text, bool keepTogether) {
            Paragraph paragraph = new Paragraph();
            paragraph.SpacingBefore = 10f;
            paragraph.SpacingAfter = 10f;
            paragraph.KeepTogether = true;
            paragraph.Add(new Chunk(text, Title2));
            section.Section.Add(paragraph);
        }

        public static void AddTitle3(this NodeSection section, string text, bool keepTogether) {
            Paragraph paragraph = new Paragraph();
            paragraph.SpacingBefore = 10f;
            paragraph.SpacingAfter = 10f;
            paragraph.KeepTogether = keepTogether;
            paragraph.Add(new Chunk(text, Title3));
            section.Section.Add(paragraph);
        }

        public static NodeSection GetSection(this NodeSection section, string text, bool keepTogether) {
            Paragraph paragraph = new Paragraph();
            paragraph.SpacingBefore = 10f;
            paragraph.SpacingAfter = 10f;
            paragraph.KeepTogether = keepTogether;
            paragraph.Add(new Chunk(text, Title2));

            return new NodeSection(section.Section.AddSection(paragraph, section.Section.Depth+1), section.Document);
        }

        /// <summary>
        /// Add a normal text to the specifified section
        /// </summary>
        /// <param name="section">The parent section</param>
        /// <param name="text">The text to add</param>
        /// <autogeneratedoc />
        public static void AddNormal(NodeSection section, string text) {
            Paragraph paragraph = new Paragraph();
            paragraph.SpacingBefore = 10f;
            paragraph.Add(new Chunk(text, Normal));
            section.Section.Add(paragraph);
        }

        public static void LaunchPDFDoc(string path) {
            VGArgumentValidation.CheckForEmptyString(path, "path");

            if (!File.Exists(path))
                throw new System.ArgumentException(string.Format("Unable to find the file '{0}'.", path));

            string ext = Path.GetExtension(path);
            ProcessStartInfo procStartInfo;
            if (ext == null || string.Compare(ext, ".pdf", true, CultureInfo.InvariantCulture) != 0) {
                string strAdobeReaderPath = null;

                // Tries to find the path of Acrobat Reader installed on the computer. 
                for (int i = 10; i >= 5; i--) {
                    try {
                        RegistryKey regKey = Registry.CurrentUser.OpenSubKey(string.Format(@"Software\Adobe\Acrobat Reader\{0}.0\InstallPath", i));
                        if (regKey == null)
                            regKey = Registry.LocalMachine.OpenSubKey(string.Format(@"Software\Adobe\Acrobat Reader\{0}.0\InstallPath", i));

                        if (regKey == null)
                            regKey = Registry.CurrentUser.OpenSubKey(string.Format(@"Software\Adobe\Acrobat Acrobat\{0}.0\InstallPath", i));

                        if (regKey == null)
                            regKey = Registry.LocalMachine.OpenSubKey(string.Format(@"Software\Adobe\Acrobat Acrobat\{0}.0\InstallPath", i));

                        if (regKey != null) {
                            string key = regKey.GetValue(null) as string;

                            if (key != null) {
                                key = Path.Combine(key, "AcroRd32.exe");
                                if (File.Exists(key)) {
                                    strAdobeReaderPath = key;
                                    break;
                                }
                            }
                        }
                    } catch {
                        // nothing to do, continue search...
                    }

                }

                if (strAdobeReaderPath == null)
                    throw new NotSupportedException("Unable to find a valid installation of Acrobat Reader on this computer.");

                string strArguments = "\"" + path + "\"";
                procStartInfo = new ProcessStartInfo("\"" + strAdobeReaderPath + "\"", strArguments);
                procStartInfo.UseShellExecute = false;
            }
            else {
                procStartInfo = new ProcessStartInfo(path);
            }

            try {
                Process.Start(procStartInfo);
            } catch (Exception e) {
                VGTrace.TraceException(e);

                throw new System.InvalidOperationException(string.Format("Unable to open the specified pdf file. Acrobat Reader is required to view this document.", e));
            }
        }
        #endregion
    }
}
