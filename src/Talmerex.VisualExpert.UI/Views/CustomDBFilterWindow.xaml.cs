/*
 * Dialog that picks database owners for a CustomDBFilter, either starting empty or prefilled from
 * an existing filter. Both constructors fill Owners in ascending order before InitializeComponent.
 * On OK the current selection replaces CustomDBFilter.Owners. On Cancel a new filter becomes null,
 * while an edited one keeps its starting owners.
 */
using DevExpress.Utils.Extensions;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Views
{
    public partial class CustomDBFilterWindow : Window
    {
        /// <summary>
        /// Decides what Cancel leaves in CustomDBFilter: false gives null, true keeps the owners
        /// copied from the passed filter.
        /// </summary>
        private bool isEdit = false;
        public CustomDBFilter CustomDBFilter { get; set; }
        public ObservableCollection<string> Owners { get; set; }

        /// <summary>
        /// In new-filter mode, Owners keeps any duplicate names from ownerList, unlike the edit
        /// constructor.
        /// </summary>
        public CustomDBFilterWindow(List<string> ownerList)
        {
            this.CustomDBFilter = new CustomDBFilter();
            this.Owners = new ObservableCollection<string>();
            var ownerListAsc = ownerList.OrderBy(x => x);

            ownerListAsc.ForEach(x => Owners.Add(x));

            InitializeComponent();

            this.isEdit = false;
        }

        public CustomDBFilterWindow(List<string> ownerList, CustomDBFilter customDBFilter)
        {
            this.CustomDBFilter = new CustomDBFilter();
            this.Owners = new ObservableCollection<string>();
            var ownerListAsc = ownerList.OrderBy(x => x);

            ownerListAsc.ForEach(x =>
            {
                if (!this.Owners.Contains(x))
                {
                    this.Owners.Add(x);
                }
            });

            InitializeComponent();

            // Only reads customDBFilter. The window fills its own CustomDBFilter, so for example
            // [B, A, B] is stored as [B, A].
            foreach (var owner in customDBFilter.Owners)
            {
                this.cmbDBOwners.SelectedItems.Add(owner);

                if (!this.CustomDBFilter.Owners.Contains(owner))
                {
                    this.CustomDBFilter.Owners.Add(owner);
                }
            }
            this.isEdit = true;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clearing first drops owners that were preselected and then deselected.
                this.CustomDBFilter.Owners.Clear();
                var selecetedItems = this.cmbDBOwners.SelectedItems;
                foreach (string item in selecetedItems)
                {
                    this.CustomDBFilter.Owners.Add(item);
                }
                this.Close();
            }
            catch (Exception ex)
            {
                // If the failure happens before Close, it is logged and the window stays open.
                VETraceHelper.WriteException(ex);
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An edited filter keeps the constructor's copy, because only OK writes the
                // selection.
                if (!isEdit)
                {
                    this.CustomDBFilter = null;
                }

                this.Close();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
