using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.UI.Globalization;

namespace Talmerex.VisualExpert.UI.UserControls.Database;

/// <summary>
/// Logique d'interaction pour AddDatabaseWindow.xaml.
/// </summary>
public partial class AddDatabaseWindow : Window
{
    /// <summary>
    /// Gets or sets the database name.
    /// </summary>
    /// <value>The database name.</value>
    public string DatabaseName { get; set; }

    /// <summary>
    /// Initializes a new instance of the AddDatabaseWindow class.
    /// </summary>
    public AddDatabaseWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Executes the btnok_ click action.
    /// </summary>
    /// <see cref="#btnok_Click(object, RoutedEventArgs)"/>
    private void btnok_Click(object sender, RoutedEventArgs e)
    {
        // IsNullOrEmpty does not trim, so only a truly empty box is refused. On refusal a
        // translated error is shown and the dialog stays open.
        if (!string.IsNullOrEmpty(this.txtDBName.Text))
        {
            // DatabaseName is assigned only on this path. After Cancel it keeps its prior value,
            // which is null for a new window.
            DatabaseName = this.txtDBName.Text;
            this.DialogResult = true;
        }
        else
        {
            MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_AddDBName").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }

    /// <summary>
    /// Executes the btncancel_ click action.
    /// </summary>
    /// <see cref="#btnCancel_Click(object, RoutedEventArgs)"/>
    private void btnCancel_Click(object sender, RoutedEventArgs e)
    {
        // Setting DialogResult closes the modal window.
        this.DialogResult = false;
    }
}
