/*
 * Carries a user id and a new password with its confirmation. The DataType hints ask views to
 * render both as password inputs.
 */
using System.ComponentModel.DataAnnotations;

namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    public class ChangePasswordModel
    {
        public ChangePasswordModel(){}

        public ChangePasswordModel(string userId)
        {
            UserId = userId;
        }

        public string UserId { get; set; }

        [DataType(DataType.Password)]
        public string Password { get; set; }

        [DataType(DataType.Password)]
        public string ConfirmPassword { get; set; }

    }
}
