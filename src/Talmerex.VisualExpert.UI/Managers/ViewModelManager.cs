/*
 * Loads and refreshes the main window's view models through the controller given to ManagerBase.
 * LoadViewModels calls Load on eight view models in a fixed order, passing each one the
 * controller. RefreshViewModels does nothing without a project; otherwise it refreshes the
 * documentation and search-parameter view models and updates which tours are visible.
 */
using Talmerex.VisualExpert.UI.Touring;
using Talmerex.VisualExpert.UI.ViewModels;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Managers
{
    internal class ViewModelManager : ManagerBase
    {
        public ViewModelManager(MainWindow controller)
            : base(controller)
        {

        }

        public void LoadViewModels()
        {
            Controller.ConfigurationRecorderVM.Load(Controller);
            Controller.ProjectVM.Load(Controller);
            Controller.LanguageVM.Load(Controller);
            Controller.DocumentationVM.Load(Controller);
            Controller.SearchParametersVM.Load(Controller);
            Controller.SystemTrayWindowsServiceVM.Load(Controller);
            Controller.GuideTourVM.Load(Controller);
            Controller.DiagramZoomSettingsVM.Load(Controller);
        }
        
        public void RefreshViewModels()
        {
            if (!Controller.HasProject)
                return;

            Controller.DocumentationVM.Refresh(Controller);
            Controller.SearchParametersVM.Refresh(Controller);
            Controller.GuideTourVM.UpdateTourVisibilities();
        }
    }
}
