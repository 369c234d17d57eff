/*
 * Lets the user pick a diagram zoom percentage, either from three preset radio buttons or a spin
 * editor bounded by the slider's frequency range, and writes it back to the slider on OK. The
 * constructor takes the view model shared by the main window, seeds it with the slider's current
 * percentage and sets the editor limits. After that, radio clicks write a preset into the view
 * model, and spin edits re-sync the radio buttons. OK saves the preference and converts the
 * percentage back to a zoom factor on the slider view model; Cancel just closes.
 */
using DevExpress.Xpf.Editors;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Diagram;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for VEDiagramZoomSettings.xaml
    /// </summary>
    public partial class VEDiagramZoomSettings : Window
    {
        /// <summary>
        /// Shared with the main window, so values set here are visible there even if the dialog is
        /// cancelled.
        /// </summary>
        public DiagramZoomSettingsViewModel DiagramZoomSettingsVM { get; set; }
        VEDiagramSliderViewModel SliderVM { get; set; }
        public VEDiagramZoomSettings(VEDiagramSliderViewModel sliderVM)
        {
            // The title is translated before InitializeComponent runs.
            Title = TranslationManager.Instance.Translate("VEDiagramZoomSettingView_Title").ToString();

            InitializeComponent();
            try
           {
                // The main window is cast with "as", so any other main window type gives null and
                // the next line throws into the catch below, which only logs it.
                DiagramZoomSettingsVM = (Application.Current.MainWindow as WPFConsole.MainWindow).DiagramZoomSettingsVM;

                SliderVM = sliderVM;
                // Seeds the dialog with the slider's current zoom, so it opens on the value
                // already in use.
                DiagramZoomSettingsVM.DiagramZoomPercentage = sliderVM.DiagramZoomFactorPercentage ;
                DataContext = DiagramZoomSettingsVM;

                // The limits and step come from slider frequencies turned into percentages, so the
                // editor can only reach values the slider can also show.
                spinEdit.MaxValue = Convert.ToDecimal(DiagramHelper.ConvertToPercentage(SliderVM.DiagramMaximumFrequency));
                spinEdit.MinValue = Convert.ToDecimal(DiagramHelper.ConvertToPercentage(SliderVM.DiagramMinimumFrequency));
                spinEdit.Increment = Convert.ToDecimal(DiagramHelper.ConvertToPercentage(SliderVM.DiagramTickFrequency));

                // The translated text gets the minimum as its first format argument and the
                // maximum as its second.
                txtZoomPaercentageRange.Text = string.Format(Convert.ToString(TranslationManager.Instance.Translate("VEDiagramZoomSettingView_ZoomPercentageRange")), spinEdit.MinValue,spinEdit.MaxValue);

                ckbRememberPreference.IsChecked = DiagramZoomSettingsVM.RememberZoomPreference;

                // Marks the matching preset, or none, for the starting zoom.
                SetRadioButtonCheckBaseonPercentage(SliderVM.DiagramZoomFactorPercentage);
        }
            catch (Exception ex)
            {
                Engine.Tools.VETraceHelper.WriteException(ex);
            }
        }
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DiagramZoomSettingsVM.RememberZoomPreference = ckbRememberPreference.IsChecked.Value;
            DiagramZoomSettingsVM.SaveDiagramZoomInformation();

            // The percentage is turned back into a slider zoom factor only after the preferences
            // are saved.
            SliderVM.DiagramZoomFactor = DiagramHelper.ConvertToZoomFactor(DiagramZoomSettingsVM.DiagramZoomPercentage);
            Close();
        }
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Maps the clicked button's name to its preset; a name not listed leaves the percentage
        /// unchanged.
        /// </summary>
        private void Rdb_Click(object sender,RoutedEventArgs e)
        {
            RadioButton rdb = sender as RadioButton;
            switch (rdb.Name)
            {
                case "rdbTwoHunderd":
                    DiagramZoomSettingsVM.DiagramZoomPercentage = VEConstants.TwoHundredDiagramZoomPercent;
                    break;
                case "rdbOneHunderd":
                    DiagramZoomSettingsVM.DiagramZoomPercentage = VEConstants.DefaultDiagramZoomPercent;

                    break;
                 case "rdbSeventyFive":
                    DiagramZoomSettingsVM.DiagramZoomPercentage = VEConstants.SeventyFiveDiagramZoomPercent;

                    break;
            }
         }

        private void SpinEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Reads the view model's percentage rather than the event's new value.
            SetRadioButtonCheckBaseonPercentage(DiagramZoomSettingsVM.DiagramZoomPercentage);
         }
        /// <summary>
        /// Uses exact double equality against the three presets; for example 150 matches none, so
        /// all three buttons are unchecked and no preset looks selected.
        /// </summary>
        private void SetRadioButtonCheckBaseonPercentage(double zoomPercent)
        {
            if(zoomPercent == VEConstants.DefaultDiagramZoomPercent)
            {
                rdbOneHunderd.IsChecked = true;
            }
            else if (zoomPercent == VEConstants.TwoHundredDiagramZoomPercent)
            {
                rdbTwoHunderd.IsChecked = true;
            }
            else if (zoomPercent == VEConstants.SeventyFiveDiagramZoomPercent)
            {
                rdbSeventyFive.IsChecked = true;
            }
            else
            {
                rdbOneHunderd.IsChecked = false;
                rdbTwoHunderd.IsChecked = false;
                rdbSeventyFive.IsChecked = false;
            }
        }
    }
}
