using System;
using System.Windows;
using System.Windows.Controls;
using ActiproSoftware.Windows.Controls.Grids;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// The macro parameter window MacroManager opens (ShowMacroParameterWindows): the parameters of the
    /// macro in a property grid and a button that runs the macro with them
    /// (MacroManager.ExecuteMacroFromPropertyGridExecuteButton). Closing it marks it closed; the next call
    /// opens a new one.
    /// </summary>
    public class MacroPropertyGrid : Window
    {
        private readonly PropertyGrid propertyGrid = new PropertyGrid();

        public MacroPropertyGrid()
        {
            Width = 400;
            Height = 500;
            var runButton = new Button { Content = TranslationManager.Instance.Translate("VEU_Run"), Margin = new Thickness(5), HorizontalAlignment = HorizontalAlignment.Right };
            runButton.Click += RunButton_Click;
            var panel = new DockPanel();
            DockPanel.SetDock(runButton, Dock.Bottom);
            panel.Children.Add(runButton);
            panel.Children.Add(propertyGrid);
            Content = panel;
            Closed += (sender, e) => IsClosed = true;
        }

        public bool IsClosed { get; set; }

        /// <summary>The macro whose parameters are shown.</summary>
        public VEMacroUI TempMacro { get; private set; }

        public void SetMacro(VEMacroUI macro)
        {
            TempMacro = macro;
            Title = macro?.Macro?.Name;
            propertyGrid.DataObject = macro?.Macro?.Parameters;
        }

        public void Reset()
        {
            TempMacro = null;
            Title = string.Empty;
            propertyGrid.DataObject = null;
        }

        private void RunButton_Click(object sender, RoutedEventArgs e)
        {
            if (TempMacro != null)
                WPFConsole.MainWindow.Controller.MacroManager.ExecuteMacroFromPropertyGridExecuteButton(TempMacro);
        }
    }
}
