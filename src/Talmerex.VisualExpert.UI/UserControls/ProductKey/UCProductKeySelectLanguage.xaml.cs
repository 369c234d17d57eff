/*
 * Records the languages picked on the product-key request page in the main window's license
 * manager. Each button maps to one or two VELanguage values. The two choices that include
 * PowerBuilder also mark the request as a production licence.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Common;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.ProductKey
{
	/// <summary>
	/// Logique d'interaction pour UCProductKeySelectLanguage.xaml
	/// </summary>
	public partial class UCProductKeySelectLanguage : UserControl
	{
		/// <summary>
		/// Captured when the control is constructed; the cast throws if the main window is not a
		/// MainWindow.
		/// </summary>
		MainWindow Controller = (MainWindow)Application.Current.MainWindow;

		public UCProductKeySelectLanguage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A sender matching no button still calls SetLanguage, with an empty list.
		/// </summary>
		private void CommandButton_Click(object sender, RoutedEventArgs e)
		{
			List<VELanguage> lstLanguage = new List<VELanguage>();
			if (sender == cmdOracle) {
				lstLanguage.Add(VELanguage.Pl_Sql);
			} else if (sender == cmdPB) {
				lstLanguage.Add(VELanguage.PowerBuilder);
				Controller.LicenseManager.KeyRequesting.IsProductionLicence = true;
			} else if (sender == cmdTS) {
				lstLanguage.Add(VELanguage.SqlServer);
			} else if (sender == cmdPBAndOracle) {
				lstLanguage.Add(VELanguage.Pl_Sql);
				lstLanguage.Add(VELanguage.PowerBuilder);
				Controller.LicenseManager.KeyRequesting.IsProductionLicence = true;
			}
			Controller.LicenseManager.KeyRequesting.SetLanguage(lstLanguage);
		}
	}
}
