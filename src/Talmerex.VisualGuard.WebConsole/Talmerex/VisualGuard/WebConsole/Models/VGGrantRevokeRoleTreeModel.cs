namespace Talmerex.VisualGuard.WebConsole.Models
{
    /// <summary>The grant/revoke role dialogs of the user pages (_VGGrantRoleTreeViewPartial, _VGRevokeRoleTreeViewPartial).</summary>
    public class VGGrantRevokeRoleTreeModel
    {
        public string ModalTitleText { get; set; }

        public bool ShowPropagatedCheckbox { get; set; }
    }
}
