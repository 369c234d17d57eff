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
			VELogProgress.Maximum = VELogProgresInfo.TotalStep;
			VELogProgress.Value = VELogProgresInfo.CurrentStep;
		}

		private void VELogBtn_Click(object sender, RoutedEventArgs e)
		{
			VELogArgument veLogArgument = VELogFileId.Text 
				.GetVELogArgument();
			VELogProgresInfo=new VEProgressInfoUI();
			// The click handler runs on the UI thread, so this captures the UI dispatcher that
			// both background tasks use to reach controls.
			var dispacher = Dispatcher.CurrentDispatcher;
			bool isCompleted = false;
			// This stays disabled until the load finishes, so a second load cannot start while one
			// is running.
			VELogBtn.IsEnabled = false;

			Action<object> action = o =>
			{
				Talmerex.VisualExpert.Engine.ADO.Project velogProject = null;
				try
				{
					try
					{
						using (VELogManager manager = new VELogManager(veLogArgument, VELogProgresInfo))
						{
							manager.GetVELog(ref velogProject);
						}
					}
					catch (Exception ex)
					{
						// The error box is shown on the UI thread because this code runs on a
						// worker task.
						dispacher.Invoke(new Action(() =>
						{
							MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
						}));
					}
				}
				finally
				{
					// This is set even when loading fails, so the progress loop below always ends.
					isCompleted = true;
				}

				// This runs after both success and failure. The button is re-enabled either way,
				// and the project opens only if one was loaded.
				dispacher.Invoke(new Action(() =>
				{
					VELogBtn.IsEnabled = true;
					if (velogProject != null)
					{
						Engine.OpenProject(velogProject);
						Engine.Rights.Notify();
						DialogResult = true;
						Close();
					}
					else
					{
						VETraceHelper.Write("VELog project is NULL !");
					}
				}));
			};

			Action<object> progressAction = o =>
			{
				try
				{
					// This polls until the load task finishes. Each Invoke waits for the UI thread
					// to apply the bar update.
					while (!isCompleted)
					{
						dispacher.Invoke(new Action(UpdateProgressBar));
					}
				}
				catch (Exception)
				{
				}
			};

			Task.Factory.StartNew(action, null);
			Task.Factory.StartNew(progressAction, null);
		}
	}

	public class ListFile
	{
		public string Type { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public bool WithSubfolder { get; set; }
	}
}
