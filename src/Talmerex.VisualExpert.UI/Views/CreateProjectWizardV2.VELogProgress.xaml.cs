/*
 * Keeps the VELogProgress bar in step with VELogProgresInfo, setting Maximum from TotalStep before
 * Value from CurrentStep.
 */
using System.Windows;

namespace Talmerex.VisualExpert.UI.Views
{
    public partial class CreateProjectWizardV2 : Window, System.ComponentModel.INotifyPropertyChanged
    {
        private void UpdateVELogProgress()
        {
            this.VELogProgress.Maximum = this.VELogProgresInfo.TotalStep;
            this.VELogProgress.Value = this.VELogProgresInfo.CurrentStep;
        }
    }
}
