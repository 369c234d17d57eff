/*
 * Writes the licences shown in the grid to LicExport.txt on the desktop, one line per licence,
 * then offers to open the file. btnExport_Click copies the grid's ItemsSource into CurrentLicenses
 * before calling ExportTotextfile, which reads it. Field labels come from TranslationManager, so
 * the file follows the UI language. Any failure while building, writing or opening the file is
 * shown through ExceptionWindow.
 */
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UserControls.ProductKey
{
	/// <summary>
	/// Logique d'interaction pour UCProductKeyViewUninstallSerialNumber.xaml
	/// </summary>
	public partial class UCProductKeyViewUninstallSerialNumber : UserControl
	{
		public UCProductKeyViewUninstallSerialNumber()
		{
			InitializeComponent();
		}

		public ObservableCollection<License> CurrentLicenses { get; set; }
		public Window ParentWindow { get; set; }
		/// <summary>
		/// Fixed path, so each export overwrites the previous file.
		/// </summary>
		string LicExportPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "LicExport.txt");

		private void btnExport_Click(object sender, RoutedEventArgs e)
		{
			// If ItemsSource is not an ObservableCollection<License>, this is null; ToList then
			// throws and the error window shows it.
			CurrentLicenses = grdLicenseKeys.ItemsSource as ObservableCollection<License>;
			ExportTotextfile(); 
		}

		private void ExportTotextfile()
		{
			try {
				// Each line is a series of "label value" pairs joined by ", ", with no separator
				// after the last field, then a newline.
				StringBuilder sb = new StringBuilder();
				List<License> currentLicenseList = CurrentLicenses.ToList();
				foreach (var license in currentLicenseList) {
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_Statuscolon").ToString() + "{0}, ", license.Status);
					sb.Append(TranslationManager.Instance.Translate("VEU_Type").ToString() + ":");
					// IsFix true gives the standalone label; false gives the concurrent label.
					sb.Append(license.IsFix ? TranslationManager.Instance.Translate("VEU_Standalone").ToString() + ", " : TranslationManager.Instance.Translate("VEU_Concurrent").ToString() + ", ");
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_ManualEntry").ToString() + "{0}, ", license.Key);

					string EndDate = CheckEndDate(license.EndDate);
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_ExpiryDate").ToString() + ":{0}, ", EndDate);
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_PB").ToString() + ":{0}, ", license.AllowAnalyzePBCode);
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_PL/SQL").ToString() + ":{0}, ", license.AllowAnalyzePLSQLCode);
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_T-SQL").ToString() + ":{0}, ", license.AllowAnalyzeTSQLCode);
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_AllowGenerateDocumentationTitle").ToString() + ":{0}, ", license.AllowGenerateDocumentation);
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_AllowCompareCode").ToString() + ":{0}, ", license.AllowCompareCode);
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_AllowPerformance").ToString() + ":{0}, ", license.AllowPerformance);
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_AllowCodeInspection").ToString() + ":{0}, ", license.AllowCodeInspection);
					// "N0" adds group separators and drops decimals: 150000 becomes "150,000"
					// under an en-US culture.
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_Allow_LineOfCode").ToString() + ":{0}, ", license.AllowLineOfCode.ToString("N0"));
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_Allow_CodeHistory").ToString() + ":{0}, ", license.AllowCodeAnalysisHistory);
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_Allow_Scheduler").ToString() + ":{0}, ", license.AllowScheduler);
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_Allow_Windows_Server").ToString() + ":{0}, ", license.AllowWindowsServer);
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_Allow_SourceControl").ToString() + ":{0}, ", license.AllowSourceControl);
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_Allow_CICD").ToString() + ":{0}, ", license.AllowCICD);
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_Allow_Collaborative").ToString() + ":{0}, ", license.AllowCollaborative);
					sb.AppendFormat(TranslationManager.Instance.Translate("VEU_AllowOnThisPC").ToString() + ":{0}", license.AllowOnCurrentPC);
					sb.AppendLine();

				}
				// WriteAllText creates or replaces the file; with no licences it writes an empty
				// file.
				System.IO.File.WriteAllText(LicExportPath, sb.ToString());
				// The translated message is a format string whose {0} receives the export path.
				string messageStringFormat = string.Format(Convert.ToString(TranslationManager.Instance.Translate("VEU_KeyExportpath")), LicExportPath);
				// Yes opens the file in its associated application; UseShellExecute is what lets a
				// text document be started this way.
				if (MessageBox.Show(ParentWindow, messageStringFormat, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes) {
					System.Diagnostics.ProcessStartInfo si = new System.Diagnostics.ProcessStartInfo(LicExportPath);
					si.WorkingDirectory = Path.GetDirectoryName(LicExportPath);
					si.UseShellExecute = true;
					System.Diagnostics.Process.Start(si);
				}
			} catch (Exception ex) {
				ExceptionWindow.ShowError(ex);
			}
		}

		/// <summary>
		/// DateTime.MaxValue marks a licence with no expiry and becomes the translated
		/// no-time-limit label. Other dates use the current culture's short format. If conversion
		/// throws, an empty string is returned so that one date cannot stop the export.
		/// </summary>
		private string CheckEndDate(DateTime dateTime)
		{
			try {
				if (dateTime == DateTime.MaxValue)
					return TranslationManager.Instance.Translate("VEU_NoTimeLimit").ToString();
				return dateTime.ToShortDateString();
			} catch (Exception) {
				return string.Empty;
			}
		}
	}
}
