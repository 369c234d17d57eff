using Talmerex.VisualExpert.UI.Globalization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.UI.Views
{
  /// <summary>
  /// Interaction logic for ApplicationSelectionWindow.xaml
  /// </summary>
  public partial class ApplicationSelectionWindow : Window
  {
    /// <summary>
    /// Gets all Source code locations.
    /// </summary>
    public ObservableCollection<VESourceCodeLocation> Applications { get; set; }

    /// <summary>
    /// Gets the source code selected
    /// </summary>
    public VESourceCodeLocation SourceCodeSelected
    {
      get
      {
        // Returns null when nothing is selected in the combo box.
        return (VESourceCodeLocation)this.AppsCB.SelectedItem;
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ApplicationSelectionWindow" /> class.
    /// </summary>
    public ApplicationSelectionWindow()
    {
      // Initialize
      this.Applications = new ObservableCollection<VESourceCodeLocation>();
      this.DataContext = this;
      InitializeComponent();
    }

    /// <summary>
    /// Load applications
    /// </summary>
    /// <param name="applications">The applications.</param>
    public void Load(List<VESourceCodeLocation> applications)
    {
      // The bound collection keeps its instance and only its contents are replaced, so the combo
      // box binding stays attached.
      Applications.Clear();
      applications.ForEach(X => Applications.Add(X));
    }

    /// <summary>
    /// Orders the bt click.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
    private void OKBt_Click(object sender, RoutedEventArgs e)
    {
      // If SourceCodeSelected is null then no Code source is selected, so ask to choose one
      if (this.SourceCodeSelected == null)
      {
        // OK without a selection shows a message and keeps the dialog open.
        System.Windows.MessageBox.Show(this,
       TranslationManager.Instance.Translate("VEU_SelectApplication").ToString(),
       TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
       System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);
        return;
      }

      // When application is selected, close window and return a true result
      this.DialogResult = true;
    }

    /// <summary>
    /// Cancels button click.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
    private void CancelBt_Click(object sender, RoutedEventArgs e)
    {
      // Setting DialogResult closes the dialog and requires that it was opened with ShowDialog.
      this.DialogResult = false;
    }
  }
}
