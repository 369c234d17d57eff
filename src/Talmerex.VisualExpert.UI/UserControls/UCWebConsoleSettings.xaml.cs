/*
 * Settings panel for the web console. The constructor copies the engine's web-console config into
 * bindable properties, and every later property change writes the whole config back to the engine.
 * isInitializationDone holds saves off until loading ends, so the constructor's own assignments do
 * not save. Handlers for the grid buttons and for cell edits change the pre-approved domain list
 * and then save explicitly, because changes inside the collection never pass through its setter.
 * Three validation rules check the refresh timer ranges and the base URL.
 */
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WPFConsole;
using ListView = System.Windows.Controls.ListView;

namespace Talmerex.VisualExpert.UI.UserControls
{
    public partial class UCWebConsoleSettings : System.Windows.Controls.UserControl, INotifyPropertyChanged
    {
        #region "Fields"
        private int waitingRoomRefreshTimer;
        private int sessionRefreshTimer;
        private string baseUrl;
        /// <summary>
        /// False while the constructor assigns properties; SaveWebConsoleConfig returns early until
        /// the constructor sets it as its last step.
        /// </summary>
        private bool isInitializationDone = false;
        private ObservableCollection<PreApprovedDomain> preApprovedDomains;
        #endregion //Fields

        #region "Properties"
        /// <summary>
        /// Like every property here, the setter notifies bindings and saves the full config even
        /// when the value is unchanged.
        /// </summary>
        public int WaitingRoomRefreshTimer
        {
            get
            {
                return waitingRoomRefreshTimer;
            }
            set
            {
                waitingRoomRefreshTimer = value;
                OnPropertyChanged(nameof(WaitingRoomRefreshTimer));
                SaveWebConsoleConfig();
            }
        }

        public int SessionRefreshTimer
        {
            get
            {
                return sessionRefreshTimer;
            }
            set
            {
                sessionRefreshTimer = value;
                OnPropertyChanged(nameof(SessionRefreshTimer));
                SaveWebConsoleConfig();
            }
        }

        public string BaseUrl
        {
            get => baseUrl;
            set
            {
                baseUrl = value;
                OnPropertyChanged(nameof(BaseUrl));
                SaveWebConsoleConfig();
            }
        }

        /// <summary>
        /// Replacing the collection saves; adding, removing or editing items inside it does not, so
        /// the handlers below call SaveWebConsoleConfig themselves.
        /// </summary>
        public ObservableCollection<PreApprovedDomain> PreApprovedDomains
        {
            get
            {
                return preApprovedDomains;
            }
            set
            {
                preApprovedDomains = value;
                OnPropertyChanged(nameof(PreApprovedDomains));
                SaveWebConsoleConfig();
            }
        }
        public WPFConsole.MainWindow Controller { get; private set; }
        #endregion //Properties

        public UCWebConsoleSettings()
        {
            // This DevExpress setting is static, so it applies to every grid in the process; it is
            // set before InitializeComponent builds this control's grid.
            DevExpress.Xpf.Grid.DataControlBase.AllowInfiniteGridSize = true;
            InitializeComponent();
            // The cast throws unless the application's main window is the console MainWindow; its
            // Engine is where the config is read from and saved to.
            Controller = (MainWindow)Application.Current.MainWindow;
            VEWebConsoleConfig config = Controller.Engine.GetWebConsoleConfig();
            WaitingRoomRefreshTimer = config.WaitingRoomRefreshTimerInSec;
            SessionRefreshTimer = config.SessionRefreshTimerInMin;
            BaseUrl = config.BaseUrl;
            // Items are added to the new collection directly, so the setter fires once with an
            // empty list and no item triggers a save.
            PreApprovedDomains = new ObservableCollection<PreApprovedDomain>();
            config.PreApprovedDomains.ForEach(x => PreApprovedDomains.Add(x));
            isInitializationDone = true;            
        }

