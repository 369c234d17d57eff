using System;
using System.Windows;
using System.Windows.Controls;

using Talmerex.VisualExpert.UI.ViewModels;

namespace Talmerex.VisualExpert.UI.UserControls
{
  /// <summary>
  /// Logique d'interaction pour UCSearch.xaml
  /// </summary>
  public partial class UCSearch
  {
    public static System.Uri source;

    public static DependencyProperty ComponentNameProperty =
      DependencyProperty.Register("ComponentName", typeof(string), typeof(UCSearch), null);

    public static DependencyProperty VEFindIntoProperty =
      DependencyProperty.Register("VEFindInto", typeof(VEFindInto), typeof(UCSearch), null);

    /// <summary>
    /// Search parameters view model
    /// </summary>
    public SearchParametersViewModel SearchParametersVM { get; set; }

    public UCSearch()
    {
      // Throws if the main window is not WPFConsole.MainWindow; must run before
      // InitializeComponent so bindings see the shared view model.
      SearchParametersVM = (Application.Current.MainWindow as WPFConsole.MainWindow).SearchParametersVM;

      // Bindings in the XAML resolve against this control itself.
      DataContext = this;
      InitializeComponent();
    }

    // Closing "Find into" rebuilds the scope label the search reads from the ticked scopes.
    private void cmbFindInto_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
    {
      SearchParametersVM.cmdFindIntoPopupClosed.Execute(e);
    }
  }
}
