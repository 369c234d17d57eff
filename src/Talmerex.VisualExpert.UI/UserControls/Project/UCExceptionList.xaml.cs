/*
 * Shows the engine's exceptions in a tree list and writes edits back to the engine. Refresh
 * requires an Engine with a current project. It loads all exceptions and hands them to
 * SetExceptions, which refills the bound Exceptions collection in place. Each cell edit sends the
 * edited item to the engine's exception store.
 */
using DevExpress.Data;
using DevExpress.Xpf.Grid.TreeList;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ExceptionConfig;
using Talmerex.VisualExpert.UI.Globalization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.Project
{
	/// <summary>
	/// Interaction logic for UCExceptionList.xaml
	/// </summary>
	public partial class UCExceptionList : UserControl
	{
		private ObservableCollection<VEExceptionDetails> _exceptions = new ObservableCollection<VEExceptionDetails>();

		public UCExceptionList()
		{
			this.DataContext = this;
			this.InitializeComponent();
		}

		public ObservableCollection<VEExceptionDetails> Exceptions { get { return _exceptions; } }

		public VEEngine Engine { get; set; }

		public VEExceptionDetails SelectedException
		{
			get
			{
				// With no focused row this gives null; a focused row of another type would fail
				// the cast.
				if (PreviewTreeListView.FocusedRow == null) return null;

				return (VEExceptionDetails)PreviewTreeListView.FocusedRow;
			}
		}

		public void Refresh()
		{
			// Both checks throw with translated messages before the engine is used.
			if (this.Engine == null) throw new Exception(TranslationManager.Instance.Translate("VEU_EngineNull").ToString());
			if (this.Engine.CurrentProject == null) throw new Exception(TranslationManager.Instance.Translate("VEU_ProjectNull").ToString());

			List<VEExceptionDetails> list = this.Engine.Exception.GetAllExceptions();
			this.SetExceptions(list);
		}

		public void SetExceptions(List<VEExceptionDetails> listexcep)
		{
			// The same collection instance is cleared and refilled, so the XAML binding to
			// Exceptions keeps working without being reset.
			Exceptions.Clear();
			listexcep.ForEach(X => Exceptions.Add(X));
		}

		private void PreviewTreeListView_CellValueChanged(object sender, TreeListCellValueChangedEventArgs e)
		{
			if (e.Node != null)
			{
				// The whole edited item is passed back, not only the changed cell.
				VEExceptionDetails exception = (VEExceptionDetails)e.Node.Content;
				this.Engine.Exception.SetExceptionInformation(exception);
			}
		}
	}
}
