/*
 * Records which version the user picks by clicking one of several command buttons. The click
 * handler maps the clicked button's Name to a System.Version and stores it in the public
 * VersionSelected field for callers to read. The control is its own DataContext, so XAML bindings
 * resolve against its members.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ActiproSoftware.Windows.Controls.Wizard;

namespace Talmerex.VisualExpert.UI.UserControls.PowerBuilder
{
    /// <summary>
    /// Logique d'interaction pour UCPBSelectionVersion.xaml
    /// </summary>
    public partial class UCPBSelectionVersion : UserControl
    {
        /// <summary>
        /// Stays null until a recognised button is clicked; after that it holds the most recent
        /// recognised choice.
        /// </summary>
        public Version VersionSelected;
        public UCPBSelectionVersion()
        {
            // Set before InitializeComponent so that bindings created while the XAML loads already
            // resolve against this control.
            this.DataContext = this;
            InitializeComponent();
            // Runs after InitializeComponent but has an empty body, so construction loads nothing
            // extra.
            LoadData();
        }

        private void LoadData()
        {
        }
        private void CommandSelect_Click(object sender, RoutedEventArgs e)
        {
            // The button's XAML Name, not its caption, selects the version.
            var buttonName = (sender as CommandButton).Name;
            switch (buttonName)
            {
                case "PB250":
                // The default button shares the 25.0 value with PB250.
                case "PBDefault":
                    VersionSelected = new Version(25, 00);
                    break;
                case "PB220":
                    VersionSelected = new Version(22, 00);
                    break;
                case "PB210":
                    VersionSelected = new Version(21, 00);
                    break;
                case "PB190":
                    VersionSelected = new Version(19, 0);
                    break;
                case "PB170":
                    VersionSelected = new Version(17, 0);
                    break;
                case "PB126":
                    VersionSelected = new Version(12, 6);
                    break;
                case "PB125":
                    VersionSelected = new Version(12, 5);
                    break;
                // Names ending in x map to minor version 0, so PB12x gives 12.0 while PB125 gives
                // 12.5.
                case "PB12x":
                    VersionSelected = new Version(12, 0);
                    break;
                case "PB115":
                    VersionSelected = new Version(11, 5);
                    break;
                case "PB11x":
                    VersionSelected = new Version(11, 0);
                    break;
                case "PB105":
                    VersionSelected = new Version(10, 5);
                    break;
                case "PB10x":
                    VersionSelected = new Version(10, 0);
                    break;
                case "PB9x":
                    VersionSelected = new Version(9, 0);
                    break;
                case "PB8x":
                    VersionSelected = new Version(8, 0);
                    break;
                case "PB7x":
                    VersionSelected = new Version(7, 0);
                    break;
                case "PB6x":
                    VersionSelected = new Version(6, 0);
                    break;
                case "PB5x":
                    VersionSelected = new Version(5, 0);
                    break;
                case "PB4x":
                    VersionSelected = new Version(4, 0);
                    break;
                // An unmatched name leaves VersionSelected at its previous value.
                default:
                    break;
            }
        }
    }
}
