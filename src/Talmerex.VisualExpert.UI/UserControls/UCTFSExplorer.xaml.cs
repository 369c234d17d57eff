using DevExpress.Mvvm.Native;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls.File;
using Talmerex.VisualExpert.UI.Views;

namespace Talmerex.VisualExpert.UI.UserControls
{
	/// <summary>
	/// logique d'interaction pour UCTFSExplorer.xaml
	/// </summary>
	public partial class UCTFSExplorer : UserControl
	{
		/// <summary>
		/// Masques portés par le Mask des Files
		/// </summary>
		public static readonly DependencyProperty MaskProperty = DependencyProperty.Register(
			"Mask", typeof(string), typeof(UCTFSExplorer), null, IsValidMask);

		#region Constructeurs

		/// <summary>
		/// Constructeur par défaut.
		/// </summary>
		public UCTFSExplorer()
		{
			VELanguageSelected = VELanguage.Unknown;
			SourceControlFileSource = new System.Collections.ObjectModel.ObservableCollection<VESourceControlItem>();
			SourceControlFileTarget = new System.Collections.ObjectModel.ObservableCollection<VESourceControlItem>();
			// The control is its own binding source. Both grids bind to the two collections
			// created above, so those must exist before InitializeComponent.
			DataContext = this;
			this.sourceControlItemComparer = new SourceControlItemComparer();
			this.InitializeComponent();
			this.Loaded += this.UCTFSExplorer_Loaded;
		}


		/// <summary>
		/// Runs on each Loaded event, so the tree is cleared first to avoid stacking a second copy
		/// of the root level.
		/// </summary>
		private void UCTFSExplorer_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				SourceControlFileSource.Clear();

