namespace Talmerex.VisualGuard.WebConsole.Areas.VGUser.Models
{
    /// <summary>
    /// VG User core model
    /// </summary>
    public class UserSearchModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserSearchModel"/> class.
        /// </summary>
        public UserSearchModel()
        {

        }
    }
}
