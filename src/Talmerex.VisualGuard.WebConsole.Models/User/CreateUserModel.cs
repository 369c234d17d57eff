/*
 * Holds the display name, icon name, redirect URL and enabled flag of one user creation option.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    public class CreateUserModel
    {
        public string DisplayName
        {
            get;
            set;
        }

        public string IconName
        {
            get;
            set;
        }

        public string RedirectUrl
        {
            get;
            set;
        }

        public bool IsEnabled
        {
            get;
            set;
        }

        public CreateUserModel()
        {
            
        }
    }
}
