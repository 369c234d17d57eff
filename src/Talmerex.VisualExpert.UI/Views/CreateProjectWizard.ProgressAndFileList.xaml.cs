/*
 * Copies the step counters from VELogProgresInfo onto the VELogProgress bar, and declares the Mode
 * enum and the ListFile data class.
 */
using System;
using System.IO.Compression;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Markup;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Common;
using System.Windows.Threading;
using ActiproSoftware.Windows.Controls.Wizard;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.VELog;

namespace Talmerex.VisualExpert.UI.Views
{
	public partial class CreateProjectWizard : Window, INotifyPropertyChanged
	{
		#region Enum
		public enum Mode
		{
			CreateProject,
			AddSource,
			EditSource
		}
		#endregion

		private void UpdateProgressBar()
		{
			// Maximum is set before Value because the bar coerces Value into its range, so in
			// reverse order a CurrentStep above the previous maximum would be clipped.
			VELogProgress.Maximum = VELogProgresInfo.TotalStep;
			VELogProgress.Value = VELogProgresInfo.CurrentStep;
		}
	}

	/// <summary>
	/// Plain property bag without change notification, so edits made after binding do not update
	/// bound views.
	/// </summary>
	public class ListFile
	{
		public string Type { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public bool WithSubfolder { get; set; }
	}
}
