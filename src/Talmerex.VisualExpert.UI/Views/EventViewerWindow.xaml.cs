/*
 * Shows a project's log entries in a grid with per-severity check boxes, and exports every entry
 * to a self-contained HTML file. The constructor calls FillLogInfo, which reloads LogInfo from the
 * engine, copies it into FilteredLogs, and enables and ticks only the severity boxes that have
 * entries. The check handlers then add or remove one severity's entries in FilteredLogs and rebind
 * the grid to it, while the analysis box reloads everything. Export ignores the filter: it resets
 * the shared sb, appends one table per entry through AddLine, turns each icon into a base64 data
 * URI with GetImage, and writes the result as UTF-8.
 */
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.UI;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls.GenerateDocument;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Pairs a display name with a text Encoding; both properties are set only by the constructor,
    /// so an instance does not change after creation.
    /// </summary>
    public class EncodingModel
    {
        public EncodingModel(string name, Encoding encoding)
        {
            Name = name;
            Encoding = encoding;
        }

        public string Name { get; private set; }
        public Encoding Encoding { get; private set; }
    }
    /// <summary>
    /// Interaction logic for EventViewerWindow.xaml
    /// </summary>
    public partial class EventViewerWindow : Window
    {
        #region Fields
        /// <summary>
        /// Pack URI prefix for resources of the Talmerex.VisualExpert.Console assembly; AddLine
        /// appends image paths to it to load the status icons.
        /// </summary>
        private const string packUrl = "pack://application:,,,/Talmerex.VisualExpert.Console;component";
        /// <summary>
        /// HTML buffer shared with AddLine; the export handler replaces it before each export, so
        /// text from an earlier export does not carry into the next file.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Unfiltered entries from the last FillLogInfo call; it is empty when no analysis is
        /// loaded, and it is the source for both the filters and the HTML export.
        /// </summary>
        public List<Log> LogInfo { get; set; }
        #endregion

        #region Outils

        public WPFConsole.MainWindow MainController { get; set; }
        /// <summary>
        /// Entries currently shown once a filter box changes; it holds the same Log objects as
        /// LogInfo, so the unchecked handler can remove them by passing those objects back.
        /// </summary>
        public ObservableCollection<Log> FilteredLogs = new ObservableCollection<Log>();

        #endregion

        #region Constructor
        public EventViewerWindow(WPFConsole.MainWindow mainController)
        {
            InitializeComponent();
            MainController = mainController;
            // Loads the entries, analysis logs included, and sets up the severity boxes before the
            // grid columns are customised below.
            FillLogInfo(true);
            this.DataContext = this;
            ucLog.colStatus.Header = Globalization.TranslationManager.Instance.Translate("VEU_Type");
            // The status column draws its cells with the window's TypeTemplate resource; if that
            // resource is missing, the cast yields null.
            ucLog.colStatus.CellTemplate = Resources["TypeTemplate"] as DataTemplate;
            ucLog.coltitle.Header = Globalization.TranslationManager.Instance.Translate("VEU_DescText");
            ucLog.coltitle.Width = 370;
        }
        #endregion

        #region Events
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds one severity's entries to FilteredLogs when its box is ticked; the sender's Name
        /// decides the severity, and the analysis box instead reloads all entries with analysis
        /// logs.
        /// </summary>
        private void chkAnaLogInfo_Checked(object sender, RoutedEventArgs e)
        {
            List<Log> LogSelected = new List<Log>();
            if (LogInfo != null)
            {
                // IsChecked is a nullable bool, so the indeterminate state (null) is ignored along
                // with false.
                if (((CheckBox)sender).IsChecked == true)
                {
                    if (((CheckBox)sender).Name == chkAnaLogInfo.Name)
                    {
                        LogSelected = LogInfo.Where(i => i.Severity == (int)DevelopmentToolbox.LogSeverity.Debug).ToList();
                        // Adds the group only when no entry of that severity is already shown,
                        // which keeps duplicates out; e.g. right after FillLogInfo all debug
                        // entries are already in FilteredLogs, so ticking this box adds nothing.
                        if (LogSelected.Count > 0 && !FilteredLogs.Any(i => i.Severity == (int)DevelopmentToolbox.LogSeverity.Debug))
                        {
                            foreach (Log LogItem in LogSelected)
                            {
                                FilteredLogs.Add(LogItem);
                            }
                        }
                    }
                    if (((CheckBox)sender).Name == chkAnaLogWarning.Name)
                    {
                        LogSelected = LogInfo.Where(i => i.Severity == (int)DevelopmentToolbox.LogSeverity.Warning).ToList();
                        if (LogSelected.Count > 0 && !FilteredLogs.Any(i => i.Severity == (int)DevelopmentToolbox.LogSeverity.Warning))
                        {
                            foreach (Log LogItem in LogSelected)
                            {
                                FilteredLogs.Add(LogItem);
                            }
                        }
                    }
                    if (((CheckBox)sender).Name == chkAnaLogError.Name)
                    {
                        LogSelected = LogInfo.Where(i => i.Severity == (int)DevelopmentToolbox.LogSeverity.Error).ToList();
                        if (LogSelected.Count > 0 && !FilteredLogs.Any(i => i.Severity == (int)DevelopmentToolbox.LogSeverity.Error))
                        {
                            foreach (Log LogItem in LogSelected)
                            {
                                FilteredLogs.Add(LogItem);
                            }
                        }
                    }
                    // Rebinding here switches the grid from LogInfo, which FillLogInfo binds, to
                    // the filtered collection.
                    ucLog.grdInfo.ItemsSource = FilteredLogs;
                    ucLog.grdInfo.UpdateLayout();
                    // The no-data text shows only when no entry is left to display.
                    if (FilteredLogs.Count() > 0)
                        tbNodata.Visibility = Visibility.Collapsed;
                    else
                        tbNodata.Visibility = Visibility.Visible;
                    // Reloading rebuilds LogInfo and FilteredLogs and re-ticks the severity boxes,
                    // so any earlier filter choice is lost.
                    if (((CheckBox)sender).Name == chkIncludeAnalyse.Name)
                    {
                        FillLogInfo(true);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the checked handler: removes every entry of the cleared severity from
        /// FilteredLogs, or reloads without analysis logs when the analysis box is cleared.
        /// </summary>
        private void chkAnaLogInfo_Unchecked(object sender, RoutedEventArgs e)
        {
            List<Log> LogSelected = new List<Log>();
            if (LogInfo != null)
            {
                if (((CheckBox)sender).IsChecked == false)
                {
                    if (((CheckBox)sender).Name == chkAnaLogInfo.Name)
                    {
                        LogSelected = LogInfo.Where(i => i.Severity == (int)DevelopmentToolbox.LogSeverity.Debug).ToList();
                        if (LogSelected.Count > 0)
                        {
                            foreach (Log LogItem in LogSelected)
                            {
                                // Remove returns false for an entry that is not present, so
                                // clearing a severity that is not shown leaves the collection
                                // unchanged.
                                FilteredLogs.Remove(LogItem);
                            }
                        }
                    }
                    if (((CheckBox)sender).Name == chkAnaLogWarning.Name)
                    {
                        LogSelected = LogInfo.Where(i => i.Severity == (int)DevelopmentToolbox.LogSeverity.Warning).ToList();
                        if (LogSelected.Count > 0)
                        {
                            foreach (Log LogItem in LogSelected)
                            {
                                FilteredLogs.Remove(LogItem);
                            }
                        }
                    }
                    if (((CheckBox)sender).Name == chkAnaLogError.Name)
                    {
                        LogSelected = LogInfo.Where(i => i.Severity == (int)DevelopmentToolbox.LogSeverity.Error).ToList();
                        if (LogSelected.Count > 0)
                        {
                            foreach (Log LogItem in LogSelected)
                            {
                                FilteredLogs.Remove(LogItem);
                            }
                        }
                    }
                    ucLog.grdInfo.ItemsSource = FilteredLogs;
                    ucLog.grdInfo.UpdateLayout();
                    if (FilteredLogs.Count() > 0)
                        tbNodata.Visibility = Visibility.Collapsed;
                    else
                        tbNodata.Visibility = Visibility.Visible;
                    if (((CheckBox)sender).Name == chkIncludeAnalyse.Name)
                    {
                        FillLogInfo(false);
                    }
                }
            }
        }

        /// <summary>
        /// Writes every entry in LogInfo, whatever the current filter, to an HTML file in the
        /// global export folder, then offers to open it.
        /// </summary>
        private void ExportToHTMLButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string projectName = MainController.Engine.CurrentProject.ProjectName;
                var invalidChars = Path.GetInvalidFileNameChars();
                // Each character the file system forbids in a file name becomes an underscore,
                // e.g. "Sales/2" becomes "Sales_2".
                projectName = new string(projectName.Select(c => invalidChars.Contains(c) ? '_' : c).ToArray());

                // The sortable "s" format contains colons, which Windows file names do not allow,
                // so they become hyphens, e.g. a time of 13:05:09 is written as 13-05-09.
                string savePath = Path.Combine(Common.Tools.VEFileSystemHelper.GlobalExportFolder, "VEEventViewer_" + projectName + "_" + DateTime.Now.ToString("s").ToString().Replace(":", "-") + ".html");

                // The wait cursor is held only while the HTML is built and written.
                using (new Talmerex.VisualExpert.UI.UIHelper.VECursorSelected(System.Windows.Input.Cursors.Wait))
                {
                    // AddLine writes into this shared field, so it must be reset here before the
                    // loop appends the entries.
                    sb = new StringBuilder();
                    sb.AppendFormat(@"<!DOCTYPE html><html><head></head><body><div style='width:100%;'>");

                    foreach (var item in LogInfo)
                    {
                        AddLine(item);
                    }
                    sb.AppendFormat(@"</div></body></html>");

                    File.WriteAllText(savePath, sb.ToString(), Encoding.UTF8);
                }

                // The open dialog gets the export path and translated texts, and its message row
                // is collapsed to zero height. It is owned by this window, and ShowDialog blocks
                // until it is closed.
                OpenDocGenerated OpenFile = new OpenDocGenerated();
                OpenFile.tbDocGenMessage.Text = Globalization.TranslationManager.Instance.Translate("VEU_ExportSuccess").ToString();
                OpenFile.btnOpenDoc.Content = Globalization.TranslationManager.Instance.Translate("VEU_Open").ToString();
                OpenFile.objParent = null;
                OpenFile.DocPath = savePath;
                OpenFile.RowMsg.Height = new GridLength(0);
                OpenFile.Owner = (Window)this;
                OpenFile.ShowDialog();
            }
            catch (Exception ex)
            {
                // Failures from naming, writing or showing the dialog are logged through the
                // static controller rather than MainController.
                WPFConsole.MainWindow.Controller.MessageLogManager.AddMessageLog("Error", ex);
            }
        }
        #endregion

        #region Outils

        /// <summary>
        /// Method to fill log information
        /// </summary>
        private void FillLogInfo(bool includeAnalyse)
        {
            try
            {
                // list incluant tous les logs dont les analyses
                LogInfo = new List<Log>();
                // Without a loaded analysis, LogInfo stays the empty list just created, so the
                // grid empties and every severity box is disabled.
                if (MainController.Engine.HasAnalyseLoaded)
                {
                    // The flag decides whether analysis logs are included in what ReadLogOfProject
                    // returns.
                    LogInfo = MainController.Engine.CurrentProject.ReadLogOfProject(includeAnalyse);// si l analyse Ùest chargÈe lire les logs de l analyse aussi
                }
                // A null result skips the whole refresh, leaving the grid, the boxes and
                // FilteredLogs as they were.
                if (LogInfo != null)
                {
                    ucLog.LogInfo = LogInfo;
                    // A new collection replaces the old one. Here the grid is bound to LogInfo,
                    // and the check handlers later rebind it to this new instance.
                    FilteredLogs = new ObservableCollection<Log>();
                    // remplir la collection filtrÈe
                    LogInfo.ForEach(X => FilteredLogs.Add(X));

                    ucLog.grdInfo.ItemsSource = LogInfo;
                    ucLog.grdInfo.UpdateLayout();
                    //verifier les donnÈes que je vais inclure dans le fltre
                    if (LogInfo.Any(i => i.Severity == (int)DevelopmentToolbox.LogSeverity.Error))
                    {
                        // If the checked handler is attached to this box, ticking it here runs
                        // that handler; because every error is already in FilteredLogs, its
                        // duplicate test then adds nothing.
                        chkAnaLogError.IsEnabled = true;
                        chkAnaLogError.IsChecked = true;
                    }
                    else
                    {
                        // A severity with no entries gets a disabled, cleared box, so the user
                        // cannot filter on an empty group.
                        chkAnaLogError.IsEnabled = false;
                        chkAnaLogError.IsChecked = false;
                    }
                    if (LogInfo.Any(i => i.Severity == (int)DevelopmentToolbox.LogSeverity.Warning))
                    {
                        chkAnaLogWarning.IsEnabled = true;
                        chkAnaLogWarning.IsChecked = true;
                    }
                    else
                    {
                        chkAnaLogWarning.IsEnabled = false;
                        chkAnaLogWarning.IsChecked = false;
                    }
                    if (LogInfo.Any(i => i.Severity == (int)DevelopmentToolbox.LogSeverity.Debug))
                    {
                        chkAnaLogInfo.IsEnabled = true;
                        chkAnaLogInfo.IsChecked = true;
                    }
                    else
                    {
                        chkAnaLogInfo.IsEnabled = false;
                        chkAnaLogInfo.IsChecked = false;
                    }
                    if (FilteredLogs.Count() > 0)
                        tbNodata.Visibility = Visibility.Collapsed;
                    else
                        tbNodata.Visibility = Visibility.Visible;
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading or displaying the logs is logged with a translated
                // message instead of being thrown.
                MainController.MessageLogManager.AddMessageLog(Globalization.TranslationManager.Instance.Translate("VEU_ErrorFillAnalysisLog").ToString(), ex);
            }
        }

        /// <summary>
        /// Appends one entry as a bordered table to sb: an icon with a tooltip, the title, the
        /// date, and the message across the full width. Title and message are HTML-encoded before
        /// they are inserted.
        /// </summary>
        private void AddLine(Log item)
        {
            BitmapImage Image = new BitmapImage();
            string title = Globalization.TranslationManager.Instance.Translate("VEU_CompletedAnalysis").ToString();
            // Any severity other than Error or Warning, such as Debug, keeps the completed icon
            // and title.
            string ImageUrl = packUrl + "/Images/Settings/Status_completed.png";

            if (item.Severity == (int)DevelopmentToolbox.LogSeverity.Error)
            {
                ImageUrl = packUrl + "/Images/Settings/Status_abort.png";
                title = Globalization.TranslationManager.Instance.Translate("VEU_AbortedAnalysis").ToString();
            }
            // The checks are separate ifs, but a severity can match at most one of them, so the
            // icon and title are replaced at most once.
            if (item.Severity == (int)DevelopmentToolbox.LogSeverity.Warning)
            {
                ImageUrl = packUrl + "/Images/Settings/Status_error.png";
                title = Globalization.TranslationManager.Instance.Translate("VEU_WarninginAnalysis").ToString();
            }

            Image.BeginInit();
            // RelativeOrAbsolute accepts the absolute pack URI built above.
            Image.UriSource = new Uri(ImageUrl, UriKind.RelativeOrAbsolute);
            Image.EndInit();

            sb.Append("<div>");

            // Header

            sb.AppendFormat(@"<table width='100%' cellpadding=5 cellspacing=2 style='border:solid 1px black;'>");

            // Headers
            sb.Append(@"<tr>");
            // The icon is embedded as a data URI, so the exported file needs no image files beside
            // it; the title attribute supplies the icon's tooltip.
            sb.AppendFormat(@"<td width='10%'><img src='{0}' title='{1}' height='16' width='16' style='vertical-align:middle;' /></td>", GetImage(Image), title);
            sb.AppendFormat(@"<td width='40%'>{0}</td>", System.Net.WebUtility.HtmlEncode(item.Title));
            // Only the date part is written, in the current culture's short date format.
            sb.AppendFormat(@"<td>{0}</td>", item.CreationDate.ToShortDateString());
            sb.Append(@"</tr>");

            // Message
            sb.AppendFormat(@"<tr><td colspan='3'>{0}</td></tr>", System.Net.WebUtility.HtmlEncode(item.Message));

            sb.AppendFormat(@"</table>");

            sb.Append("</div>");
        }

        /// <summary>
        /// Converts a WPF bitmap to a PNG data URI. The image is encoded to PNG in memory, reloaded
        /// as a System.Drawing bitmap, and turned into base64 by BitmapClass.
        /// </summary>
        public static string GetImage(BitmapImage bitmapImage)
        {
            using (var stream = new MemoryStream())
            {
                BitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(bitmapImage));
                encoder.Save(stream);
                // Saving leaves the stream at its end, so it is rewound for the Bitmap constructor
                // to read the PNG from the start.
                stream.Position = 0;

                using (var bitmap = new System.Drawing.Bitmap(stream))
                {
                    string image64 = UIHelper.BitmapClass.ToBase64String(bitmap, System.Drawing.Imaging.ImageFormat.Png);

                    return "data:image/png;base64," + image64;
                }
            }
        }

        #endregion
    }
}
