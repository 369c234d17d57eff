/*
 * Lets the user pair active source code locations of the current project into source comparisons,
 * and remove pairings again. On load, the grid is filled with the project's stored comparisons.
 * Both combo boxes then offer only the active locations that no comparison uses yet. Add and
 * Delete update the grid, the project and both lists, then call ResetSourceAndTarget so the
 * project and the main window's comparison view reload. The two SelectionChanged handlers keep the
 * location chosen in one combo box out of the other box and give back the one it replaced. Engine
 * must be set before the control loads, or the lists stay empty.
 */
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UserControls.Project
{
	/// <summary>
	/// Interaction logic for UCCompareSources.xaml
	/// </summary>
	public partial class UCCompareSources : UserControl, INotifyPropertyChanged
	{
		private ObservableCollection<VESourceCodeLocation> sourceList;
		private ObservableCollection<VESourceCodeLocation> targetList;
		/// <summary>
		/// Active locations read at load time; remainingSourceLocations is a scratch list for the
		/// locations that are not yet paired.
		/// </summary>
		private List<VESourceCodeLocation> allSourceLocations;
		private List<VESourceCodeLocation> remainingSourceLocations;
		private VESourceCodeLocation selectedSource;
		private VESourceCodeLocation selectedTarget;

		public UCCompareSources()
		{
			SourceComparisons = new ObservableCollection<VESourceComparison>();
			SourceList = new ObservableCollection<VESourceCodeLocation>();
			TargetList = new ObservableCollection<VESourceCodeLocation>();
			InitializeComponent();
			// The grid is bound in code to the same collection that Add and Delete change, so it
			// updates without rebinding.
			gcSourceComparison.ItemsSource = SourceComparisons;
			remainingSourceLocations = new List<VESourceCodeLocation>();

		}

		public ObservableCollection<VESourceComparison> SourceComparisons { get; set; }

		public VEEngine Engine { get; set; }

		public ObservableCollection<VESourceCodeLocation> TargetList
		{
			get => targetList;
			set
			{
				targetList = value;
				OnPropertyChanged("TargetList");
			}
		}
		public ObservableCollection<VESourceCodeLocation> SourceList
		{
			get => sourceList;
			set
			{
				sourceList = value;
				OnPropertyChanged("SourceList");
			}
		}

		public VESourceCodeLocation SelectedSource
		{
			get => selectedSource;
			set
			{
				selectedSource = value;
				OnPropertyChanged("SelectedSource");
			}
		}

		public VESourceCodeLocation SelectedTarget
		{
			get => selectedTarget;
			set
			{
				selectedTarget = value;
				OnPropertyChanged("SelectedTarget");
			}
		}



		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
            try
            {
                if (this.Engine != null)
                {
                    SourceComparisons.Clear();
                    remainingSourceLocations.Clear();
                    SourceList.Clear();
                    TargetList.Clear();
                    var sclist = this.Engine.CurrentProject.GetAllSourceComparison();
                    sclist.ForEach(x => SourceComparisons.Add(x));

                    allSourceLocations = this.Engine.CurrentProject.GetAllSourceCodeLocations().Where(app => app.IsActive == true).ToList();
                    remainingSourceLocations.AddRange(allSourceLocations);

                    foreach (VESourceComparison item in sclist)
                    {
                        // Locations are matched by their own name plus their SourceLocation name,
                        // not by reference, and both sides of every stored pair are removed.
                        remainingSourceLocations.RemoveAll(x => x.Name == item.Source.Name && x.SourceLocation.Name == item.Source.SourceLocation.Name);
                        remainingSourceLocations.RemoveAll(x => x.Name == item.Target.Name && x.SourceLocation.Name == item.Target.SourceLocation.Name);
                    }

                    // Both combo boxes start from the same unpaired locations.
                    remainingSourceLocations.ForEach(x => SourceList.Add(x));
                    remainingSourceLocations.ForEach(x => TargetList.Add(x));
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

		public void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		private void btnAdd_Click(object sender, RoutedEventArgs e)
		{
            try
            {
                // A comparison needs both a source and a target; otherwise nothing happens.
                if (SelectedSource == null || SelectedTarget == null)
                    return;

                var source = new VESourceComparison();

                source.Source = SelectedSource;
                source.Target = SelectedTarget;

                source.Source_ProjectId = Engine.CurrentProject.Id;
                source.Target_ProjectId = Engine.CurrentProject.Id;

                SourceComparisons.Add(source);
                remainingSourceLocations.Clear();

                // Each list already lacks one side of the new pair because of the SelectionChanged
                // handlers, so removing the other side leaves only unpaired locations. With A to
                // E, source A and target B, SourceList is A,C,D,E and TargetList is B,C,D,E. The
                // counts are equal, so A is removed from the copy of SourceList, leaving C,D,E.
                if (SourceList.Count > TargetList.Count)
                {
                    remainingSourceLocations.AddRange(TargetList);
                    remainingSourceLocations.Remove(SelectedTarget);
                }
                else
                {
                    remainingSourceLocations.AddRange(SourceList);
                    remainingSourceLocations.Remove(SelectedSource);
                }

                SourceList.Clear();
                TargetList.Clear();

                remainingSourceLocations.ForEach(x => SourceList.Add(x));
                remainingSourceLocations.ForEach(x => TargetList.Add(x));

                // The pairing is stored in the project only after the lists are rebuilt;
                // ResetSourceAndTarget then reloads it.
                Engine.CurrentProject.AddSourceComparison(source);
                ResetSourceAndTarget();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

		public void ResetSourceAndTarget()
		{
			if (Engine != null && Engine.CurrentProject != null)
			{
				Engine.CurrentProject.SetSourceComparison();
				// The application's main window must be a WPFConsole.MainWindow, or main is null
				// and the next line throws; callers catch and trace this.
				var main = System.Windows.Application.Current.MainWindow as WPFConsole.MainWindow;
				main.CompareAnalysisVM.ResetSources();
			}
		}

		private void btnDelete_Click(object sender, RoutedEventArgs e)
		{
            try
            {
                // With no row selected, nothing is deleted.
                var item = gcSourceComparison.SelectedItem as VESourceComparison;
                if (item == null)
                    return;
                Engine.CurrentProject.DeleteSourceComparison(item);
                SourceComparisons.Remove(item);

                // Both freed locations go back into both lists, appended at the end rather than at
                // their earlier positions.
                SourceList.Add(item.Source);
                SourceList.Add(item.Target);
                TargetList.Add(item.Source);
                TargetList.Add(item.Target);
                ResetSourceAndTarget();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

		private void cmbTarget_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
            try
            {
                var cbx = sender as ComboBox;

                // A null selection, as when the lists are cleared, moves nothing.
                if (cbx.SelectedItem == null) return;

                // The chosen target can no longer be picked as source.
                SourceList.Remove(cbx.SelectedItem as VESourceCodeLocation);

                if (e.RemovedItems.Count > 0)
                {
                    for (int i = 0; i < e.RemovedItems.Count; i++)
                    {
                        VESourceCodeLocation item = e.RemovedItems[i] as VESourceCodeLocation;

                        // The previously chosen target goes back to SourceList, and the Contains
                        // check prevents duplicates.
                        if (!SourceList.Contains(item))
                        {
                            SourceList.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

		private void cmbSource_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
            try
            {
                var cbx = sender as ComboBox;

                if (cbx.SelectedItem == null) return;

                // Mirrors cmbTarget_SelectionChanged: the chosen source leaves TargetList, and the
                // replaced source returns to it.
                TargetList.Remove(cbx.SelectedItem as VESourceCodeLocation);

                if (e.RemovedItems.Count > 0)
                {
                    for (int i = 0; i < e.RemovedItems.Count; i++)
                    {
                        VESourceCodeLocation item = e.RemovedItems[i] as VESourceCodeLocation;
                        if (!TargetList.Contains(item))
                        {
                            TargetList.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
