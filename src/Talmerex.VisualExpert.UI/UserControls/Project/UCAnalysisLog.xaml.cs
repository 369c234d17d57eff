/*
 * Code-behind for a control that lists analysis log entries through LogInfo, with the control
 * itself as DataContext so the XAML can bind to it.
 */
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.UI.Globalization;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UserControls.Project
{
	/// <summary>
	/// Interaction logic for UCAnalysisLog.xaml
	/// </summary>
	public partial class UCAnalysisLog : UserControl
	{
		public List<Log> LogInfo { get; set; }

		public UCAnalysisLog()
		{
			InitializeComponent();
			DataContext = this;
		}
	}
}
