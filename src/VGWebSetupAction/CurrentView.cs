// Written for the build (not shipped): the wizard steps of frmRepository, one per panel.
namespace VGWebSetupAction
{
    public enum CurrentView
    {
        None,
        RepositoryTypeSelection,
        FileRepository,
        SQLRepository,
        OracleRepository,
        Domain
    }
}
