/*
 * Lists the versions configured in PBIDEConfig so the user can pick each version's executable, and
 * edits the VEPBRULE80 naming-convention parameters in a property grid. On load, each
 * PBVersionInfo is wrapped in a PBExecutableVersion row. That row's PBExePath setter writes any
 * changed path straight to PBIDEConfig.SetVersion, so a browsed path is stored at once. Grid edits
 * only raise a flag, and the parameters are written to the engine's code rules when the control
 * unloads with a project loaded. PBExeValidationRule lets a binding accept only a path that names
 * an existing file.
 */
using Microsoft.Win32;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Config.Powerbuilder;
using Talmerex.VisualExpert.UI.Globalization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.PowerBuilder
{
	/// <summary>
	/// Logique d'interaction pour UCPBExecutableVersionPath.xaml
	/// </summary>
	public partial class UCPBExecutableVersionPath : UserControl
	{
		public UCPBExecutableVersionPath()
		{
      InitializeComponent();
    }

    /// <summary>
    /// Set by any property-grid edit and cleared once the parameters are saved on unload, so an
    /// untouched grid causes no write.
    /// </summary>
    private bool isPropertyValueChanged = false;
    /// <summary>
    /// The grid edits this object in place, so this same instance is later handed to SetParameter.
    /// </summary>
    private VEPBRule80Parameters vePBRule80Parameters;
    /// <summary>
    /// Backing list for lvPBExecutables; rebuilt from PBIDEConfig each time Loaded fires.
    /// </summary>
    private List<PBExecutableVersion> pbExecutableVersionList;
    public VEEngine Engine { get; set; }

    /// <summary>
    /// Any exception while building the rows or fetching the parameters is written to the main
    /// window's message log rather than propagated.
    /// </summary>
    private void UserControl_Loaded(object sender, RoutedEventArgs e)
    {
      try {
        if (this.Engine != null) {
          PBIDEConfig pBIDEConfig = new PBIDEConfig();

          var currentPbConfig = pBIDEConfig.PBVersions;

          pbExecutableVersionList = new List<PBExecutableVersion>();

          // One row per configured version, in the order PBIDEConfig returns them; no configured
          // versions gives an empty list view.
          foreach (var versionInfo in currentPbConfig) {
            PBExecutableVersion pbExecutableVersion = new PBExecutableVersion(versionInfo);
            pbExecutableVersionList.Add(pbExecutableVersion);
          }

          lvPBExecutables.ItemsSource = pbExecutableVersionList;
        }

        vePBRule80Parameters = Engine.GetPowerBuilderNamingConventionConfig();
        propertyPBNamingConvention.DataObject = vePBRule80Parameters;

      } catch (Exception ex)
      {
        MainWindow mw = Application.Current.MainWindow as MainWindow;
        // The cast yields null when the main window is not a MainWindow, and then the error is not
        // logged anywhere.
        if(mw != null)
          mw.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorExcepPBExecutableVersionPath").ToString(), ex);
      }
    }
        /// <summary>
        /// The clicked row is found through the button's DataContext, which the list item template
        /// sets to a PBExecutableVersion. The filter shows only files with that version's exact
        /// executable name: an ExeName of "x.exe" gives "Application Executable File
        /// (x.exe)|x.exe".
        /// </summary>
        private void btnpbexe_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button btnbrowse = sender as Button;
                PBExecutableVersion dc = btnbrowse.DataContext as PBExecutableVersion;

                var ofdialog = new Microsoft.Win32.OpenFileDialog();
                string FileName = dc.VersionInfo.ExeName;
                string Filter = "Application Executable File (" + FileName + ")|" + FileName;

                ofdialog.Filter = Filter;

                string currentpbdirectory = string.Empty;

                // The dialog starts in the folder of the current path only if that file still
                // exists; otherwise it opens in Program Files (x86).
                if (System.IO.File.Exists(dc.PBExePath))
                {
                    currentpbdirectory = System.IO.Path.GetDirectoryName(dc.PBExePath);
                }

                if (string.IsNullOrEmpty(currentpbdirectory))
                {
                    ofdialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
                }
                else
                {
                    ofdialog.InitialDirectory = currentpbdirectory;
                }

                // ShowDialog returns a nullable bool, so cancel (false) or null leaves the path
                // unchanged.
                if (ofdialog.ShowDialog().GetValueOrDefault())
                {
                    var SettingPath = ofdialog.FileName;
                    // Assigning through the property saves the path to PBIDEConfig and raises
                    // PropertyChanged, so the bound text updates.
                    dc.PBExePath = SettingPath;
                }

            }
            catch (Exception ex)
            {
                MainWindow mw = Application.Current.MainWindow as MainWindow;
                if (mw != null)
                    mw.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorExcepPBExecutableVersionPath").ToString(), ex);
            }
        }

    private void propertyPBNamingConvention_PropertyChanged(object sender, ActiproSoftware.Windows.Controls.Grids.PropertyModelValueChangeEventArgs e)
    {
      isPropertyValueChanged = true;
    }

    /// <summary>
    /// Saves only when there is an engine, a project is loaded, the parameters were fetched on load
    /// and the grid was edited. The rule with ID VEPBRULE80 takes the edited parameters and is then
    /// stored in the project's code-rule configurations. Resetting the flag keeps a later unload
    /// from writing the same values again.
    /// </summary>
    private void UserControl_Unloaded(object sender, RoutedEventArgs e)
    {

      if (this.Engine == null) return;

      if (!Engine.HasProjectLoaded) return;

      if (vePBRule80Parameters != null && isPropertyValueChanged)
      {
        var rule = Engine.CodeRules.FirstOrDefault(x => x.VERuleID == "VEPBRULE80");

        rule.SetParameter(vePBRule80Parameters);

        Engine.Projects.AddOrUpdateCodeRuleConfigurations(rule);

        isPropertyValueChanged = false;
      }

    }
  }


  /// <summary>
  /// Bindable row for one configured version: the PBVersionInfo, a display name and icon, and an
  /// executable path that writes through to PBIDEConfig.
  /// </summary>
  public class PBExecutableVersion : INotifyPropertyChanged
  {
    /// <summary>
    /// VersionInfo must be assigned before PBExePath, because the setter reads VersionInfo.ExePath.
    /// Here the backing field is null, so the previous path is VersionInfo.ExePath. That equals the
    /// value being set, so construction never calls SetVersion.
    /// </summary>
    public PBExecutableVersion(PBVersionInfo versionInfo)
    {
      this.VersionInfo = versionInfo;
      this.PBExePath = versionInfo.ExePath;
      this.SetPBNameAndImage();
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }


    private string pbversionName;
    /// <summary>
    /// PBVersionName and PBVersionImage raise no change notification; SetPBNameAndImage fills them
    /// in the constructor, before any binding reads them.
    /// </summary>
    public string PBVersionName
    {
      get
      {
        return pbversionName;
      }
      set { pbversionName = value; }

    }

    private BitmapImage pbversionImage;
    public BitmapImage PBVersionImage
    {
      get
      {
        return pbversionImage;
      }
      set { pbversionImage = value; }

    }

    private string pbexePath;
    public string PBExePath
    {
      get
      {
        return pbexePath;
      }
      // Changes are pushed to PBIDEConfig only when they differ from the current path (the path in
      // VersionInfo before the first assignment).
      set
      {
        // Before the first assignment the backing field is null, so the comparison uses the path
        // already held in the configuration.
        string previousPath = pbexePath ?? this.VersionInfo.ExePath;
        pbexePath = value;

        // String != compares ordinally, so a path that differs only in letter case counts as a
        // change and is saved.
        if (previousPath != pbexePath)
          PBIDEConfig.SetVersion(VersionInfo.Version, pbexePath);
        // Raised even when the path did not change.
        OnPropertyChanged("PBExePath");
      }
    }

    public PBVersionInfo VersionInfo { get; set; }

    /// <summary>
    /// Maps VersionInfo.Frame to a display label, and every matched case uses the same arrow icon.
    /// A Frame matching no case, null included, leaves both the name and the image null.
    /// </summary>
    public void SetPBNameAndImage()
    {
      // Relative pack URI into the Console assembly's resources; WPF resolves it when each
      // BitmapImage loads.
      Uri ArrowImageUri = new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/RightArrow16x16.png", UriKind.Relative);

      switch (this.VersionInfo.Frame)
      {
        case "PBFRAME250":
          this.PBVersionName = "PowerBuilder 2025";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
        case "PBFRAME220":
          this.PBVersionName = "PowerBuilder 2022";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
        case "PBFRAME210":
          this.PBVersionName = "PowerBuilder 2021";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
        case "PBFRAME190":
          this.PBVersionName = "PowerBuilder 2019";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
        case "PBFRAME170":
          this.PBVersionName = "PowerBuilder 2017";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
        case "PBFRAME126":
          this.PBVersionName = "PowerBuilder 12.6";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
        case "PBFRAME125":
          this.PBVersionName = "PowerBuilder 12.5";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
        case "PBFRAME121":
          this.PBVersionName = "PowerBuilder 12.1";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
        case "PBFRAME120":
          this.PBVersionName = "PowerBuilder 12.x";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
        case "PBFRAME115":
          this.PBVersionName = "PowerBuilder 11.5";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
        case "PBFRAME110":
          this.PBVersionName = "PowerBuilder 11.x";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
        case "PBFRAME105":
          this.PBVersionName = "PowerBuilder 10.5";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
        case "PBFRAME100":
          this.PBVersionName = "PowerBuilder 10.x";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
        case "PBFRAME90":
          this.PBVersionName = "PowerBuilder 9.x";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
        case "PBFRAME80":
          this.PBVersionName = "PowerBuilder 8.x";
          this.PBVersionImage = new BitmapImage(ArrowImageUri);
          break;
      };
    }

  }

	/// <summary>
	/// A null or non-string value fails with the same file-not-found message as a missing file.
	/// File.Exists returns false rather than throwing for empty, malformed or inaccessible paths,
	/// so every failure reaches the error branch.
	/// </summary>
	public class PBExeValidationRule : ValidationRule
	{
		public override ValidationResult Validate(object value, global::System.Globalization.CultureInfo cultureInfo)
		{
		  string userInput = value as string;

      if (userInput == null)
      {
        return new ValidationResult(false, TranslationManager.Instance.Translate("VEU_ErrorFileNotExist").ToString());
      }


      bool isPbExeFileExist = System.IO.File.Exists(userInput);
			if (isPbExeFileExist) {
				return new ValidationResult(true, null);
			} else {
				return new ValidationResult(false, TranslationManager.Instance.Translate("VEU_ErrorFileNotExist").ToString());
			}
		}
	}
}
