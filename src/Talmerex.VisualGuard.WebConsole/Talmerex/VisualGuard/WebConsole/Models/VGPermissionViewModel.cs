namespace Talmerex.VisualGuard.WebConsole.Models
{
    /// <summary>
    /// The permissions of a user, group or role (_VGViewPermissions): the entity, and the area,
    /// controller and action whose grid lists them, keyed by KeyName.
    /// </summary>
    public class VGPermissionViewModel
    {
        public string EntityId { get; set; }

        public string AreaName { get; set; }

        public string ControllerName { get; set; }

        public string ActionName { get; set; }

        public string KeyName { get; set; }

        public bool CanViewApplicationColumn { get; set; }

        public bool CanViewGrantedToColumn { get; set; }
    }
}
