/*
 * Gives the notification view a view model generated by DevExpress ViewModelSource.
 */
namespace Talmerex.VisualExpert.UI.Views
{
    using DevExpress.Mvvm.POCO;
    using System.Windows.Controls;

    public partial class NotificationServiceView : UserControl
    {
        public NotificationServiceView()
        {
            // Set up the data context.
            var viewModel = ViewModelSource.Create<ViewModels.NotificationServiceViewModel>();
            // The view model is assigned before InitializeComponent, so XAML bindings find it as
            // soon as they are created.
            this.DataContext = viewModel;
            
            this.InitializeComponent();
        }
    }
}
