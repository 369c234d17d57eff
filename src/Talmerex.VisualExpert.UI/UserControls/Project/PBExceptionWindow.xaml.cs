/*
 * A WPF dialog that edits one VEExceptionDetails object in place. The caller passes the object in,
 * and the user chooses an item kind, a target element, an optional parameter and, for ShowMessage
 * only, a name format. OK checks these and writes them back. The constructor fills the item-kind
 * list, binds the window to itself, then adapts size, icon and texts to the exception type and
 * restores earlier choices. Picking a target through a second dialog asks the engine for the
 * parent name and allowed parameters. Target picks and item-kind changes write to the object at
 * once, so GetException returns the same instance with those edits.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ExceptionConfig;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.Project
{
    /// <summary>
    /// Logique d'interaction pour PBExceptionWindow.xaml
    /// </summary>
    public partial class PBExceptionWindow : Window, INotifyPropertyChanged
    {
        #region Attribute
        /// <summary>
        /// Read from the main window's controller when the dialog is created. Through the Engine
        /// property it serves the parent-name and parameter lookups after a target is picked.
        /// </summary>
        private VEEngine _engine = WPFConsole.MainWindow.Controller.Engine;
        #endregion

        #region Contructor
        public PBExceptionWindow(VEExceptionDetails exception)
        {
            // Both collections are created before DataContext and InitializeComponent, so the XAML
            // bindings never see them as null.
            this.ExceptionTypes = new System.Collections.ObjectModel.ObservableCollection<ExceptionItemType>();
            this.ExceptionParameters = new System.Collections.ObjectModel.ObservableCollection<VEExceptionParameter>();
            // Must run before the ExceptionItemType setter below, which searches this list. On an
            // empty list no combo entry would be selected.
            this.FillExceptionItemTypes();
            // Must be set before the switch, because ExceptionType reads through VEException.
            this.VEException = exception;
            // The window is its own binding source, so the combos bind to ExceptionTypes and
            // ExceptionParameters. This is set before InitializeComponent so bindings resolve as
            // they are built.
            this.DataContext = this;
            this.InitializeComponent();
            // The parameter combo stays disabled unless the restored or newly chosen target offers
            // parameters.
            this.cmbParameter.IsEnabled = false;
            this.CanUseFormat = false;
            // Each supported type gets its own height, header icon and translated texts. Any other
            // type throws, so the dialog cannot be built for it.
            switch (this.ExceptionType)
            {
                case VEExceptionType.OpenWindow:
                    this.Height = 507.7;
                    this.HeaderImage.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("/Talmerex.VisualExpert.Console;component/Images/Settings/Exception_OpenWindow 64x64.png", UriKind.RelativeOrAbsolute));
                    this.Title = TranslationManager.Instance.Translate("VEU_openwindow").ToString();
                    this.tbTitle.Text = TranslationManager.Instance.Translate("VEU_openwindow").ToString();
                    this.txtInfomation.Text = TranslationManager.Instance.Translate("VEU_DescOpenWindowExce").ToString();
                    this.txtDescHowtoDefineExce.Text = TranslationManager.Instance.Translate("VEU_OpenWindowDefineExce").ToString();
                    break;
                case VEExceptionType.SetDataobject:
                    this.Height = 460;
                    this.HeaderImage.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("/Talmerex.VisualExpert.Console;component/Images/Settings/Exception_SetDataObject 64x64.png", UriKind.RelativeOrAbsolute));
                    this.Title = TranslationManager.Instance.Translate("VEU_setDataobject").ToString();
                    this.tbTitle.Text = TranslationManager.Instance.Translate("VEU_setDataobject").ToString();
                    this.txtInfomation.Text = TranslationManager.Instance.Translate("VEU_DescSetDataObjExce").ToString();
                    this.txtDescHowtoDefineExce.Text = TranslationManager.Instance.Translate("VEU_SetDataObjDefineExce").ToString();
                    break;
                case VEExceptionType.ShowMessage:
                    // ShowMessage is the only type with a name format. It starts at "%1" and is
                    // replaced below if a format was stored earlier.
                    this.CanUseFormat = true;
                    this.itemFormat.Text = "%1";
                    this.Height = 572;
                    this.HeaderImage.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("/Talmerex.VisualExpert.Console;component/Images/Settings/Exception_messagebox 64x64.png", UriKind.RelativeOrAbsolute));
                    this.Title = TranslationManager.Instance.Translate("VEU_showmessage").ToString();
                    this.tbTitle.Text = TranslationManager.Instance.Translate("VEU_showmessage").ToString();
                    this.txtInfomation.Text = TranslationManager.Instance.Translate("VEU_DescMsgBoxExce").ToString();
                    this.txtDescHowtoDefineExce.Text = TranslationManager.Instance.Translate("VEU_MsgBoxDefineExce").ToString();
                    break;
                default:
                    throw new InvalidOperationException("This VEExceptionType is not supported.");
            }

            // Hidden, unlike Collapsed, still reserves the controls' layout space, which the fixed
            // heights above rely on.
            if (!CanUseFormat)
            {
                this.itemFormatTB.Visibility = Visibility.Hidden;
                this.itemFormatSP.Visibility = Visibility.Hidden;
            }
            this.ItemTarget.Text = VEException.ItemName;
            if (!string.IsNullOrEmpty(VEException.ItemNameFormat))
            {
                this.itemFormat.Text = VEException.ItemNameFormat;
            }

            // Restores the stored kind into the combo. A value not among the four listed entries
            // leaves no selection, and the getter then reports CustomFunction.
            this.ExceptionItemType = VEException.ExceptionItemType;
            // The combo is filled and enabled only when the stored allowed list is non-empty.
            if (0 < VEException.ParametersAllow.Count)
            {
                this.ExceptionParameters.Clear();
                VEException.ParametersAllow.ForEach(X => this.ExceptionParameters.Add(X));
                this.cmbParameter.IsEnabled = true;

                if (0 < VEException.Parameters.Count)
                {
                    // Only the first stored parameter is restored, matched by ParameterId. For
                    // example, Parameters ["p2"] selects the entry whose ParameterId is "p2". If
                    // nothing matches, no parameter is selected, and OK then asks for one.
                    string param = VEException.Parameters.First();
                    var exceptionPram = this.ExceptionParameters.FirstOrDefault(X => X.ParameterId == param);
                    if (exceptionPram != null)
                    {
                        this.cmbParameter.SelectedItem = exceptionPram;
                    }
                }
            }
        }
        #endregion

        #region property
        /// <summary>
        /// True only for ShowMessage. It controls whether the format controls are shown and whether
        /// OK rejects an empty format.
        /// </summary>
        private bool CanUseFormat { get; set; }
        private VEEngine Engine { get { return _engine; } }
        /// <summary>
        /// Passes straight through to the edited object, so no separate copy of the type exists.
        /// </summary>
        public VEExceptionType ExceptionType
        {
            get { return this.VEException.ExceptionType; }
            private set { this.VEException.ExceptionType = value; }
        }

        public System.Collections.ObjectModel.ObservableCollection<ExceptionItemType> ExceptionTypes { get; set; }

        public System.Collections.ObjectModel.ObservableCollection<VEExceptionParameter> ExceptionParameters { get; set; }

        /// <summary>
        /// The getter reads the combo's live selection and falls back to CustomFunction when
        /// nothing is selected. The setter selects the entry with the matching enum value and
        /// leaves the selection alone if none matches.
        /// </summary>
        public VEExceptionItemType ExceptionItemType
        {
            get
            {
                if (this.cmbExecpItemType.SelectedItem != null && this.cmbExecpItemType.SelectedItem is ExceptionItemType)
                {
                    return ((ExceptionItemType)this.cmbExecpItemType.SelectedItem).ExceptionType;
                }
                return VEExceptionItemType.CustomFunction;
            }
            set {
                ExceptionItemType type = this.ExceptionTypes.FirstOrDefault(X => X.ExceptionType == value);
                if (type != null)
                {
                    this.cmbExecpItemType.SelectedItem = type;
                }
            }
        }

        private VEExceptionDetails VEException { get; set; }

        /// <summary>
        /// Returns the instance given to the constructor, not a copy.
        /// </summary>
        public VEExceptionDetails GetException()
        {
            return this.VEException;
        }
        #endregion

        #region private method
        /// <summary>
        /// Exactly four entries, labelled with text translated at construction time. Their order is
        /// the order shown in the combo.
        /// </summary>
        private void FillExceptionItemTypes()
        {
            this.ExceptionTypes.Clear();
            this.ExceptionTypes.Add(new ExceptionItemType(VEExceptionItemType.CustomFunction, TranslationManager.Instance.Translate("VEU_CustomFunction").ToString()));
            this.ExceptionTypes.Add(new ExceptionItemType(VEExceptionItemType.CustomAttribute, TranslationManager.Instance.Translate("VEU_CustomAttribute").ToString()));
            this.ExceptionTypes.Add(new ExceptionItemType(VEExceptionItemType.SystemFunction, TranslationManager.Instance.Translate("VEU_SystemFunction").ToString()));
            this.ExceptionTypes.Add(new ExceptionItemType(VEExceptionItemType.SystemAttribute, TranslationManager.Instance.Translate("VEU_SystemAttribute").ToString()));
        }
        #endregion

        #region Event
        /// <summary>
        /// Checks run in order: non-empty format (ShowMessage only), a chosen target (ParentName
        /// set), then a selected parameter when any are offered. The first failure shows a warning
        /// and leaves the dialog open with nothing written.
        /// </summary>
        void btnOk_Click(object sender, RoutedEventArgs e)
        {
            string format = this.itemFormat.Text;
            //check if the format is available
            if (CanUseFormat && string.IsNullOrEmpty(format))
            {
                MessageBox.Show(this,
                    TranslationManager.Instance.Translate("VEU_ItemFormatEmpty").ToString(),
                    TranslationManager.Instance.Translate("VEU_Warning").ToString(),
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
            else if(string.IsNullOrEmpty(VEException.ParentName))
            {
                MessageBox.Show(this,
                     TranslationManager.Instance.Translate("VEU_TargetNotSelected").ToString(),
                     TranslationManager.Instance.Translate("VEU_Warning").ToString(),
                     MessageBoxButton.OK,
                     MessageBoxImage.Warning);
            }
            else if (0 < ExceptionParameters.Count && this.cmbParameter.SelectedItem == null)
            {
                MessageBox.Show(this,
                    TranslationManager.Instance.Translate("VEU_SelectParameter").ToString(),
                    TranslationManager.Instance.Translate("VEU_Warning").ToString(),
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
            else
            {
                // Written for every type, including those whose format box is hidden.
                VEException.ItemNameFormat = format;

                // Replaces the stored list with a new one holding at most the selected parameter
                // id. No selection stores an empty list.
                List<string> Parameters = new List<string>();
                if (this.cmbParameter.SelectedItem != null && this.cmbParameter.SelectedItem is VEExceptionParameter)
                {
                    VEExceptionParameter param = (VEExceptionParameter)this.cmbParameter.SelectedItem;
                    Parameters.Add(param.ParameterId);
                }
                VEException.ExceptionItemType = this.ExceptionItemType;
                VEException.Parameters = Parameters;
                // Setting DialogResult on a modal window closes it and returns true from
                // ShowDialog.
                this.DialogResult = true;
            }
        }

        void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// A kind must be selected first, because the selection dialog is filtered by it.
        /// </summary>
        void btnSelectTarget_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.cmbExecpItemType.SelectedItem == null || !(this.cmbExecpItemType.SelectedItem is ExceptionItemType))
                {
                    MessageBox.Show(this,
                        TranslationManager.Instance.Translate("VEU_SelectTargetType").ToString(),
                        TranslationManager.Instance.Translate("VEU_StatusError").ToString(),
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                    return;
                }

                ExceptionTargetSelectionWindow ExceptionTargetSelection = new ExceptionTargetSelectionWindow();
                ExceptionTargetSelection.ExceptionType = ((ExceptionItemType)this.cmbExecpItemType.SelectedItem).ExceptionType;

                // The selection dialog returns a nullable bool. If it is not confirmed, nothing
                // changes here.
                if (ExceptionTargetSelection.ShowDialog().Value)
                {
                    var element = ExceptionTargetSelection.Target;

                    this.ItemTarget.Text = element.Name;
                    this.VEException.Name = element.FullName;
                    this.VEException.ItemName = element.Name;
                    // The parent name comes from the engine, and it is the value OK uses to decide
                    // whether a target was chosen.
                    this.VEException.ParentName = this.Engine.Exception.GetParentName(element);
                    // Old parameters are dropped before refilling. ParametersAllow is replaced
                    // with the new target's list; when it is empty the combo is emptied and
                    // disabled.
                    this.ExceptionParameters.Clear();
                    // The engine reads parameters from a CloneToVEItemUI copy of the element, not
                    // from the element itself.
                    List<VEExceptionParameter> exceptionParameters = this.Engine.Exception.GetParameters(element.CloneToVEItemUI());
                    if (0 < exceptionParameters.Count)
                    {
                        this.VEException.ParametersAllow = exceptionParameters;
                        exceptionParameters.ForEach(X => this.ExceptionParameters.Add(X));
                        this.cmbParameter.IsEnabled = true;
                    }
                    else
                    {
                        // The empty list is still stored, so ExceptionParameters stays empty and
                        // OK no longer asks for a parameter.
                        this.VEException.ParametersAllow = exceptionParameters;
                        this.cmbParameter.IsEnabled = false;
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception raised while selecting or looking up is shown in the error window
                // instead of propagating out of the click handler.
                ExceptionWindow.ShowError(exc);
            }
        }

        #endregion
        private void btnOpenformat_Click(object sender, RoutedEventArgs e)
        {
            // With StaysOpen false, a click outside the popup closes it.
            this.popup.IsOpen = true;
            this.popup.StaysOpen = false;
        }
        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Appends the chosen entry's content after a space. For example, "%1" and an entry
            // "%2" give "%1 %2".
            this.itemFormat.Text = this.itemFormat.Text +" "+((lstformat.SelectedValue as ListBoxItem)).Content;
        }

        #region properychanged

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// IsLoaded is false during the constructor, so restoring the kind there does not wipe the
        /// restored target. After load, a new kind clears the target, names, parent name and
        /// offered parameters, and a new target must be picked.
        /// </summary>
        private void cmbExecpItemType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.IsLoaded)
            {
                VEException.ExceptionItemType = ExceptionItemType;
                ItemTarget.Text = string.Empty;
                ExceptionParameters.Clear();
                VEException.ParentName = string.Empty;
                VEException.Name = string.Empty;
                VEException.ItemName = string.Empty;
            }
        }
    }

    /// <summary>
    /// Pairs an enum value with its translated label so the kind combo can display the label and
    /// hand back the value.
    /// </summary>
    public class ExceptionItemType
    {
        public ExceptionItemType(VEExceptionItemType enumtype, string display)
        {
            this.ExceptionType = enumtype;
            this.Displaytype = display;
        }
        public VEExceptionItemType ExceptionType { get; set; }

        public string Displaytype { get; private set; }
    }
}
