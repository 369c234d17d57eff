// Written for the build (not shipped): what frmRepository keeps for later setup steps, written as
// JSON (base64) to SetupAction\SetupConfig.cfg.
namespace VGWebSetupAction
{
    public class SetupConfig
    {
        public string UserInterfaceId { get; set; }
    }
}