				CreateProjectWizardV2 currentWizard = Window.GetWindow(Parent) as CreateProjectWizardV2;
				if (currentWizard != null)
				{
					currentWizard.ShowWaitIndicator(true);
					currentWizard.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
				}
				if (!String.IsNullOrEmpty(SelectedProject) && SourceCodeLocationTFS != null)
				{
					// The tree is rooted at "$/" plus the project name. For project "Alpha" the
					// root is "$/Alpha", and only its direct children are fetched here.
					string rootPath = "$/" + SelectedProject;
					SourceCodeLocationTFS.Name = rootPath;
					List<VESourceControlItem> rootLevels = SourceCodeLocationTFS.GetChildLevelItemsExV3(rootPath);
					rootLevels.ForEach(x => SourceControlFileSource.Add(x));
				}
				// The wait indicator is closed on both the success path and the catch path, so a
				// failed query never leaves the wizard blocked.
				if (currentWizard != null)
				{
					currentWizard.ShowWaitIndicator(false);
				}
			}
			catch (Exception ex)
			{
				CreateProjectWizardV2 currentWizard = Window.GetWindow(Parent) as CreateProjectWizardV2;
				if (currentWizard != null)
				{
					currentWizard.ShowWaitIndicator(false);
				}
				VETraceHelper.WriteException(ex);
			}
		}

		#endregion

		#region Proprietes

		private SourceControlItemComparer sourceControlItemComparer;
		private VESourceCodeLocationTFS sourceCodeLocationTFS;

		public VESourceCodeLocationTFS SourceCodeLocationTFS
		{
			get { return this.sourceCodeLocationTFS; }
			set { this.sourceCodeLocationTFS = value; }
		}

		private string selectedProject;

		public string SelectedProject
		{
			get { return this.selectedProject; }
			set { this.selectedProject = value; }
		}

		public Version VersionSelected { get; set; }

		public VELanguage VELanguageSelected { get; set; }

		public ObservableCollection<VESourceControlItem> SourceControlFileSource { get; set; }

		public ObservableCollection<VESourceControlItem> SourceControlFileTarget { get; set; }

		/// <summary>
		/// Replaces the current picks with the saved entries rather than merging them.
		/// </summary>
		public void LoadSource(VESourceCodeLocationSourceControl source)
		{
			this.SourceControlFileTarget.Clear();
			source.Entries.ForEach(x => this.SourceControlFileTarget.Add(x));
		}

		/// <summary>
		/// Returns null when no connection is set. VersionSelected must be non-null here, because
		/// its ToString is called without a check.
		/// </summary>
		public VESourceCodeLocationSourceControl GetSourceLocation()
		{
			List<VESourceControlItem> sourceControlFileTargetToAdd = this.SourceControlFileTarget.ToList();
			VESourceCodeLocationTFS toReturn = null;

			if (this.SourceCodeLocationTFS != null)
			{
				toReturn = new VESourceCodeLocationTFS("Undefine", this.SourceCodeLocationTFS.SourceControlConnection,
					sourceControlFileTargetToAdd, this.VELanguageSelected) { VersionStr = this.VersionSelected.ToString() };//l'API demande un path son utilisation n'est pas possible dans cette implementation.
			}

			return toReturn;
		}

		/// <summary>
		/// Appends to the current picks without clearing them and without the duplicate check used
		/// by AddItem. Any failure is only traced, so the list may stay partly filled.
		/// </summary>
		public void LoadEditedFiles(VESourceCodeLocation location)
		{
			try
			{
				List<VESourceControlItem> getEditedFiles = WPFConsole.MainWindow.Controller.Engine.CurrentProject.GetAllSourceControlofSourceCodeLocation(location);
				getEditedFiles.ForEach(x => this.SourceControlFileTarget.Add(x));
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Masques du dernier dossier parcouru.
		/// </summary>
		public string Mask
		{
			get { return (string)this.GetValue(MaskProperty); }
			set { this.SetValue(MaskProperty, value); }
		}

		#endregion

		#region Méthodes

		/// <summary>
		/// Vérifie les valeurs de Mask
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool IsValidMask(object value)
		{
			// Every value, including null, is accepted as a mask.
			string currentMask = (string)value;

			return true;
		}

		#endregion

		#region EventHanlder

		private void btnAdd_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				CreateProjectWizardV2 currentWizard = Window.GetWindow(Parent) as CreateProjectWizardV2;
				if (currentWizard != null)
				{
					currentWizard.ShowWaitIndicator(true);
					currentWizard.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
				}
				this.AddItem();
				if (currentWizard != null)
				{
					currentWizard.ShowWaitIndicator(false);
				}
			}
			catch (Exception ex)
			{
				CreateProjectWizardV2 currentWizard = Window.GetWindow(Parent) as CreateProjectWizardV2;
				if (currentWizard != null)
				{
					currentWizard.ShowWaitIndicator(false);
				}
				VETraceHelper.WriteException(ex);
			}
		}

		private void btnRemove_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				this.RemoveItem();
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Every selected row, file or folder, is fully explored before the mask dialog opens. Each
		/// row is cast to VETFSSourceControlItem, so a row of another type throws, and the caller
		/// only traces it.
		/// </summary>
		private void AddItem()
		{
			IList selectedRows = this.TFSFileSystemTLV.SelectedRows;

			List<VESourceControlItem> selectedFoldersFileSystem =
				selectedRows.OfType<VESourceControlItem>()
					.ToList();

			// Souvenez vous, il en faut un seul par dossier...

			List<VESourceControlItem> folderFileSystem =
				selectedFoldersFileSystem.FindAll(
					X =>
						X.IsFolder).Cast<VESourceControlItem>()
					.ToList();

			foreach (VESourceControlItem item in selectedFoldersFileSystem)
			{
				this.SourceCodeLocationTFS.ExploreAllChild((VETFSSourceControlItem)item);
			}

			// The dialog opens only when at least one folder is selected. Its mask and sub-folder
			// choice apply to all selected folders alike.
			if (
				0 < folderFileSystem.Count())
			{
				DirectoryFilterWindow foldersWindows = new DirectoryFilterWindow();
				foldersWindows.VELanguageSelected = this.VELanguageSelected;
				foldersWindows.Mask = this.Mask;
				foldersWindows.SelectedSourceControlFolders = folderFileSystem;

				// Déclaration modal
				foldersWindows.Owner = Window.GetWindow(this);

				// If the dialog is cancelled, no folder is added and the remembered mask stays
				// unchanged. Selected files are still added by the loop below.
				if (foldersWindows.ShowDialog().GetValueOrDefault())
				{
					// Au cas où le mask est modifié
					folderFileSystem.ForEach(X =>
					{
						X.Mask = foldersWindows.Mask;
						X.ScanSubFolder = foldersWindows.IsSubFolder;
					});

					//2010-08-31 : on sauvegarde le dernier mask valide
					this.Mask = foldersWindows.Mask;

					foreach (VESourceControlItem item in folderFileSystem)
					{
						// Duplicates are judged by path, folder flag and mask. The same folder
						// with two different masks is therefore kept twice. An exact repeat only
						// shows a notice and is skipped.
						if (!this.SourceControlFileTarget.Contains(item, this.sourceControlItemComparer))
						{
							this.SourceControlFileTarget.Add(item);
						}
						else
						{
							System.Windows.MessageBox.Show(
								TranslationManager.Instance.Translate("VEU_SourceCodeWarning").ToString(),
								TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
								MessageBoxButton.OK, MessageBoxImage.Information);
						}
					}
				}
			}

			foreach (VESourceControlItem item in selectedFoldersFileSystem)
			{
				if (!item.IsFolder)
				{
					// A single file always gets the mask ".*" before the duplicate check, so two
					// picks of the same file count as equal.
					item.Mask = ".*";
					if (!this.SourceControlFileTarget.Contains(item, this.sourceControlItemComparer))
					{
						this.SourceControlFileTarget.Add(item);
					}
					else
					{
						System.Windows.MessageBox.Show(
							TranslationManager.Instance.Translate("VEU_SourceCodeWarning").ToString(),
							TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK,
							MessageBoxImage.Information);
					}
				}
			}
		}

		/// <summary>
		/// Acts on the focused row of the target grid. The row is removed by index, so a
		/// reference-equal item must be in the list.
		/// </summary>
		public void RemoveItem()
		{
			VESourceControlItem currentRow = (VESourceControlItem)this.gridControlTFS.GetFocusedRow();
			if (currentRow == null)
				MessageBox.Show(TranslationManager.Instance.Translate("VEU_SelectItem").ToString(),
					  TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK,
					  MessageBoxImage.Stop);
			else
			{
				this.SourceControlFileTarget.RemoveAt(this.SourceControlFileTarget.IndexOf(currentRow));
			}
		}

		private void TFSFileSystemTLV_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
		{
			try
			{
				this.AddItem();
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
				this.RemoveItem();
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		private void txtAddressBar_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.Key == Key.Enter)
				{
					using (new VECursorSelected(Cursors.Wait))
					{
						string path = string.Empty;
						// ex : D:\Applications\

						if (Directory.Exists(path))
						{
							// ex c:\Documents and settings D:\Applications\Code Source PC\
							DirectoryInfo directory = new DirectoryInfo(path);
							string[] folders = path.Split(new string[] { @"\" }, StringSplitOptions.RemoveEmptyEntries);
							TreeListNode currentNode = null;
							int indLoop = 0;

							foreach (string item in folders)
							{
								// 1er travail les noeuds de premier niveau
								if (indLoop == 0)
								{
									currentNode =
										this.TFSFileSystemTLV.Nodes.FirstOrDefault(
											x => ((VEFileSystem)x.Content).DisplayName == item + @"\");
								}
								else
								{
									currentNode =
										currentNode.Nodes.FirstOrDefault(x =>
											((VEFileSystem)x.Content).DisplayName == item);
								}

								// On déroule le treeview pour le sucés de la méthodes
								if (currentNode != null)
								{
									currentNode.IsExpanded = true;
								}

								indLoop++;
							}

							// Cas de l'utilisateur partage/Se'lection du pc
							if (currentNode != null) currentNode.IsChecked = true;

							// Focus sur le noeud
							this.treeListControlTFS.SelectedItems = new List<object>() { currentNode.Content };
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
		/// réinitialise l'ensemble
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			try
			{
				// Empties both the tree and the pick list. The tree is not reloaded here, so it
				// stays empty until the control is loaded again.
				this.SourceControlFileSource.Clear();
				this.SourceControlFileTarget.Clear();
				this.treeListControlTFS.Focus();
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Before a node opens, each of its children is explored one level down, so children that
		/// are folders can show their own expand arrow. A child that is not a
		/// VETFSSourceControlItem is passed on as null.
		/// </summary>
		private void TFSFileSystemTLV_NodeExpanding(object sender, DevExpress.Xpf.Grid.TreeList.TreeListNodeAllowEventArgs e)
		{
			try
			{
				CreateProjectWizardV2 currentWizard = Window.GetWindow(Parent) as CreateProjectWizardV2;
				if (currentWizard != null)
				{
					currentWizard.ShowWaitIndicator(true);
					currentWizard.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
				}
				if (!String.IsNullOrEmpty(SelectedProject) && SourceCodeLocationTFS != null)
				{
					foreach (DevExpress.Xpf.Grid.TreeListNode item in e.Node.Nodes)
					{
						VETFSSourceControlItem folder = item.Content as VETFSSourceControlItem;
						this.SourceCodeLocationTFS.ExploreOnDemand(folder);
					}
				}
				if (currentWizard != null)
				{
					currentWizard.ShowWaitIndicator(false);
				}
			}
			catch (Exception ex)
			{
				CreateProjectWizardV2 currentWizard = Window.GetWindow(Parent) as CreateProjectWizardV2;
				if (currentWizard != null)
				{
					currentWizard.ShowWaitIndicator(false);
				}
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// The settings window receives the selected item itself, so changes made there act
		/// directly on the entry in the pick list.
		/// </summary>
		private void btnAdvSetting_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (this.gridControlTFS.SelectedItem != null)
				{
					VESourceControlItem selectedSourcePath = (VESourceControlItem)this.gridControlTFS.SelectedItem;
					FileSystemAdvancedSettings settingsWindow = new FileSystemAdvancedSettings(selectedSourcePath);
					settingsWindow.Owner = Window.GetWindow(this);
					settingsWindow.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		#endregion

	}

	#region Binding Converters
	/// <summary>
	/// Sélecteur des noeuds enfants pour le treelist
	/// </summary>
	public class SourceControlChildSelector : DevExpress.Xpf.Grid.IChildNodesSelector
	{
		/// <summary>
		/// Returning null marks the node as a leaf. Only VESourceControlItem nodes can have
		/// children.
		/// </summary>
		IEnumerable DevExpress.Xpf.Grid.IChildNodesSelector.SelectChildren(object item)
		{
			if (item is VESourceControlItem)
			{
				List<VESourceControlItem> list = (item as VESourceControlItem).Children;
				return list;
			}

			return null;
		}
	}

	/// <summary>
	/// Image selector pour le treelist
	/// </summary>
	public class SourceControlItemImageSelector : TreeListNodeImageSelector, System.Windows.Data.IValueConverter
	{
		/// <summary>
		/// The cache is static and keyed by image path, so every tree in the process shares one
		/// ImageSource per icon file. It is not locked, so it assumes use from the UI thread only.
		/// </summary>
		private static Dictionary<string, System.Windows.Media.ImageSource> ImageCache;

		static SourceControlItemImageSelector()
		{
			ImageCache = new Dictionary<string, System.Windows.Media.ImageSource>();
		}
		public override System.Windows.Media.ImageSource Select(DevExpress.Xpf.Grid.TreeList.TreeListRowData rowData)
		{
			if (!(rowData.Row is VESourceControlItem sourceControlItem)) return null;

			return GetImageByGroupName(sourceControlItem);
		}

		public static System.Windows.Media.ImageSource GetImageByGroupName(VESourceControlItem sourceControlItem)
		{
			string path = sourceControlItem.ImagePath;

			// Only the first request for a path creates a bitmap. Later requests reuse it, so icon
			// loading does not grow with the tree size.
			if (ImageCache.ContainsKey(path)) return ImageCache[path];

			ImageSource result = new BitmapImage(new Uri(path, UriKind.Relative));
			RenderOptions.SetBitmapScalingMode(result, BitmapScalingMode.NearestNeighbor);
			ImageCache.Add(path, result);
			RenderOptions.SetBitmapScalingMode(result, BitmapScalingMode.NearestNeighbor);
			return result;
		}

		public static string GetImagePathByGroupName(string groupName)
		{
			// Builds a pack-relative resource path. For example, "folder.gif" becomes the
			// FileSystem images folder of the Console assembly plus "folder.gif".
			return "/Talmerex.VisualExpert.Console;component/Images/FileSystem/" + groupName;
		}

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return GetImagePathByGroupName((string)value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}

	/// <summary>
	/// Image selector pour  la DataGrid
	/// </summary>
	public class VESourceCodeLocationSourceControlImageSelector : System.Windows.Data.IValueConverter
	{
		/// <summary>
		/// The two icons are created once per process in the static constructor and shared by every
		/// grid row.
		/// </summary>
		private static ImageSource fileImg = null;
		private static ImageSource folderImg = null;

		static VESourceCodeLocationSourceControlImageSelector()
		{
			fileImg = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/FileSystem/file.jpg", UriKind.Relative));
			folderImg = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/FileSystem/folder.gif", UriKind.Relative));
			RenderOptions.SetBitmapScalingMode(fileImg, BitmapScalingMode.NearestNeighbor);
			RenderOptions.SetBitmapScalingMode(folderImg, BitmapScalingMode.NearestNeighbor);
		}

		#region IValueConverter Members

		/// <summary>
		/// Accepts either an item, which uses its IsFolder flag, or a bare boolean meaning "is
		/// folder". Any other value gives no image.
		/// </summary>
		object System.Windows.Data.IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Link
			if (value is VESourceControlItem)
			{
				VESourceControlItem sourceCodeLocation = (VESourceControlItem)value;
				if (sourceCodeLocation.IsFolder)
				{
					return folderImg;
				}
				else return fileImg;
			}
			// Boolean
			else if (value is Boolean)
			{
				if ((bool)value)
				{
					return folderImg;
				}
				else return fileImg;
			}
			return null;
		}

		object System.Windows.Data.IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		#endregion
	}

	/// <summary>
	/// Two picks are equal when path, folder flag and mask all match.
	/// </summary>
	public class SourceControlItemComparer : IEqualityComparer<VESourceControlItem>
	{
		public bool Equals(VESourceControlItem x, VESourceControlItem y)
		{
			bool result = false;

			if (x.Path == y.Path && x.IsFolder == y.IsFolder && x.Mask == y.Mask)
			{
				result = true;
			}
			return result;
		}

		public int GetHashCode(VESourceControlItem obj)
		{
			// The hash uses only path and mask. Items that are equal always share both, so the
			// hash stays consistent with Equals.
			return string.Format("{0}_{1}", obj.Path, obj.Mask).GetHashCode();
		}
	}
	#endregion
}
