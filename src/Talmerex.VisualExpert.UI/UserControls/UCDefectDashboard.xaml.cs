/*
 * Shows a defect dashboard of counters, charts and a severity grid, and turns a click on any of
 * them into a filtered defect list shown in the same control. The constructor binds the control to
 * itself and hooks Loaded and Unloaded. Loaded fetches a VEDefectDashboard from
 * Controller.Engine.Defect, translates the severity labels and publishes the data, and Unloaded
 * clears it. Each click handler calls the filter overload of ViewDefectList, which builds a title
 * and a VEPagedQueryRequest. It then hands the request to the other overload, which flips
 * ShowDefectDashboard and ShowDefectList and hosts a new UCDefectsList until the back button flips
 * them again.
 */
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls
{
	/// <summary>
	///     Logique d'interaction pour UCDefectDashboard.xaml
	/// </summary>
	public partial class DefectDashboard : UserControl, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for DashboardData; it is null before the first load, after Unloaded, and
		/// when the engine returned nothing.
		/// </summary>
		private VEDefectDashboard dashboardData;

		/// <summary>
		/// The two view flags are set in opposite pairs by Loaded, both ViewDefectList paths and
		/// the back button, so after loading exactly one of them is true; before Loaded both are
		/// false.
		/// </summary>
		private bool showDefectList = false;
		private bool showDefectDashboard = false;

		/// <summary>
		/// Dashboard data to display.
		/// </summary>
		public VEDefectDashboard DashboardData 
		{ 
			get => dashboardData;
			// Besides DashboardData, the setter raises change notices for the four computed chart
			// properties because they read DashboardData and have no setters of their own; without
			// these notices, bindings to them would keep the values from the previous data.
			private set
			{ 
				dashboardData = value;
				OnPropertyChanged(nameof(DashboardData));
				OnPropertyChanged(nameof(MaxStatusValue));
				OnPropertyChanged(nameof(MaxAgingValue));
				OnPropertyChanged(nameof(MaxContainerScore));
				OnPropertyChanged(nameof(SeverityChartTotalDefects));
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the list of the defects is active.
		/// </summary>
		public bool ShowDefectList 
		{ 
			get => showDefectList;
			set 
			{ 
				showDefectList = value;
				OnPropertyChanged(nameof(ShowDefectList));
			} 
		}
		/// <summary>
		/// Gets or sets a value indicating whether the dashboard the defects is active.
		/// </summary>
		public bool ShowDefectDashboard 
		{ 
			get => showDefectDashboard;
			set
			{
				showDefectDashboard = value;
				OnPropertyChanged(nameof(ShowDefectDashboard));
			} 
		}

		public UCSourceCodeView SourceCodeView { get; private set; }

		#region Chart max value properties

		/// <summary>
		/// Largest ArgumentValue in the status chart, or 1 when there is no data or the chart is
		/// null or empty; the Any() check keeps Max from running on an empty sequence. Example:
		/// values 3, 10 and 4 give 10.
		/// </summary>
		public double MaxStatusValue
		{
			get => DashboardData?.StatusChart != null && DashboardData.StatusChart.Any() ? DashboardData.StatusChart.Max(item => item.ArgumentValue) : 1;
		}

		public double MaxAgingValue
		{
			// Same rule as MaxStatusValue, applied to the aging chart.
			get => DashboardData?.AgingChart != null && DashboardData.AgingChart.Any() ? DashboardData.AgingChart.Max(item => item.ArgumentValue) : 1;
		}

		public double MaxContainerScore
		{
			// Same rule, applied to the most-defective-container chart, whose entries are also the
			// targets of MostDefectiveContainer_Click.
			get => DashboardData?.MostDefectiveContainerChart != null && DashboardData.MostDefectiveContainerChart.Any() ? DashboardData.MostDefectiveContainerChart.Max(item => item.ArgumentValue) : 1;
		}

		/// <summary>
		/// Gets the total number of defects in the severity chart.
		/// </summary>
		public int SeverityChartTotalDefects
		{
			// Sums every severity entry; a null chart gives 0, and so does an empty one. Example:
			// entries 2, 5 and 0 give 7.
			get => DashboardData?.SeverityChart != null ? DashboardData.SeverityChart.Sum(item => item.ArgumentValue) : 0;
		}

		#endregion

		/// <summary>
		/// The application's main window cast to WPFConsole.MainWindow; every engine call in this
		/// control goes through it.
		/// </summary>
		public WPFConsole.MainWindow Controller { get; private set; }

		private bool isLoading = false;

		public DefectDashboard()
		{
			InitializeComponent();
			// Binding to itself lets the XAML reach DashboardData, the chart maxima and the view
			// flags directly.
			DataContext = this;
			// The cast throws if the application's main window is of another type, so the control
			// can only be built inside that window.
			Controller = (MainWindow)Application.Current.MainWindow;

			Loaded += DefectDashboard_Loaded;
			Unloaded += DefectDashboard_Unloaded;
		}

		/// <summary>
		/// Event is triggered when control <see cref="DefectDashboard"/> is loaded.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DefectDashboard_Loaded(object sender, RoutedEventArgs e)
		{
			// Each load returns to the dashboard view and drops any list that is still hosted, so
			// a reload never shows an old list.
			ShowDefectList = false;
			defectListGrid.Children.Clear();

			ShowDefectDashboard = true;
			LoadDetails();

			// The enclosing UCSourceCodeView is found only after loading, once the visual tree
			// exists; it may be null, and every later use checks for that.
			this.SourceCodeView = Helper.FindVisualParent<UCSourceCodeView>(this);
		}

		/// <summary>
		/// Fetches the dashboard data and publishes it; on a null result it returns early and
		/// leaves the current DashboardData unchanged, and on an exception it logs and keeps the
		/// old data.
		/// </summary>
		private void LoadDetails()
		{
			try
			{
				this.isLoading = true;
				VEDefectDashboard defectDashboardData = Controller.Engine.Defect.GetDefectDashboardData();
				if (defectDashboardData == null) { return; }

				if (defectDashboardData?.SeverityChart != null)
				{
					foreach (VEChart<int> item in defectDashboardData.SeverityChart)
					{
						if (!item.ArgumentName.IsNullOrEmpty())
						{
							// Severity names are replaced in place by their translations, e.g.
							// "Critical" is looked up under the key
							// "VEU_Defect_Severity_Critical". Afterwards the names no longer parse
							// as enum values, which is why SeverityChart_Click maps a clicked
							// point to a severity by position.
							string tooltip = "VEU_Defect_Severity_" + item.ArgumentName;
							item.ArgumentName = TranslationManager.Instance.Translate(tooltip).ToString();
						}
					}
				}

				DashboardData = defectDashboardData;
				OnPropertyChanged(nameof(DashboardData));
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			finally
			{
				this.isLoading = false;
			}
		}

		/// <summary>
		/// Event is triggered when control <see cref="DefectDashboard"/> is unloaded.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DefectDashboard_Unloaded(object sender, RoutedEventArgs e)
		{
			UnloadDetails();
		}

		/// <summary>
		/// Setting null goes through the setter, so the chart maxima fall back to 1 and the
		/// severity total to 0 in the bindings.
		/// </summary>
		private void UnloadDetails()
		{
			// Clear grids.
			DashboardData = null;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged for the given name; with no subscriber nothing happens.
		/// </summary>
		public void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// A legend entry names its series in the panel's Tag; a click toggles that series and dims
		/// the entry to 45% opacity while the series is hidden. Unknown tags return without marking
		/// the event handled.
		/// </summary>
		private void Legend_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			if (sender is not StackPanel panel) return;
			string seriesName = panel.Tag?.ToString();
			if (string.IsNullOrEmpty(seriesName)) return;

			LineSeries2D series = seriesName switch
			{
				"New" => newSeries,
				"Open" => openSeries,
				"Resolved" => resolvedSeries,
				"Critical" => criticalSeries,
				"Major" => majorSeries,
				_ => null
			};

			if (series == null) return;
			series.Visible = !series.Visible;
			panel.Opacity = series.Visible ? 1.0 : 0.45;
			e.Handled = true;
		}

		private void ProgressBar_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				// Any failure of the animation helper is logged and swallowed so it cannot break
				// loading.
				ProgressBarHelper.ProgressBarAnimationCollapsed(sender as ProgressBar);
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Switches to list mode, hides the host's print button and shows a fresh UCDefectsList for
		/// the request, replacing any list already hosted.
		/// </summary>
		private void ViewDefectList(VEPagedQueryRequest queryRequest)
		{
			try
			{
				ShowDefectDashboard = false;
				ShowDefectList = true;
				if (SourceCodeView != null)
				{
					this.SourceCodeView.btnPrint.Visibility = Visibility.Hidden;
				}

				// 700 is the fallback height; when the control has a parent and a source code view
				// was found, the list takes that view's current ActualHeight.
				defectListGridMain.Height = 700;
				if (this.Parent != null && this.SourceCodeView != null)
				{
					// The 700 height above is only kept when Parent or SourceCodeView is null.
					defectListGridMain.Height = (this.SourceCodeView).ActualHeight;
				}

				UCDefectsList ucDefectsList = new UCDefectsList(queryRequest);
				defectListGrid.Children.Clear();
				defectListGrid.Children.Add(ucDefectsList);
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Returns to the dashboard and discards the hosted list; the dashboard data is not fetched
		/// again, so the counters stay as they were loaded.
		/// </summary>
		private void btnGoToDashboard_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				this.ShowDefectDashboard = true;
				this.ShowDefectList = false;
				
				defectListGrid.Children.Clear();
				if (SourceCodeView != null)
				{
					SourceCodeView.btnPrint.Visibility = Visibility.Visible;
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Opens the defect list corresponding to the specified filter, statuses, severities, and types.
		/// Filters the request based on the defect filter scope, if provided.
		/// </summary>
		private void ViewDefectList(VEDefectFilterScope? filter, List<VEDefectStatus> statuses = null, List<VERuleImpactLevel> severities = null, List<VERuleType> types = null, VEDefectAging? aging = null, string parserId = null)
		{
			// The title is chosen by precedence: aging range, then container name, then the
			// AssignedToMe filter, then severity with type, severity, type, status, the "new"
			// prefix alone, and finally the filter name.
			string title = null;
			if (aging != null)
			{
				title = string.Format(TranslationManager.Instance.Translate("VEU_Defect_DashboardName_Aging").ToString(), VEDefectHelper.GetTranslatedDefectAging(aging.Value));
			}
			else if (!parserId.IsNullOrEmpty())
			{
				// With no completed analysis or a missing item, the filter-based title below is
				// used instead.
				Analyse analyse = Controller.Engine.CurrentProject.GetLastAnalyseCompleted();
				// The container is looked up in the last completed analysis; if there is none or
				// no item matches, title stays null and the filter-based rules below decide it.
				VEItemUI veItem = analyse != null ? Controller.Engine.CurrentProject.GetVeItemByParserId(parserId, analyse.Id) : null;
				if (veItem != null)
				{
					title = string.Format(TranslationManager.Instance.Translate("VEU_Defect_DashboardName_Container").ToString(), veItem.FullName);
				}
			}

			if (title.IsNullOrEmpty())
			{
				string newTitle = null;

				if (filter is VEDefectFilterScope.NewDefects)
				{
					// For NewDefects the translated "new" word plus a space prefixes any severity,
					// type or status title. Example: NewBugDefects_Clicked gives newTitle + Type
					// template formatted with "Bug".
					newTitle = TranslationManager.Instance.Translate("VEU_Defect_DashboardName_New").ToString() + " ";
				}

				if (filter is VEDefectFilterScope.AssignedToMe)
				{
					title = string.Format(TranslationManager.Instance.Translate("VEU_Defect_DashboardName_Filter").ToString(), filter);
				}

				if (title.IsNullOrEmpty())
				{
					string typeNames = null, severityNames = null, statusNames = null;
					string conj = TranslationManager.Instance.Translate("VEU_String_Conjunction").ToString();
					string separator = TranslationManager.Instance.Translate("VEU_String_Separator").ToString();

					if (!types.IsNullOrEmpty())
					{
						// Enum names are joined with the translated separator and conjunction,
						// producing one phrase per category.
						typeNames = VECommonHelper.ConvertListToString(types.Select(x => x.ToString()).ToList(), separator, conj);
					}

					if (!severities.IsNullOrEmpty())
					{
						severityNames = VECommonHelper.ConvertListToString(severities.Select(x => x.ToString()).ToList(), separator, conj);
					}

					if (!statuses.IsNullOrEmpty())
					{
						statusNames = VECommonHelper.ConvertListToString(statuses.Select(x => x.ToString()).ToList(), separator, conj);
					}

					if (!severityNames.IsNullOrEmpty() && !typeNames.IsNullOrEmpty())
					{
						title = newTitle + string.Format(TranslationManager.Instance.Translate("VEU_Defect_DashboardName_SeverityType").ToString(), severityNames, typeNames);
					}
					else if (!severityNames.IsNullOrEmpty())
					{
						title = newTitle + string.Format(TranslationManager.Instance.Translate("VEU_Defect_DashboardName_Severity").ToString(), severityNames);
					}
					else if (!typeNames.IsNullOrEmpty())
					{
						title = newTitle + string.Format(TranslationManager.Instance.Translate("VEU_Defect_DashboardName_Type").ToString(), typeNames);
					}
					else if(!statuses.IsNullOrEmpty())
					{
						// The status branch tests statuses rather than statusNames; both are
						// non-empty together because statusNames is built whenever statuses has
						// items.
						title = newTitle + string.Format(TranslationManager.Instance.Translate("VEU_Defect_DashboardName_Status").ToString(), statusNames);
					}
					else if (!newTitle.IsNullOrEmpty())
                    {
						// Reached for NewDefects with no severities, types or statuses: the "new"
						// word itself fills the status template.
						title = string.Format(TranslationManager.Instance.Translate("VEU_Defect_DashboardName_Status").ToString(), newTitle);
					}
					else if (title.IsNullOrEmpty())
					{
						// Last fallback: the enum name of the filter in the filter template; a
						// null filter formats as an empty string.
						title = string.Format(TranslationManager.Instance.Translate("VEU_Defect_DashboardName_Filter").ToString(), filter);
					}
				}
			}

			txtdefectListTitle.Text = title;

			VEPagedQueryRequest queryRequest = new VEPagedQueryRequest();

			// Filter of Status, Severity or Type.
			if (filter != null)
			{
				// With a scope given, both lists are made non-null so the AddRange calls below can
				// append to them.
				if (statuses == null)     statuses = new List<VEDefectStatus>();
				if (severities == null)   severities = new List<VERuleImpactLevel>();

				switch (filter)
				{
					case VEDefectFilterScope.RecentlyUpdated:
						// RecentlyUpdated adds no date condition here; it only restricts the list
						// to the engine's active statuses, on top of any severities or types
						// passed in.
						statuses.AddRange(Controller.Engine.Defect.ActiveDefectStatus);
						break;

					case VEDefectFilterScope.NewDefects:
						// A NewDefects request whose first status is Resolved matches defects
						// resolved in the last completed analysis; any other request matches
						// defects detected in it. With no completed analysis the value is 0.
						// Example: NewResolvedDefects_Clicked yields ResolvedAnalysisId = last id,
						// plus StatusEnum = Resolved below.
						string field = statuses != null && statuses.FirstOrDefault() == VEDefectStatus.Resolved
							? nameof(VEDefect.ResolvedAnalysisId)
							: nameof(VEDefect.DetectedAnalysisId);

						queryRequest.AddFilter(new VEFilterField
						{
							Field = field,
							Operator = VEFilterOperator.Equal,
							Value = Controller.Engine.CurrentProject.GetLastAnalyseCompleted()?.Id ?? 0
						});
						break;

					case VEDefectFilterScope.AssignedToMe:
						// Matches every defect that has any TaskId; the shown code does not
						// compare it with the current user.
						queryRequest.AddFilter(new VEFilterField
						{
							Field = nameof(VEDefect.TaskId),
							Operator = VEFilterOperator.NotEqual,
							Value = null
						});
						break;
					case VEDefectFilterScope.Unassigned:
						queryRequest.AddFilter(new VEFilterField
						{
							Field = nameof(VEDefect.TaskId),
							Operator = VEFilterOperator.Equal,
							Value = null
						});
						break;
					case VEDefectFilterScope.Cover:
						// Keeps defects updated since midnight two days before today, e.g. any
						// time from Monday 00:00 when opened on Wednesday.
						queryRequest.AddFilter(new VEFilterField
						{
							Field = nameof(VEDefect.UpdatedDate),
							Operator = VEFilterOperator.GreaterThanOrEqual,
							Value = DateTime.Now.Date.AddDays(-2)
						});
						break;
					case VEDefectFilterScope.CriticalMajor:
					case VEDefectFilterScope.Bug:
					case VEDefectFilterScope.Security:
						statuses.AddRange(Controller.Engine.Defect.ActiveDefectStatus);
						break;
				}
			}

			// One value uses Equal with the bare item and several use In with the whole list.
			// Example: {Resolved} gives StatusEnum Equal Resolved, while two statuses give
			// StatusEnum In [both]. The same rule applies to severities and types.
			if (!statuses.IsNullOrEmpty())
			{
				queryRequest.AddFilter(new VEFilterField
				{
					Field = nameof(VEDefect.StatusEnum),
					Operator = statuses.Count == 1 ? VEFilterOperator.Equal : VEFilterOperator.In,
					Value = statuses.Count == 1 ? statuses[0] : statuses
				});
			}

			if (!severities.IsNullOrEmpty())
			{
				queryRequest.AddFilter(new VEFilterField
				{
					Field = nameof(VEDefect.SeverityEnum),
					Operator = severities.Count == 1 ? VEFilterOperator.Equal : VEFilterOperator.In,
					Value = severities.Count == 1 ? severities[0] : severities
				});
			}

			if(!types.IsNullOrEmpty())
            {
				queryRequest.AddFilter(new VEFilterField
				{
					Field = nameof(VEDefect.TypeEnum),
					Operator = types.Count == 1 ? VEFilterOperator.Equal : VEFilterOperator.In,
					Value = types.Count == 1 ? types[0] : types
				});
			}

			if(aging != null)
            {
				(DateTime startDate, DateTime endDate) = VEDefectHelper.GetDefectAgingDates(aging.Value);

				if (startDate != DateTime.MinValue)
				{
					queryRequest.AddFilter(new VEFilterField
					{
						Field = nameof(VEDefect.CreatedDate),
						Operator = VEFilterOperator.GreaterThanOrEqual,
						Value = startDate
					});
				}

				if (endDate != DateTime.MaxValue)
				{
					queryRequest.AddFilter(new VEFilterField
					{
						Field = nameof(VEDefect.CreatedDate),
						Operator = VEFilterOperator.LessThanOrEqual,
						Value = endDate
					});
				}
			}

			 if(!parserId.IsNullOrEmpty())
            {
				// The container restriction comes as a ready-made filter group built from the
				// parser id.
				queryRequest.AddFilter(VEDefectHelper.GetParserFilterGroup(parserId));
			}

			ViewDefectList(queryRequest);
		}

		private void ActiveDefects_Clicked(object sender, MouseButtonEventArgs e)
		{
			try
			{
				// The RecentlyUpdated scope restricts this list to active statuses, with no other
				// condition.
				ViewDefectList(filter: VEDefectFilterScope.RecentlyUpdated);
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		private void CriticalMajorDefects_Clicked(object sender, MouseButtonEventArgs e)
		{
			try
			{
				ViewDefectList(filter: VEDefectFilterScope.RecentlyUpdated, severities: Controller.Engine.Defect.CriticalMajorDefect);
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		private void NewCriticalMajorDefects_Clicked(object sender, MouseButtonEventArgs e)
		{
			try
			{
				// The New* handlers open a list only when the matching counter is positive; if
				// DashboardData is null, the NullReferenceException is caught and logged.
				if (this.DashboardData.NewCriticalMajorDefects > 0)
				{
					ViewDefectList(filter: VEDefectFilterScope.NewDefects, severities: Controller.Engine.Defect.CriticalMajorDefect);
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		private void NewDefects_Clicked(object sender, MouseButtonEventArgs e)
        {
			try
			{
				ViewDefectList(filter: VEDefectFilterScope.NewDefects);
			}
            catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		private void BugDefects_Clicked(object sender, MouseButtonEventArgs e)
		{
			try
			{
				ViewDefectList(filter: VEDefectFilterScope.RecentlyUpdated, types: new List<VERuleType> { VERuleType.Bug } );
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		private void NewBugDefects_Clicked(object sender, MouseButtonEventArgs e)
		{
			try
			{
				if (this.DashboardData.NewBugs > 0)
				{
					ViewDefectList(filter: VEDefectFilterScope.NewDefects, types: new List<VERuleType> { VERuleType.Bug } );
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}
		private void VulnerabilityDefects_Clicked(object sender, MouseButtonEventArgs e)
		{
			try
			{
				ViewDefectList(filter: VEDefectFilterScope.RecentlyUpdated, types: new List<VERuleType> { VERuleType.Vulnerability });
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}
		private void NewVulnerabilityDefects_Clicked(object sender, MouseButtonEventArgs e)
		{
			try
			{
				if (this.DashboardData.NewVulnerabilities > 0)
				{
					ViewDefectList(filter: VEDefectFilterScope.NewDefects, types: new List<VERuleType> { VERuleType.Vulnerability });
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		private void AssignedDefects_Clicked(object sender, MouseButtonEventArgs e)
		{
			try
			{
				// Passes the engine's active statuses as the status filter and adds TaskId not
				// null through the AssignedToMe scope; the title uses the filter template with
				// "AssignedToMe".
				ViewDefectList(filter: VEDefectFilterScope.AssignedToMe, statuses: Controller.Engine.Defect.ActiveDefectStatus);
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		private void ResolvedDefects_Clicked(object sender, MouseButtonEventArgs e)
		{
			try
			{
				// With no scope, the only condition is StatusEnum equal to Resolved, and the title
				// comes from the status template.
				ViewDefectList(filter: null, statuses: new List<VEDefectStatus> { VEDefectStatus.Resolved });
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		private void NewResolvedDefects_Clicked(object sender, MouseButtonEventArgs e)
		{
			try
			{
				if (this.DashboardData.ResolvedDefectsInAnalysis > 0)
				{
					ViewDefectList(filter: VEDefectFilterScope.NewDefects, statuses: new List<VEDefectStatus> { VEDefectStatus.Resolved } );
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// The legend Tag must be a VERuleImpactLevel name; anything else is ignored. Unlike the
		/// counter handlers, this one has no try/catch.
		/// </summary>
		private void SeverityChartLegend_Click(object sender, MouseButtonEventArgs e)
		{
			if (sender is not StackPanel panel) return;
			string tag = panel.Tag?.ToString();
			
			if(Enum.TryParse(tag, out VERuleImpactLevel severity))
			{
				ViewDefectList(VEDefectFilterScope.RecentlyUpdated, severities: new List<VERuleImpactLevel> { severity });
			}
		}

		/// <summary>
		/// Click on a severity chart segment opens the defect list for that severity.
		/// </summary>
		private void SeverityChart_Click(object sender, MouseButtonEventArgs e)
		{
			if (sender is not ChartControl chart) return;

			ChartHitInfo hitInfo = chart.CalcHitInfo(e.GetPosition(chart));
			if (!hitInfo.InSeriesPoint || hitInfo.SeriesPoint == null) return;

			// Find the argument name for the clicked series point.
			string argumentName = hitInfo.SeriesPoint.Argument;
			// The hit argument is compared with the translated names that LoadDetails wrote back
			// into the chart data.
			VEChart<int> clickedItem = DashboardData.SeverityChart.FirstOrDefault(x => x.ArgumentName == argumentName);
			if (clickedItem == null) return;

			// Find its index in the source list to map back to the VERuleImpactLevel enum.
			int index = DashboardData.SeverityChart.IndexOf(clickedItem);
			if (index < 0) return;

			// Maps the chart position to the enum's declaration order, e.g. the third chart entry
			// opens the third VERuleImpactLevel value. This holds only while the chart lists its
			// severities in that order, and entries past the enum's length are ignored.
			VERuleImpactLevel[] severities = Enum.GetValues<VERuleImpactLevel>();
			if (index >= severities.Length) return;

			VERuleImpactLevel severity = severities[index];
			ViewDefectList(VEDefectFilterScope.RecentlyUpdated, severities: new List<VERuleImpactLevel> { severity });
		}

		/// <summary>
		/// Changes the cursor to a hand pointer when the mouse hovers over a clickable segment of the severity chart.
		/// Reverts to the default arrow otherwise.
		/// </summary>
		private void SeverityChart_MouseMove(object sender, MouseEventArgs e)
		{
			if (sender is not ChartControl chart) return;

			ChartHitInfo hitInfo = chart.CalcHitInfo(e.GetPosition(chart));
			// The hand cursor appears over any series point, matching the points that
			// SeverityChart_Click accepts.
			chart.Cursor = hitInfo.InSeriesPoint ? Cursors.Hand : Cursors.Arrow;
		}

		/// <summary>
		/// Restores default cursor when mouse leaves a chart.
		/// </summary>
		private void Chart_MouseLeave(object sender, MouseEventArgs e)
		{
			if (sender is ChartControl chart) chart.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Click on a status chart bar or axis label opens the defect list for that status.
		/// </summary>
		private void StatusChart_Click(object sender, MouseButtonEventArgs e)
		{
			// A click on any series point or on an axis label yields an argument, which must parse
			// as a VEDefectStatus name, so the status chart's arguments are not translated the way
			// severity names are.
			if (sender is not ChartControl chart) return;

			Point mousePosition = e.GetPosition(chart);
			ChartHitInfo hitInfo = chart.CalcHitInfo(mousePosition);
			string argumentName = null;

			if (hitInfo.InSeriesPoint && hitInfo.SeriesPoint != null && hitInfo.Series == defectStatusSeries)
			{
				argumentName = hitInfo.SeriesPoint.Argument;
			}
			else if (hitInfo.InSeriesPoint && hitInfo.SeriesPoint != null)
			{
				argumentName = hitInfo.SeriesPoint.Argument;
			}
			else if (hitInfo.InAxisLabel && chart.Diagram is XYDiagram2D diag)
			{
				argumentName = GetStatusArgumentFromAxisLabel(diag, mousePosition);
			}

			if (!argumentName.IsNullOrEmpty() && Enum.TryParse(argumentName, out VEDefectStatus status))
			{
				ViewDefectList(null, statuses: new List<VEDefectStatus> { status });
			}
		}

		/// <summary>
		/// Gets the status argument name corresponding to the Y position of an axis label.
		/// </summary>
		private string GetStatusArgumentFromAxisLabel(XYDiagram2D diagram, Point mousePosition)
		{
			// Finds the argument under an axis label by projecting the first bar to screen space,
			// keeping its X and the mouse's Y, and converting back to diagram coordinates. Because
			// only Y varies, arguments must lie along the vertical axis. It returns null when the
			// series is empty or the point falls outside the diagram.
			if (defectStatusSeries.Points.Count == 0) return null;

			// Use the first series point to obtain its coordinate reference point (diagram plane).
			SeriesPoint firstPoint = defectStatusSeries.Points[0];
			Point referencePoint = diagram.DiagramToPoint(firstPoint.Argument, firstPoint.Value).Point;

			// Create a synthetic point located on the axis, with the same Y as the mouse.
			Point syntheticPoint = new Point(referencePoint.X, mousePosition.Y);
			DiagramCoordinates diagramCoordinates = diagram.PointToDiagram(syntheticPoint);

			if (diagramCoordinates.IsEmpty) return null;

			return diagramCoordinates.QualitativeArgument;
		}

		/// <summary>
		/// Changes the cursor to a hand pointer when the mouse hovers over a clickable bar segment or axis label.
		/// Reverts to the default arrow otherwise.
		/// </summary>
		private void StatusChart_MouseMove(object sender, MouseEventArgs e)
		{
			if (sender is not ChartControl chart) return;

			Point mousePosition = e.GetPosition(chart);
			ChartHitInfo hitInfo = chart.CalcHitInfo(mousePosition);

			// The hand cursor only shows over points of defectStatusSeries or axis labels, while
			// StatusChart_Click also accepts points of any other series.
			bool isBar = hitInfo.InSeriesPoint && hitInfo.SeriesPoint != null && hitInfo.Series == defectStatusSeries;
			bool isAxisLabel = hitInfo.InAxisLabel;

			chart.Cursor = (isBar || isAxisLabel) ? Cursors.Hand : Cursors.Arrow;
		}

		/// <summary>
		/// Click on a cell of the severity grid opens the defect list filtered by the clicked severity column
		/// and by the defect type of the row. Clicking a column header opens the defect list filtered by that severity.
		/// </summary>
		private void SeverityGrid_Click(object sender, MouseButtonEventArgs e)
		{
			// A header click filters by severity alone, with no scope. A cell click adds the row's
			// type, parsed case-insensitively from its DefectType cell. The RecentlyUpdated scope,
			// meaning active statuses, applies everywhere except the DefectType column, which
			// lists the type under every status.
			if (sender is not TableView view) return;

			var originalSource = e.OriginalSource as DependencyObject;
			if (originalSource == null) return;

			var hitInfo = view.CalcHitInfo(originalSource);
			if (!SeverityGridIsClickable(hitInfo)) return;

			VEDefectFilterScope? filter = null;
			List<VERuleType> types = null;
			List<VERuleImpactLevel> severities=null;
			switch (hitInfo.Column.FieldName)
			{
				case "CriticalDefects":
					severities = new List<VERuleImpactLevel>() { VERuleImpactLevel.Critical };
					break;
				case "MajorDefects":
					severities = new List<VERuleImpactLevel>() { VERuleImpactLevel.Major };
					break;
				case "OtherDefects":
					// The "other" column covers the three remaining levels together, so its filter
					// becomes an In condition.
					severities = new List<VERuleImpactLevel>() { VERuleImpactLevel.Minor, VERuleImpactLevel.Hint, VERuleImpactLevel.Information };
					break;
			}

			if (!hitInfo.InColumnHeader)
			{
				filter = hitInfo.Column.FieldName == "DefectType" ? null : VEDefectFilterScope.RecentlyUpdated;
				var defectTypeText = SeverityGrid.GetCellValue(hitInfo.RowHandle, "DefectType")?.ToString();
				// If the row's DefectType text is not a VERuleType name, no type filter is added
				// and the list is limited by severity only, or not at all for the TotalDefects
				// column.
				if (Enum.TryParse(defectTypeText, true, out VERuleType parsedType))
				{
					types = new List<VERuleType> { parsedType };
				}
			}

			ViewDefectList(filter, null, severities, types, null);
		}

		/// <summary>
		/// Changes the cursor to a hand pointer when the mouse hovers over a clickable cell of the severity grid
		/// (any count cell, or any severity column header — except TotalDefects, which isn't a defect count). Reverts to the default arrow otherwise.
		/// </summary>
		private void SeverityGrid_MouseMove(object sender, MouseEventArgs e)
		{
			if (sender is not TableView view) return;
			var originalSource = e.OriginalSource as DependencyObject;
			if (originalSource == null) return;

			var hitInfo = view.CalcHitInfo(originalSource);
			var isClickable = SeverityGridIsClickable(hitInfo);

			view.Cursor = isClickable ? Cursors.Hand : Cursors.Arrow;
		}

		/// <summary>
		/// Cells count as clickable unless the row handle is int.MinValue (an invalid row in
		/// DevExpress grids) or the cell is the DefectType cell of row handle 5. Headers count
		/// unless they belong to the DefectType or TotalDefects columns.
		/// </summary>
		private static bool SeverityGridIsClickable(TableViewHitInfo hitInfo)
		{
			bool value = false;
			if (hitInfo.InRowCell && hitInfo.Column != null && hitInfo.RowHandle != int.MinValue && (hitInfo.Column.FieldName != "DefectType" || hitInfo.RowHandle != 5))
			{
				value = true;
			}

			if (hitInfo.InColumnHeader && hitInfo.Column != null && hitInfo.Column.FieldName != "DefectType" && hitInfo.Column.FieldName != "TotalDefects")
			{
				value = true;
			}

			return value;
		}

		/// <summary>
		/// Restores the default cursor when the mouse leaves the severity grid.
		/// </summary>
		private void SeverityGrid_MouseLeave(object sender, MouseEventArgs e)
		{
			if (sender is TableView view) view.Cursor = Cursors.Arrow;
		} 
		#region Age Detail Callbacks

		private void Aging_Click(object sender, MouseButtonEventArgs e)
		{
			if (sender is not FrameworkElement element) return;
			// Each aging bar's DataContext is its VEChart<int> entry, whose ArgumentName must be a
			// VEDefectAging name, matched case-insensitively.
			VEChart<int> item = element.DataContext as VEChart<int>;
			if (item == null) return;

			string ageCategory = item.ArgumentName;
			if (string.IsNullOrWhiteSpace(ageCategory)) return;

			if (Enum.TryParse(ageCategory, ignoreCase: true, out VEDefectAging aging))
			{
				// Produces the aging title, the active-status filter from RecentlyUpdated and the
				// CreatedDate range for that aging bucket.
				ViewDefectList(VEDefectFilterScope.RecentlyUpdated, aging: aging);
			}
		}

		#endregion

		#region Code Container Defect Callbacks

		/// <summary>
		/// Shows the active defect list of a container.
		/// </summary>
		private void MostDefectiveContainer_Click(object sender, MouseButtonEventArgs e)
		{
			if (sender is not FrameworkElement element) return;
			VEChart<int> item = element.DataContext as VEChart<int>;
			if (item == null) return;

			// For this chart ArgumentName holds a parser id, which both titles the list with the
			// container's full name and builds the container filter.
			string parserId = item.ArgumentName;

			if (!parserId.IsNullOrEmpty())
			{
				ViewDefectList(VEDefectFilterScope.RecentlyUpdated, null, parserId: parserId);
			}
		}

		#endregion
	}
}
