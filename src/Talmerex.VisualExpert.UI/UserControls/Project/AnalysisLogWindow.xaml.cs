/*
 * Shows the log entries of one analysis in a window and turns them into two outputs: a plain-text
 * support request and a self-contained HTML report. The constructor passes the log list to the
 * embedded log control. The send handler builds the request text and a title, and attaches a
 * temporary file when the text grows too long, before it opens the support wizard as a modal
 * dialog. The export handler resets the shared `sb` buffer, fills it through `AddLine` one entry
 * at a time, and writes it to the export folder. `GetImage` turns each status icon into an inline
 * data URI, so the HTML needs no image files beside it.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls.GenerateDocument;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Talmerex.VisualExpert.UI.UserControls.Project
{
    /// <summary>
    /// Logique d'interaction pour AnalysisLogWindow.xaml
    /// </summary>
    public partial class AnalysisLogWindow : Window
    {
        /// <summary>
        /// WPF pack URI prefix for resources in a referenced assembly; `AddLine` appends a relative
        /// image path to it to pick the status icon.
        /// </summary>
        private const string packUrl = @"pack://application:,,,/Talmerex.VisualExpert.Console;component";
        #region Properties
        public List<Log> LogInfo { get; set; }
        public int AnalysisID { get; set; }
        WPFConsole.MainWindow Controller = WPFConsole.MainWindow.Controller;
        /// <summary>
        /// Buffer shared by the HTML export and `AddLine`; the export handler replaces it before
        /// each run, so `AddLine` only produces a full report when called after that reset.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        #endregion


        #region Constructor
        /// <summary>
        /// A null list leaves `LogInfo` null and the log control unassigned; `DataContext` points
        /// at the window so the XAML can bind to its properties.
        /// </summary>
        public AnalysisLogWindow(List<Log> logInfo)
        {
            InitializeComponent();

            if (logInfo != null)
            {
                LogInfo = logInfo;
                ucLog.LogInfo = LogInfo;
            } // End if
            DataContext = this;
        }
        #endregion

        #region Events
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void SendLogBt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string projectName = "Undefine";
                if (Controller.Engine.HasProjectLoaded)
                {
                    projectName = Controller.Engine.CurrentProject.ProjectName;
                }

                string title = null;

                System.Text.StringBuilder builder = new System.Text.StringBuilder();

                bool isContentTooLarge = false;
                builder.Append("Error list in analyse:" + Environment.NewLine);
                string separator = Environment.NewLine + "-------------------------------------------------------------" + Environment.NewLine;
                foreach (Log item in this.LogInfo)
                {

                    // Info entries add only their title line, while warnings and errors also add
                    // the level, a marker line and the message; every entry ends with the
                    // separator.
                    if (item.TraceLevel == TraceLevel.Info)
                    {
                        builder.Append("Title:" + item.Title + Environment.NewLine);
                    }
                    else
                    {
                        builder.Append(Environment.NewLine + item.TraceLevel + Environment.NewLine);
                        builder.Append(">>>>>>>>>>>>>>>>>>>>>" + Environment.NewLine);
                        builder.Append("Title:" + item.Title + Environment.NewLine);
                        builder.Append("Message:" + item.Message);
                    }
                    builder.Append(separator);
                    // Once the text passes 150000 characters the flag stays set, but the loop goes
                    // on, so the full text is still built for the attachment.
                    if (builder.Length > 150000)
                    {
                        if (!isContentTooLarge)
                        {
                            isContentTooLarge = true;
                        }
                    }
                }
                // Title priority is the first Error, then the first Warning, then the fallback;
                // for entries [Info, Warning "W1", Error "E1"] the title names "E1".
                Log itemError = this.LogInfo.FirstOrDefault(X => X.TraceLevel == TraceLevel.Error);
                if (itemError != null)
                {
                    title = "Analysis Error: " + itemError.Title + " in project " + projectName;
                }
                Log itemWarning = this.LogInfo.FirstOrDefault(X => X.TraceLevel == TraceLevel.Warning);
                if (itemError == null && itemWarning != null)
                {
                    title = "Analysis Error: " + itemWarning.Title + " in project " + projectName;
                }

                if (string.IsNullOrEmpty(title))
                {
                    title = "Analysis Error: Undefine";
                }
                string description = builder.ToString();
                AttchedFiles AttchedFiles = null;
                if (isContentTooLarge)
                {
                    description = "Description content is too large. Please find attached file for more details.";
                    try
                    {
                        // Characters not allowed in file names become '_', so "a:b" gives "a_b".
                        string safeProjectName = new string(projectName.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
                        // The analysis id and a timestamp down to hundredths of a second keep
                        // repeated sends from overwriting each other's file.
                        string fileNameWithoutExtension = "Description_" + safeProjectName + "_" + this.AnalysisID + "_" + DateTime.Now.ToString("yyyy_MM_dd--HH_mm_ss.ff") + ".txt";
                        string tempFileName = Path.Combine(VEFileSystemHelper.GetTempFolder(), fileNameWithoutExtension);
                        System.IO.File.WriteAllText(tempFileName, builder.ToString());
                        AttchedFiles = new AttchedFiles(fileNameWithoutExtension, tempFileName);
                    }
                    catch (Exception ex)
                    {
                        // If the file cannot be written, the error is only traced, and the wizard
                        // still opens with the short placeholder description and no attachment.
                        VETraceHelper.WriteException(ex);
                    }

                }
                var kayako = new KayakoSupportWizard(title, description, KayakoSupportWizard.Priority.High);

                if (AttchedFiles != null)
                {
                    kayako.ListAttachedfiles.Add(AttchedFiles);
                }
                // Ties the request to this analysis, and makes the wizard modal over this window's
                // owner.
                kayako.VeLogAnalyseId = this.AnalysisID;
                kayako.Owner = this.Owner;
                kayako.ShowDialog();
            }
            catch (Exception ex)
            {
                // Failures are both logged and shown to the user, unlike the HTML export, which
                // only logs them.
                WPFConsole.MainWindow.Controller.MessageLogManager.AddMessageLog("Error", ex);
                ExceptionWindow.ShowError(ex);
            }
        }

        private void ExportToHTMLButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string projectName = Controller.Engine.CurrentProject.ProjectName;
                char[] invalidPathChars = Path.GetInvalidFileNameChars();
                // Invalid file-name characters are replaced the same way as in the send handler.
                projectName = new string(projectName.Select(c => invalidPathChars.Contains(c) ? '_' : c).ToArray());
                // The "s" format gives yyyy-MM-ddTHH:mm:ss; its colons become '-' because they are
                // not allowed in file names.
                var reportFullPath = Path.Combine(VEFileSystemHelper.GlobalExportFolder, "VEAnalysisLog_" + projectName + "_" + DateTime.Now.ToString("s").ToString().Replace(":", "-") + ".html");

                // Shows the wait cursor while the report is built and written; disposing the
                // helper at the end of the block puts the cursor back.
                using (VECursorSelected cursorSelected = new VECursorSelected(Cursors.Wait))
                {
                    // A fresh builder keeps a second export from also containing the first one's
                    // content.
                    sb = new StringBuilder();
                    sb.AppendFormat("<!DOCTYPE html><html><head></head><body><div style='width:100%;'>");

                    foreach (var logItem in LogInfo)
                    {
                        AddLine(logItem);
                    }

                    sb.AppendFormat("</div></body></html>");

                    System.IO.File.WriteAllText(reportFullPath, sb.ToString(), Encoding.UTF8);
                }
                
                // Show Excute path
                OpenDocGenerated view = new OpenDocGenerated();
                view.tbDocGenMessage.Text = TranslationManager.Instance.Translate("VEU_ExportSuccess").ToString();
                view.btnOpenDoc.Content = TranslationManager.Instance.Translate("VEU_Open").ToString();
                view.objParent = null;
                view.DocPath = reportFullPath;
                // Collapses the dialog's message row, so only the success text and the open button
                // show.
                view.RowMsg.Height = new GridLength(0);
                view.Owner = Controller;
                view.ShowDialog();
            }
            catch (Exception ex)
            {
                WPFConsole.MainWindow.Controller.MessageLogManager.AddMessageLog("Error", ex);
            }
        }
        /// <summary>
        /// Appends one bordered table for a log entry. Severity 1 maps to the aborted icon, 2 to
        /// the warning icon, and any other value to completed. Title and message are HTML-encoded
        /// before they are inserted.
        /// </summary>
        private void AddLine(Log item)
        {
            // Loads the chosen icon from its pack URI; `GetImage` then embeds it as a data URI, so
            // the saved report needs no image files.
            BitmapImage bitMap = new BitmapImage();
            var content = TranslationManager.Instance.Translate("VEU_CompletedAnalysis").ToString();
            string image = packUrl + "/Images/Settings/Status_completed.png";

            if (item.Severity == (int)TraceLevel.Error)
            {
                image = packUrl + "/Images/Settings/Status_abort.png";
                content = TranslationManager.Instance.Translate("VEU_AbortedAnalysis").ToString();
            }

            if (item.Severity == (int)TraceLevel.Warning)
            {
                image = packUrl + "/Images/Settings/Status_error.png";
                content = TranslationManager.Instance.Translate("VEU_WarninginAnalysis").ToString();
            }

            bitMap.BeginInit();
            bitMap.UriSource = new Uri(image, UriKind.RelativeOrAbsolute);
            bitMap.EndInit();

            sb.Append("<div>");
            sb.AppendFormat("<table width='100%' cellpadding=5 cellspacing=2 style='border:solid 1px black;'>");
            sb.Append("<tr>");
            sb.AppendFormat("<td width='10%'><img src='{0}' title='{1}' height='16' width='16' style='vertical-align:middle;' /></td>", GetImage(bitMap), content);
            sb.AppendFormat("<td width='40%'>{0}</td>", System.Net.WebUtility.HtmlEncode(item.Title));
            // Only the date part of the creation time is written, with no time of day.
            sb.AppendFormat("<td>{0}</td>", item.CreationDate.ToShortDateString());
            sb.Append("</tr>");
            sb.AppendFormat("<tr><td colspan='3'>{0}</td></tr>", System.Net.WebUtility.HtmlEncode(item.Message));
            sb.AppendFormat("</table>");
            sb.Append("</div>");

        }
        #region GetBase64StringForImage
        /// <summary>
        /// Encodes the WPF bitmap as PNG into a memory stream, reloads it as a GDI+ bitmap, and has
        /// `BitmapClass` produce base64. The result is prefixed as a PNG data URI for use as an img
        /// src.
        /// </summary>
        public static string GetImage(BitmapImage bitmapImage)
        {

            using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
            {
                BitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(bitmapImage));
                encoder.Save(memStream);
                // Rewinds the stream so the GDI+ bitmap reads the PNG from its first byte.
                memStream.Position = 0;

                using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(memStream))
                {
                    string imageTitle = BitmapClass.ToBase64String(bmp, System.Drawing.Imaging.ImageFormat.Png);

                    return "data:image/png;base64," + imageTitle;
                }
            }
        }
        #endregion GetBase64StringForImage

        #endregion
    }
}
