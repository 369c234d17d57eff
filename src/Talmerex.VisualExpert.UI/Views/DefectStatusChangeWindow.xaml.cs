/*
 * Hosts a UCDefectStatusChangePopup for one defect and closes once the popup reports a status
 * change, exposing the new status through SelectedStatus and DefectUpdated. The popup is built and
 * wired on Loaded. A StatusUpdated that arrives before the window is active defers the close to
 * ContentRendered.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.UI.UserControls.Defects;
using System;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Views
{
	public partial class DefectStatusChangeWindow : Window
	{
		private UCDefectStatusChangePopup _defectStatusPopup;
		public VEDefectStatus OriginalStatus { get; }
		public string CodeRuleName { get; }
		public VEDefectStatus SelectedStatus { get; private set; }
		public int DefectId { get; }
		public bool DefectUpdated { get; private set; }

		public DefectStatusChangeWindow(int defectId,VEDefectStatus originalStatus,VEDefectStatus selectedStatus, string codeRuleName)
		{
			InitializeComponent();
			this.DefectId = defectId;
			this.OriginalStatus = originalStatus;
			this.SelectedStatus = selectedStatus;
			this.CodeRuleName = codeRuleName;

			Loaded += DefectStatusChangeWindow_Loaded;
			ContentRendered += (sender, e) => { if (pendingClose) CloseAsDialog(); };
		}

		private void DefectStatusChangeWindow_Loaded(object sender,RoutedEventArgs e)
		{
			try
			{
				_defectStatusPopup = new UCDefectStatusChangePopup
				{
					DefectId = DefectId,
					CodeRuleName = CodeRuleName,
				};
				_defectStatusPopup.InitializeStatus(SelectedStatus);
				this._defectStatusPopup.StatusUpdated += DefectStatusPopup_StatusUpdated;
				defectStatusChangePopup.Children.Add(_defectStatusPopup);
			}
			catch(Exception ex)
			{
				Engine.Tools.VETraceHelper.WriteException(ex);
			}
		}

		private bool pendingClose = false;

		/// <summary>
		/// DefectUpdated is set before the null check, so it reads true even when no popup exists
		/// to supply a new status.
		/// </summary>
		private void DefectStatusPopup_StatusUpdated(object sender,EventArgs e)
		{
			DefectUpdated = true;

			if(this._defectStatusPopup == null)
				return;

			SelectedStatus = this._defectStatusPopup.SelectedStatus;

			if(IsLoaded && IsActive)
			{
				CloseAsDialog();
			}
			else
			{
				// If the window is not active yet, the close is recorded in pendingClose and
				// carried out once its content has rendered.
				pendingClose = true;
			}
		}

		/// <summary>
		/// Setting DialogResult throws InvalidOperationException when the window was opened with
		/// Show rather than ShowDialog; in that case the window is closed plainly instead.
		/// </summary>
		private void CloseAsDialog()
		{
			try
			{
				this.DialogResult = true;
			}
			catch(InvalidOperationException)
			{
				this.Close();
			}
		}
	}
}