        #region "Events"
        /// <summary>
        /// Re-reads the current config so its other fields are kept, overwrites the four edited
        /// values, and passes it back through AddWebConsoleConfig. With PreApprovedDomains null,
        /// the stored domain list stays as read. Exceptions are logged and swallowed, so after a
        /// failed save the UI and the stored config can differ.
        /// </summary>
        private void SaveWebConsoleConfig()
        {
            try
            {
                if(!isInitializationDone)
                    return;
                var config = Controller.Engine.GetWebConsoleConfig();
                config.WaitingRoomRefreshTimerInSec = WaitingRoomRefreshTimer;
                config.SessionRefreshTimerInMin = SessionRefreshTimer;
                config.BaseUrl = BaseUrl;
                if(PreApprovedDomains != null)
                {
                    config.PreApprovedDomains = PreApprovedDomains.ToList();                   
                }
                Controller.Engine.AddWebConsoleConfig(config);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            try
            {
                // Marks the input handled when the typed text holds any character outside 0-9; for
                // example 5 passes, while a minus sign or 5a is blocked. Only the newly typed text
                // is checked, not the whole box.
                var regex = new System.Text.RegularExpressions.Regex("[^0-9]+"); //regex that matches disallowed text
                e.Handled = regex.IsMatch(e.Text);

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
           
        }
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion //Events

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                domainView.AddNewRow();
                // int.MinValue + 1 is the handle DevExpress grids use for the new-item row, so
                // these three cells belong to the row AddNewRow just opened.
                int handle = int.MinValue + 1;
                dgPreApprovedDomains.SetCellValue(handle, "DomainName", "domain.com");
                dgPreApprovedDomains.SetCellValue(handle, "ApprovedBy", Controller.Engine.Users.GetCurrentUser().UserName);
                // The date is stored as a short date string in the current culture.
                dgPreApprovedDomains.SetCellValue(handle, "ApprovedOn", DateTime.Now.ToShortDateString());

                SaveWebConsoleConfig();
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
                // Deletes whichever row has focus, then saves the list that remains.
                domainView.DeleteRow(domainView.FocusedRowHandle);
                SaveWebConsoleConfig();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        private void domainView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // The default string comparer is used, so names differing only in letter case are
                // not duplicates. GroupBy buffers every group when the loop starts, so removing
                // items from the collection inside the loop does not disturb it.
                var grouped = PreApprovedDomains.GroupBy(x => x.DomainName);
                foreach (var group in grouped)
                {
                    // Shows one message per duplicated name and keeps the first occurrence; for
                    // example, a.com, b.com, a.com leaves a.com, b.com.
                    if (group.Count() > 1)
                    {
                        Window owner = Window.GetWindow(this);
                        MessageBox.Show(owner, "Duplicate domain found!", TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK);

                        for (int i = 0; i < group.Count(); i++)
                        {
                            if (i == 0)
                                continue;
                            PreApprovedDomains.Remove(group.ElementAt(i));
                        }
                    }
                }

                // The selected row is stamped with the current user and time, and only then is the
                // config saved; with no selection, nothing is saved, not even the duplicate
                // removal.
                var selectedItem = (PreApprovedDomain)dgPreApprovedDomains.SelectedItem;
                if (selectedItem != null)
                {
                    selectedItem.ApprovedBy = Controller.Engine.Users.GetCurrentUser().UserName;
                    selectedItem.ApprovedOn = DateTime.Now;
                    SaveWebConsoleConfig();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
    /// <summary>
    /// Min and Max are 0 unless set where the rule is used. Empty text counts as 0. Text that is
    /// not a whole number, overflows int, is null or is not a string fails inside the try and
    /// returns the parse message with the exception text. Example with Min 5 and Max 60: 3 fails
    /// the range check and 30 passes.
    /// </summary>
    public class RefreshTimerRangeRule : ValidationRule
    {
        public int Min { get; set; }
        public RefreshTimerRangeRule()
        {
        }

        public int Max { get; set; }

        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            int characters = 0;
            try
            {
                if (((string)value).Length > 0)
                    characters = int.Parse((string)value);
            }
            catch (Exception e)
            {
                return new ValidationResult(false,
                    string.Format(TranslationManager.Instance.Translate("VEU_RibbonPage_WebConsole_InCorrectCharcterRangeValidator").ToString(), e.Message));
            }

            if ((characters < Min) || (characters > Max))
            {
                return new ValidationResult(false,
                  string.Format(TranslationManager.Instance.Translate("VEU_RibbonPage_WebConsole_RangeValidator").ToString(), Min, Max));
            }

            return ValidationResult.ValidResult;
        }
    }
    /// <summary>
    /// Same checks as RefreshTimerRangeRule, but Min starts at 2, so empty text (read as 0) and 1
    /// fail; Max stays 0 unless set, and no value passes until it is.
    /// </summary>
    public class SessionRefreshTimerRangeRule : ValidationRule
    {
        public SessionRefreshTimerRangeRule()
        {
            Min = 2;
        }

        public int Min { get; set; }
        public int Max { get; set; }

        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            int characters = 0;
            try
            {
                if (((string)value).Length > 0)
                    characters = int.Parse((string)value);
            }
            catch (Exception e)
            {
                return new ValidationResult(false,
                    string.Format(TranslationManager.Instance.Translate("VEU_RibbonPage_WebConsole_InCorrectCharcterRangeValidator").ToString(), e.Message));
            }

            if ((characters < Min) || (characters > Max))
            {
                return new ValidationResult(false,
                  string.Format(TranslationManager.Instance.Translate("VEU_RibbonPage_WebConsole_RangeValidator").ToString(), Min, Max));
            }

            return ValidationResult.ValidResult;
        }
    }

    /// <summary>
    /// Accepts only absolute http or https URLs with no query part and no fragment; a URL with a
    /// query or a '#' fragment fails, as do another scheme, a relative path and null.
    /// </summary>
    public class BaseUrlValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            if (value != null &&
                Uri.TryCreate(value.ToString(), UriKind.Absolute, out var uriResult) &&
                (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps) &&
                string.IsNullOrEmpty(uriResult.Query) &&
                string.IsNullOrEmpty(uriResult.Fragment))
                return ValidationResult.ValidResult;

            return new ValidationResult(false, TranslationManager.Instance.Translate("VEU_RibbonPage_WebConsole_BaseUrlValidator"));
        }
    }
}
