// Compile stand-in for Actipro's Wizard for WPF (not served): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.Wizard: a wizard of pages moved through by Next/Back (each page may name its next and previous page), with Finish and Cancel.
namespace ActiproSoftware.Windows.Controls.Wizard
{
    using System.Linq;
    using System.Windows;

    public class CommandButton : System.Windows.Controls.Button
    {

    }

    [System.Windows.Markup.ContentProperty("Items")]
    public class Wizard : System.Windows.Controls.Control
    {
        public static readonly RoutedEvent FinishEvent = EventManager.RegisterRoutedEvent("Finish", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Wizard));
        public static readonly RoutedEvent CancelEvent = EventManager.RegisterRoutedEvent("Cancel", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Wizard));
        private WizardPage selectedPage;
        private WizardSelectedPageChangeEventArgs previewArgs;

        public System.Collections.ObjectModel.ObservableCollection<object> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<object>();
        public bool BackButtonEnabled { get; set; } = true;
        public string BackButtonText { get; set; }
        public bool BackButtonVisible { get; set; } = true;
        public bool CancelButtonEnabled { get; set; } = true;
        public string CancelButtonText { get; set; }
        public bool FinishButtonEnabled { get; set; } = true;
        public string FinishButtonText { get; set; }
        public bool FinishButtonVisible { get; set; } = true;
        public bool HelpButtonVisible { get; set; }
        public bool NextButtonEnabled { get; set; } = true;
        public string NextButtonText { get; set; }
        public bool NextButtonVisible { get; set; } = true;
        public WizardWindowDefaultButton WindowDefaultButton { get; set; }
        public event WizardSelectedPageChangeEventHandler SelectedPageChanged;
        public event WizardSelectedPageChangeEventHandler SelectedPageChanging;
        public event WizardSelectedPageChangeEventHandler PreviewSelectedPageChanged;

        public event RoutedEventHandler Cancel
        {
            add { AddHandler(CancelEvent, value); }
            remove { RemoveHandler(CancelEvent, value); }
        }

        public event RoutedEventHandler Finish
        {
            add { AddHandler(FinishEvent, value); }
            remove { RemoveHandler(FinishEvent, value); }
        }

        private System.Collections.Generic.IEnumerable<WizardPage> Pages { get { return Items.OfType<WizardPage>(); } }

        public WizardPage SelectedPage
        {
            get { return selectedPage ?? Pages.FirstOrDefault(); }
            set
            {
                // Set from a PreviewSelectedPageChanged handler, the page replaces the one about to be shown.
                if (previewArgs != null) previewArgs.NewSelectedPage = value;
                else SelectPage(value, WizardPageSelectionFlags.ProgrammaticSelectionChange);
            }
        }

        /// <summary>Moves to a page: SelectedPageChanging may cancel it or point NewSelectedPage elsewhere (back at the old page, it stays);
        /// PreviewSelectedPageChanged comes just before the page changes; SelectedPageChanged follows.</summary>
        public bool SelectPage(WizardPage page, WizardPageSelectionFlags flags)
        {
            var old = SelectedPage;
            if (ReferenceEquals(old, page)) return true;
            var args = new WizardSelectedPageChangeEventArgs(old, page, flags);
            SelectedPageChanging?.Invoke(this, args);
            if (args.Cancel || ReferenceEquals(old, args.NewSelectedPage)) return false;
            previewArgs = args;
            try { PreviewSelectedPageChanged?.Invoke(this, args); }
            finally { previewArgs = null; }
            page = args.NewSelectedPage;
            if (old != null) old.IsSelected = false;
            selectedPage = page;
            if (page != null) page.IsSelected = true;
            SelectedPageChanged?.Invoke(this, new WizardSelectedPageChangeEventArgs(old, page, flags));
            return true;
        }

        /// <summary>Cancels the wizard (raises the Cancel routed event).</summary>
        public void ExecuteCancel() { RaiseEvent(new RoutedEventArgs(CancelEvent, this)); }
    }

    public class WizardPage : System.Windows.Controls.ContentControl
    {
        public bool BackButtonEnabled { get; set; } = true;
        public bool BackButtonVisible { get; set; } = true;
        public bool IsSelected { get; set; }
        /// <summary>The page the Next button goes to; the previous page is the one Back returns to.</summary>
        public WizardPage NextPage { get; set; }
        public WizardPage PreviousPage { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public bool FinishButtonEnabled { get; set; } = true;
        public bool FinishButtonVisible { get; set; } = true;
        public object HeaderImage { get; set; }
        public bool NextButtonVisible { get; set; } = true;
        public bool NextButtonEnabled { get; set; } = true;
    }

    [System.Flags]
    public enum WizardPageSelectionFlags
    {
        None = 0, Back = 1, Next = 2, Cancel = 4, Finish = 8, ProgrammaticSelectionChange = 16, UserInteractive = 32,
        Canceled = Cancel, Forward = Next, ForwardProgress = 64, IsBack = Back, IsNext = Next, SelectedByBackButton = Back | UserInteractive, SelectedByNextButton = Next | UserInteractive
    }

    public class WizardSelectedPageChangeEventArgs : RoutedEventArgs
    {
        public WizardSelectedPageChangeEventArgs() { }
        public WizardSelectedPageChangeEventArgs(WizardPage oldPage, WizardPage newPage, WizardPageSelectionFlags flags) { OldSelectedPage = oldPage; NewSelectedPage = newPage; SelectionFlags = flags; }
        public bool Cancel { get; set; }
        public WizardPage NewSelectedPage { get; set; }
        public WizardPage OldSelectedPage { get; set; }
        public WizardPageSelectionFlags SelectionFlags { get; set; }
    }

    public delegate void WizardSelectedPageChangeEventHandler(object sender, WizardSelectedPageChangeEventArgs e);

    public enum WizardWindowDefaultButton { None, Cancel, Finish, Next }
}
