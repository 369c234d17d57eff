/*
 * Edits either the engine's UI or its service performance configuration through two sliders, with
 * IsUIConfig choosing which one. When the control becomes visible, the chosen configuration is
 * copied into the sliders. When it is hidden, the slider values are copied back and saved, so Save
 * depends on _config having been set by an earlier LoadData.
 */
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UserControls
{
    public partial class UCAnalysisPerformance : UserControl
    {
        private VEAnalysePerformanceConfig _config;

        public UCAnalysisPerformance()
        {
            this.DataContext = this;
            InitializeComponent();
        }

        /// <summary>
        /// LoadData reads this each time it runs, so it must be set before the control is shown.
        /// </summary>
        public bool IsUIConfig { get; set; }

        public void LoadData()
        {
            VEEngine engine = WPFConsole.MainWindow.Controller.Engine;
            if (IsUIConfig)
            {
                _config = engine.Config.UIAnalysePerf;
            }
            else
            {
                _config = engine.Config.ServiceAnalysePerf;
            }

            this.TaskLimitSlider.Value = (double)_config.SimultaneousOperations;
            this.EntityMemoryLimitSlider.Value = (double)_config.MemoryEntitiesRecording;
        }

        public void Save()
        {
            // Convert.ToInt32 rounds to the nearest integer with ties to even, so a slider value
            // of 2.5 is stored as 2 and 3.5 as 4.
            _config.SimultaneousOperations = Convert.ToInt32(this.TaskLimitSlider.Value);
            _config.MemoryEntitiesRecording = Convert.ToInt64(this.EntityMemoryLimitSlider.Value);
            WPFConsole.MainWindow.Controller.Engine.Config.SavePerformanceConfig(_config);
        }

        private void UserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                this.LoadData();
            }
            else
            {
                this.Save();
            }
        }
    }
}
