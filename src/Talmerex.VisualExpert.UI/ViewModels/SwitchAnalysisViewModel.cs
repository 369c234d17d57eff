/*
 * Wraps a caller-supplied action and can-execute predicate in a DelegateCommand for Analyse
 * values; SwitchAnalysis calls that command's Execute directly with the new analysis, so callers
 * can switch without a binding.
 */
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.UI.Command;
using System;

namespace Talmerex.VisualExpert.UI.ViewModels
{
    public class SwitchAnalysisViewModel : ViewModelBase
    {
        public DelegateCommand<Analyse> CurrentAnlaysisChanged { get; set; }
        public SwitchAnalysisViewModel(Action<Analyse> executionMethod, Func<object, bool> canExecute)
        {
            CurrentAnlaysisChanged = new DelegateCommand<Analyse>(executionMethod, canExecute);
        }

        public void SwitchAnalysis(Analyse newAnalyse)
        {
            CurrentAnlaysisChanged.Execute(newAnalyse);
        }
    }
}
