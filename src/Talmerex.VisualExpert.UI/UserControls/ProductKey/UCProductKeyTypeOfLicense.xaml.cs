/*
 * Forwards the chosen licence type (express, trial or production) to the main window's key
 * request. The express option is collapsed in the constructor, so it cannot be clicked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Engine.Tools;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.ProductKey
{
	/// <summary>
	/// Logique d'interaction pour UCProductKeyTypeOfLicense.xaml
	/// </summary>
	public partial class UCProductKeyTypeOfLicense : UserControl
	{
		MainWindow Controller = (MainWindow)Application.Current.MainWindow;

		public UCProductKeyTypeOfLicense()
		{
			InitializeComponent();
			try {
				cmdradioExpressVersion.Visibility = Visibility.Collapsed;
			} catch (Exception ex) {
				// A failure here is only traced; the control is still created.
				VETraceHelper.WriteException(ex);
			}
		}

		private void cmdTrialProductionVersion_Click(object sender, RoutedEventArgs e)
		{
			// Each radio button shares this handler, and the sender picks the key type.
			if (sender == cmdradioExpressVersion) {
				Controller.LicenseManager.KeyRequesting.SetExpressKey();
			} else if (sender == cmdradioTrialVersion) {
				Controller.LicenseManager.KeyRequesting.SetTrialKey(false);
			} else if (sender == cmdradioProductionVersion) {
				Controller.LicenseManager.KeyRequesting.SetProductionKey();
			}
		}
	}
}
