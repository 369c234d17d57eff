// Compile stand-in for Actipro's Wizard for WPF (not served): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.Wizard.
namespace ActiproSoftware.Windows.Controls.Wizard
{
    public class CommandButton : System.Windows.Controls.Button
    {

    }

    [System.Windows.Markup.ContentProperty("Items")]
    public class Wizard : System.Windows.Controls.Control
    {
        public System.Collections.ObjectModel.ObservableCollection<object> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<object>();
        public bool BackButtonEnabled { get; set; }
        public string BackButtonText { get; set; }
        public bool BackButtonVisible { get; set; }
        public bool Cancel { get; set; }
        public bool CancelButtonEnabled { get; set; }
        public string CancelButtonText { get; set; }
        public event System.Windows.RoutedEventHandler ExecuteCancel;
        public event System.Windows.RoutedEventHandler Finish;
        public bool FinishButtonEnabled { get; set; }
        public string FinishButtonText { get; set; }
        public bool FinishButtonVisible { get; set; }
        public object FinishEvent { get; set; }
        public bool HelpButtonVisible { get; set; }
        public bool NextButtonEnabled { get; set; }
        public string NextButtonText { get; set; }
        public bool NextButtonVisible { get; set; }
        public object SelectedPage { get; set; }
        public event System.Windows.RoutedEventHandler SelectedPageChanged;
        public event System.Windows.RoutedEventHandler SelectedPageChanging;
    }

    public class WizardPage : System.Windows.Controls.ContentControl
    {
        public bool BackButtonEnabled { get; set; }
        public bool IsSelected { get; set; }
        /// <summary>The page the Next button goes to; the previous page is the one Back returns to.</summary>
        public WizardPage NextPage { get; set; }
        public WizardPage PreviousPage { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public bool FinishButtonEnabled { get; set; }
        public bool FinishButtonVisible { get; set; }
        public object HeaderImage { get; set; }
        public bool NextButtonVisible { get; set; }
    }

    public enum WizardPageSelectionFlags { Back, Canceled, Forward, ForwardProgress, IsBack, IsNext, ProgrammaticSelectionChange, SelectedByBackButton, SelectedByNextButton, UserInteractive }

    public class WizardSelectedPageChangeEventArgs : System.Windows.RoutedEventArgs
    {
        public bool Cancel { get; set; }
        public object NewSelectedPage { get; set; }
        public object OldSelectedPage { get; set; }
        public object SelectionFlags { get; set; }
    }

    public enum WizardWindowDefaultButton { Cancel, Finish, Next, None }

}
