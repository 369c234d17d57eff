/*
 * Builds a list of CodeCommit source items for a project from a repository tree.
 * SourceControlFileSource holds the selected repository's structure, and SourceControlFileTarget
 * holds the items the user picks. The host sets SourceCodeLocationCodeCommit, SelectedRepository
 * and SelectedBranch before the control loads. The Loaded handler then fetches the repository
 * structure, and tree expansion explores children on demand. Adding moves the selected tree items
 * into the target list, with folders first going through a mask dialog, and GetSourceLocation
 * packages that list into a new location. Every UI handler logs exceptions through VETraceHelper
 * instead of letting them propagate.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.CodeCommit;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls.File;
using Talmerex.VisualExpert.UI.Views;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using MessageBox = System.Windows.MessageBox;
using UserControl = System.Windows.Controls.UserControl;

#endregion

namespace Talmerex.VisualExpert.UI.UserControls.AWS_CC
{
	/// <summary>
	///     Logique d'interaction pour UCCodeCommitExplorer.xaml
	/// </summary>
	public partial class UCCodeCommitExplorer : UserControl
	{
		/// <summary>
		/// Decides whether an item is already in SourceControlFileTarget when adding, so duplicates
		/// are detected by this comparer rather than by reference.
		/// </summary>
		private SourceControlItemComparer _sourceControlItemComparer;

		/// <summary>
		/// Holds the last file mask chosen in the folder dialog. AddItem passes it to
		/// DirectoryFilterWindow as the initial value and writes the confirmed mask back, so the
		/// next dialog starts from it.
		/// </summary>
		public static readonly DependencyProperty MaskProperty = DependencyProperty.Register(
			"Mask", typeof(string), typeof(UCCodeCommitExplorer), null, IsValidMask
		);


		private VESourceCodeLocationCodeCommit _sourceCodeLocationCodeCommit;
		private VESourceControlItem _selectedRepository;
		private VESourceControlItem _selectedBranch;


		/// <summary>
		/// Set by the host before load. The Loaded, expansion and add paths all read it, and
		/// GetSourceLocation returns null while it is unset.
		/// </summary>
		public VESourceCodeLocationCodeCommit SourceCodeLocationCodeCommit
		{
			get => _sourceCodeLocationCodeCommit;
			set => _sourceCodeLocationCodeCommit = value;
		}

		/// <summary>
		/// Its Name is copied onto the location at load time, and a null value makes the Loaded
		/// handler skip fetching the repository.
		/// </summary>
		public VESourceControlItem SelectedRepository
		{
			get => _selectedRepository;
			set => _selectedRepository = value;
		}

		/// <summary>
		/// Only checked as a guard in the expansion handler; when it is null, expanding a node
		/// explores nothing.
		/// </summary>
		public VESourceControlItem SelectedBranch
		{
			get => _selectedBranch;
			set => _selectedBranch = value;
		}

		public Version VersionSelected { get; set; }

		public VELanguage VELanguageSelected { get; set; }

		public ObservableCollection<VESourceControlItem> SourceControlFileSource { get; set; }

		public ObservableCollection<VESourceControlItem> SourceControlFileTarget { get; set; }

		/// <summary>
		///     Mask property (.*)
		/// </summary>
		public string Mask
		{
			get => (string)GetValue(MaskProperty);

			set => SetValue(MaskProperty, value);
		}

		/// <summary>
		/// Validation callback registered with MaskProperty; it returns true for every value, so
		/// any string is accepted.
		/// </summary>
		public static bool IsValidMask(object value)
		{
			var mask = (string)value;
			return true;
		}

		/// <summary>
		/// The collections and DataContext are set before InitializeComponent, so XAML bindings
		/// find non-null collections on their first evaluation.
		/// </summary>
		public UCCodeCommitExplorer()
		{
			VELanguageSelected = VELanguage.CSharp;

			SourceControlFileSource = new ObservableCollection<VESourceControlItem>();
			SourceControlFileTarget = new ObservableCollection<VESourceControlItem>();
			DataContext = this;

			_sourceControlItemComparer = new SourceControlItemComparer();


			InitializeComponent();
			Loaded += UCCodeCommitExplorer_Loaded;
		}


		/// <summary>
		/// Replaces the target list with the entries of an existing location, clearing what was
		/// there first.
		/// </summary>
		public void LoadSource(VESourceCodeLocationSourceControl source)
		{
			SourceControlFileTarget.Clear();
			source.Entries.ForEach(X => SourceControlFileTarget.Add(X));
		}

		/// <summary>
		/// Returns null when no CodeCommit location is set. Otherwise it builds a new location that
		/// keeps the current connection, repository and branch but carries a snapshot of the target
		/// list and the selected language. VersionSelected must be non-null on that path.
		/// </summary>
		public VESourceCodeLocationSourceControl GetSourceLocation()
		{
			var sources = SourceControlFileTarget.ToList();

			VESourceCodeLocationCodeCommit sourceCodeLocationCodeCommit = null;
			if (SourceCodeLocationCodeCommit != null)
			{
				sourceCodeLocationCodeCommit = new VESourceCodeLocationCodeCommit(
					"Undefine",
					SourceCodeLocationCodeCommit.SourceControlConnection,
					sources,
					VELanguageSelected,
					SourceCodeLocationCodeCommit.RepositoryName,
					SourceCodeLocationCodeCommit.BranchName
				)
				{
					VersionStr = VersionSelected.ToString()
				};
			}


			return sourceCodeLocationCodeCommit;
		}

		/// <summary>
		/// Appends, without clearing, the items the current project records for the given location,
		/// unlike LoadSource. Lookup failures are logged and leave the list as it was.
		/// </summary>
		public void LoadEditedFiles(Talmerex.VisualExpert.Engine.API.Common.VESourceCodeLocation location)
		{

			try
			{
				var data = WPFConsole.MainWindow.Controller.Engine.CurrentProject
					.GetAllSourceControlofSourceCodeLocation(location);
				data.ForEach(x=> SourceControlFileTarget.Add(x));
			}
			catch (Exception exception)
			{
				VETraceHelper.WriteException(exception);
			}
		}

		public void RemoveItem()
		{
			var vm = (VESourceControlItem)gridControlCodeCommit.GetFocusedRow();

			if (vm == null)
				MessageBox.Show(
					TranslationManager.Instance.Translate("VEU_SelectItem").ToString(),
					TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
					MessageBoxButton.OK,
					MessageBoxImage.Error
				);
			else
				SourceControlFileTarget.RemoveAt(SourceControlFileTarget.IndexOf(vm));
		}

		/// <summary>
		/// Clearing first means each load starts from an empty tree. The wait indicator is shown
		/// only when the control is hosted in CreateProjectWizardV2, and it is hidden again on both
		/// the success and exception paths. The whole repository structure is added as a single
		/// root item.
		/// </summary>
		private void UCCodeCommitExplorer_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				SourceControlFileSource.Clear();
				if (SelectedRepository != null && SourceCodeLocationCodeCommit != null)
				{
					SourceCodeLocationCodeCommit.Name = SelectedRepository.Name;
					var wizardWindow = Window.GetWindow(Parent) as CreateProjectWizardV2;
					if (wizardWindow != null)
					{
						wizardWindow.ShowWaitIndicator(true);
						wizardWindow.SplashScreenViewModel.WaitIndicatorMessage =
							TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
					}

					var rspository = SourceCodeLocationCodeCommit.GetRepositoryStructureV2();
					SourceControlFileSource.Add(rspository);

					if (wizardWindow != null)
					{
						wizardWindow.ShowWaitIndicator(false);
					}
				}
			}
			catch (Exception ex)
			{
				var wizardWindow = Window.GetWindow(Parent) as CreateProjectWizardV2;
				if (wizardWindow != null)
				{
					wizardWindow.ShowWaitIndicator(false);
				}

				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Before a node opens, each of its direct children is passed to ExploreOnDemand, so
		/// content is explored one level ahead as the user expands instead of all at once. The wait
		/// indicator is shown even when the guard below skips the exploration.
		/// </summary>
		private void CodeCommitFileSystemTLV_NodeExpanding(object sender, TreeListNodeAllowEventArgs e)
		{
			try
			{
				var wizardWindow = Window.GetWindow(Parent) as CreateProjectWizardV2;
				if (wizardWindow != null)
				{
					wizardWindow.ShowWaitIndicator(true);
					wizardWindow.SplashScreenViewModel.WaitIndicatorMessage =
						TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
				}

				if (SelectedBranch != null && SelectedRepository != null && SourceCodeLocationCodeCommit != null)
				{
					foreach (TreeListNode node in e.Node.Nodes)
					{
						var data = node.Content as VESourceControlItem;
						SourceCodeLocationCodeCommit.ExploreOnDemand(data);
					}
				}

				if (wizardWindow != null)
				{
					wizardWindow.ShowWaitIndicator(false);
				}
			}
			catch (Exception ex)
			{
				var wizardWindow = Window.GetWindow(Parent) as CreateProjectWizardV2;
				if (wizardWindow != null)
				{
					wizardWindow.ShowWaitIndicator(false);
				}

				VETraceHelper.WriteException(ex);
			}
		}

		private void btnAdd_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				AddItem();
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		private void btnRemove_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				RemoveItem();
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}


		private void CodeCommitFileSystemTLV_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
		{
			try
			{
				AddItem();
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		private void tableView1_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
		{
			try
			{
				RemoveItem();
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}


		/// <summary>
		/// The typed path is split on backslashes and walked down the tree. For example,
		/// "C:\src\app" gives C:, src and app: the first segment is matched against a root whose
		/// DisplayName is "C:\", and later segments are matched by DisplayName alone. Each matched
		/// node is expanded, and the last one is checked and selected.
		/// </summary>
		private void txtAddressBar_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.Key == Key.Enter)
				{
					using (new VECursorSelected(Cursors.Wait))
					{
						// Check the address path
						var path = string.Empty;

						
						if (Directory.Exists(path))
						{
							var directoryInfo = new DirectoryInfo(path);
							var directories = path.Split(new[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);

							TreeListNode node = null;

							var iterator = 0;
							foreach (var directory in directories)
							{
								if (iterator == 0)
									node = CodeCommitFileSystemTLV.Nodes.FirstOrDefault(x =>
										((VEFileSystem)x.Content).DisplayName == directory + "\\");
								else
									node = node.Nodes.FirstOrDefault(x => ((VEFileSystem)x.Content).DisplayName == directory);

								if (node != null)
									node.IsExpanded = true;

								iterator++;
							}

							if (node != null) node.IsChecked = true;

							treeListControlCodeCommit.SelectedItems =
								new List<object> { node.Content };
						}
					}
				}

				e.Handled = true;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}


		/// <summary>
		/// Empties both the repository tree and the chosen list. In this class, only the Loaded
		/// handler refills the source tree.
		/// </summary>
		private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			try
			{
				SourceControlFileSource.Clear();
				SourceControlFileTarget.Clear();

				treeListControlCodeCommit.Focus();
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}


		/// <summary>
		/// The selected tree rows are filtered to source control items, and ExploreAllChild runs on
		/// each of them before anything is added. Folders are added only if the filter dialog is
		/// confirmed, and they take its mask and subfolder flag. Files are always added with mask
		/// ".*". For example, if 2 folders and 3 files are selected and the dialog is cancelled,
		/// only the 3 files are added. Each duplicate found by the comparer raises its own
		/// information message.
		/// </summary>
		private void AddItem()
		{
			var rows = CodeCommitFileSystemTLV.SelectedRows;

			var fileSystems = rows.OfType<VESourceControlItem>().ToList();

			var folders = fileSystems.FindAll(X => X.IsFolder).Cast<VESourceControlItem>().ToList();

			foreach (var fileSystem in fileSystems) SourceCodeLocationCodeCommit.ExploreAllChild(fileSystem);

			// Check the number of folders to expand
			if (0 < folders.Count)
			{
				var foldersWindows = new DirectoryFilterWindow
				{
					VELanguageSelected = VELanguageSelected,
					Mask = Mask,
					SelectedSourceControlFolders = folders,
					Owner = Window.GetWindow(this)
				}; //Setting the owner of this window as current Window. This enables to fix any minimise/close problems

				if (foldersWindows.ShowDialog().GetValueOrDefault())
				{
					folders.ForEach(X =>
					{
						X.Mask = foldersWindows.Mask;
						X.ScanSubFolder = foldersWindows.IsSubFolder;
					});

					Mask = foldersWindows.Mask;

					foreach (var folder in folders)
						if (!SourceControlFileTarget.Contains(folder, _sourceControlItemComparer))
							SourceControlFileTarget.Add(folder);
						else
							MessageBox.Show(
								TranslationManager.Instance.Translate("VEU_SourceCodeWarning").ToString(),
								TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
								MessageBoxButton.OK,
								MessageBoxImage.Information
							);
				}
			}

			// Remove already in the list items
			foreach (var fileSystem in fileSystems)
				if (!fileSystem.IsFolder)
				{
					fileSystem.Mask = ".*";
					if (!SourceControlFileTarget.Contains(fileSystem, _sourceControlItemComparer))
						SourceControlFileTarget.Add(fileSystem);
					else
						MessageBox.Show(
							TranslationManager.Instance.Translate("VEU_SourceCodeWarning").ToString(),
							TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
							MessageBoxButton.OK,
							MessageBoxImage.Information
						);
				}
		}

		/// <summary>
		/// Opens the advanced settings dialog for the selected chosen item, owned by the host
		/// window. The dialog's result is not read here.
		/// </summary>
		private void btnAdvancedSetting_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (gridControlCodeCommit.SelectedItem != null)
				{
					VESourceControlItem vm = (VESourceControlItem)gridControlCodeCommit.SelectedItem;
					var settings = new FileSystemAdvancedSettings(vm)
					{
						Owner = Window.GetWindow(this)
					};
					settings.ShowDialog();

				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}
	}
}
