using System.Linq;
using System.Windows;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.UI.Resources;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Lines of code used against the licence's allowance, per project, from the figures the
    /// engine keeps in the master repository.
    /// </summary>
    public partial class LinesOfCodeWindow : Window
    {
        public LinesOfCodeWindow(VEEngine engine, LicenseInformationViewModel licenseVM)
        {
            InitializeComponent();

            var projects = engine.Projects.GetAllCustomerProjects();
            licenseVM.LinesOfCodeData = engine.GetLineOfCodeInfoFromMasterRepo()
                .Select(p => new LineOfCodeViewModel()
                {
                    ProjectName = projects.FirstOrDefault(x => x.Id == p.ProjectId)?.Name,
                    AnalysisId = p.AnalysisInfo?.AnalysisId ?? 0,
                    LinesOfCode = p.AnalysisInfo?.LineOfCode ?? 0,
                    PercentageUtilized = engine.LicenseManager.CalculateUsedLineOfCodePercentage(p.AnalysisInfo?.LineOfCode ?? 0)
                }).ToList();

            DataContext = licenseVM;
        }
    }
}
