/*
 * Ribbon search panel that hosts the general search control (ucGenSearch) and runs its search
 * command when the Search button is clicked. It also fills that control's two combo boxes with
 * keywords saved for the current master database and project. The keywords come from
 * SearchKeywords.xml in the configuration folder and are read once, in the constructor, after
 * InitializeComponent has created the combos. The project id is taken only when the engine reports
 * a loaded project; otherwise it stays empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Talmerex.VisualExpert.Common.Tools;
using System.Xml;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.UIHelper;
using System.ComponentModel;

using Talmerex.VisualExpert.UI.Globalization;
using System.Windows.Markup;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCRibbonSearch.xaml
    /// </summary>
    public partial class UCRibbonSearch : UserControl
    {
        public WPFConsole.MainWindow Controller { get; set; }
        /// <summary>
        /// Full path of the saved-keywords file; if the file is absent the combo boxes get no
        /// ItemsSource.
        /// </summary>
        private string pathMaster = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "SearchKeywords.xml");
        private BackgroundWorker _workerSeacrhing = new BackgroundWorker();
        /// <summary>
        /// Stays empty without a loaded project; then only entries whose Value attribute is empty
        /// match in FillSearchText.
        /// </summary>
        private string currentProjectId = String.Empty;
        /// <summary>
        /// Only MasterDB elements whose Database attribute equals this name are read.
        /// </summary>
        private string masterDB = WPFConsole.MainWindow.MasterDBName;

        /// <summary>
        /// The parameterless form, used by XAML, takes the static MainWindow.Controller, which may
        /// be null.
        /// </summary>
        public UCRibbonSearch():this(WPFConsole.MainWindow.Controller)
        {}

        public UCRibbonSearch(WPFConsole.MainWindow mainController)
        {
            // The control binds to itself, so XAML bindings resolve against its own properties.
            this.DataContext = this;
            this.Controller = mainController;
            InitializeComponent();

            // Built when the ribbon's Search page shows, which may be before a project is open
            // (CurrentProject then throws): the saved keywords are those of the open project.
            if (Controller?.Engine != null && Controller.Engine.HasProjectLoaded)
                currentProjectId = Controller.Engine.CurrentProject.Id.ToString(); ;
            // Must follow InitializeComponent, because it writes to ucGenSearch's combo boxes.
            FillSearchText();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The inner combo is focused last, so typing goes straight into the source-code input.
            this.ucGenSearch.Focus();
            this.ucGenSearch.cmbSrcCodeInput.Focus();
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {

        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Runs the search its fields describe, as the ribbon's Start search does (ImgLoading shows while it runs).
            if (ucGenSearch.SearchParametersVM.cmdSearch.CanExecute())
                ucGenSearch.SearchParametersVM.cmdSearch.Execute();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Walks the file in the form MasterDB[Database] &gt; entry[Value] &gt; keywords, where
        /// GetElementsByTagName also finds MasterDB elements nested deeper. For example, an entry
        /// with Value "7" holding &lt;SourceCodeText&gt;foo&lt;/SourceCodeText&gt; and
        /// &lt;X&gt;Bar&lt;/X&gt; gives srcCode [foo] and compName [Bar] when the project id is
        /// "7".
        /// </summary>
        private void FillSearchText()
        {
            try
            {
                XmlNodeList code = null;
                XmlNodeList list = null;
                XmlNodeList nodeMasterDB = null;

                if (System.IO.File.Exists(pathMaster))
                {
                    XmlDocument doc = new XmlDocument();
                    XmlNodeList nodes = null;
                    List<string> srcCode = new List<string>();
                    List<string> compName = new List<string>();
                    doc.Load(pathMaster);
                    XmlElement root = doc.DocumentElement;
                    if (doc.DocumentElement != null)
                    {
                        nodeMasterDB = doc.DocumentElement.GetElementsByTagName("MasterDB");
                        foreach (XmlNode node in nodeMasterDB)
                        {
                            // A node without this attribute makes the lookup throw, which goes to
                            // the catch and leaves both combos unset.
                            if (node.Attributes["Database"].Value == masterDB)
                            {
                                list = node.ChildNodes;
                                foreach (XmlNode nod in list)
                                {
                                    // Every child node, including text or comment nodes, is read
                                    // for a Value attribute. A node without one throws into the
                                    // catch.
                                    if (nod.Attributes["Value"].Value == currentProjectId)
                                    {
                                        code = nod.ChildNodes;
                                        foreach (XmlNode nodecode in code)
                                        {
                                            // Only SourceCodeText feeds the source-code list; any
                                            // other element name counts as a component name.
                                            // Several matching entries add to the same lists.
                                            if (nodecode.Name == "SourceCodeText")
                                                srcCode.Add(nodecode.InnerText);
                                            else
                                                compName.Add(nodecode.InnerText);
                                        }

                                    }
                                }

                            }
                        }
                    }
                    // Runs even when no element matched, so the combos then get empty lists.
                    ucGenSearch.cmbSrcCodeInput.ItemsSource = srcCode;
                    ucGenSearch.cmbCompNameInput.ItemsSource = compName;
                }

            }
            catch (Exception ex)
            {
               
                // Read or parse failures go to the main window's message log with a translated
                // text, and the combos keep their previous items.
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorLoadText").ToString(), ex);
            }

        }
    }
}
