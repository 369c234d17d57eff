// Written for the build (not shipped): the wizard's pages in their order (frmMain maps its step counter to it by number).
namespace Talmerex.VisualGuard.VGAzureWebAppSetup
{
    public enum WizardSteps
    {
        WelcomeSummary = 0,
        RepositoryInformation = 1,
        CreatePackage = 2,
        Finish = 3
    }
}
