/*
 * A window that lets the user edit a list of documentation settings, grouped by Category, in a
 * property grid. LoadDocumentSettings groups the settings, binds the window to itself and builds
 * the XAML. It then fills the heading, title and empty-section label from the translation
 * resources, using English text when a string is missing. OK flattens the groups back into one
 * list, writes it with protobuf to DocSettingPath, applies file security to that path and closes
 * the window. DocSettingPath must be set before OK is clicked.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Linq;
using System.Windows.Controls;
using ActiproSoftware.Windows.Controls.Grids;

namespace Talmerex.VisualExpert.DocumentationV3.Settings
{
    public partial class DocumentationSettings : Window
    {
        /// <summary>
        /// GroupBy is a deferred LINQ query over the list passed in, so each enumeration regroups
        /// the current contents of that list.
        /// </summary>
        public IEnumerable<IGrouping<string, VEDocumentationSettingBase>> Settings { get; set; }

        /// <summary>
        /// The file that btnOk_Click both serializes to and applies file security to.
        /// </summary>
        public string DocSettingPath { get; set; }

        public DocumentationSettings()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// This constructor does not call InitializeComponent itself, because LoadDocumentSettings
        /// calls it.
        /// </summary>
        public DocumentationSettings(List<VEDocumentationSettingBase> settings)
        {
            LoadDocumentSettings(settings);
        }

        public void LoadDocumentSettings(List<VEDocumentationSettingBase> settings)
        {
            var settingsGroup = settings.GroupBy(X => X.Category);
            // Settings and DataContext are assigned before InitializeComponent, so the XAML
            // bindings already find the grouped data when they are created.
            Settings = settingsGroup;
            DataContext = this;

            InitializeComponent();

            // If there is no current resource manager, the default one is used.
            var resourcemanager = Translation.VETranslationResourceManager.GetResourceManager() ?? Translation.VETranslationResourceManager.GetDefaultResourceManager();
            var heading = resourcemanager.GetString("VED_DocumentationSettings");
            var noSettingsToDisplay = resourcemanager.GetString("VED_NoSettingForThisSection");

            // We set the UI's components names to translated names
            if (!string.IsNullOrEmpty(heading))
            {
                lblHeading.Text = heading;
                Title = heading;
            }
            else
            {
                // A null or empty translation falls back to the English text, so the window always
                // has a title.
                lblHeading.Text = @"Documentation Settings";
                Title = @"Documentation Settings";
            }

            if (!string.IsNullOrEmpty(noSettingsToDisplay))
                lblNoSetting.Content = noSettingsToDisplay;
            else
                lblNoSetting.Content = "No setting for this section";


            InitControls();
        }

        private void InitControls()
        {
            // A 9:1 star ratio gives the first column 90% of the grid width and the second 10%.
            propGridDocSettings.Columns[0].Width = new GridLength(9, GridUnitType.Star);
            propGridDocSettings.Columns[1].Width = new GridLength(1, GridUnitType.Star);
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // The settings are flattened in group order, then in list order within each group.
            var settings = Settings.SelectMany(x => x).ToList();
            Common.Tools.VECommonSerializeHelper.ProtobufSerialize(DocSettingPath, settings);
            Common.Tools.VEFileSystemHelper.SetFileSecurity(DocSettingPath);
            Close();

        }

        /// <summary>
        /// These accessors expose the controls named in the XAML to callers outside the window.
        /// </summary>
        public TreeView GetlstSectionSelection()
        {
            return lstSectionSelection;
        }

        public Button GetbtnOk()
        {
            return btnOk;
        }

        public PropertyGrid GetpropGridDocSettings()
        {
            return propGridDocSettings;
        }
    }
}
