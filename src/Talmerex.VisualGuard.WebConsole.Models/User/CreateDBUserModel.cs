/*
 * Adds a selected database user to the user creation base, with the option list it is picked from,
 * which is empty by default.
 */
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    public class CreateDBUserModel : CreateUserBaseModel
    {
        public string SelectedDBUser { set; get; }

        private List<SelectListItem> _dbUsers = new List<SelectListItem>();
        public List<SelectListItem> DBUsers { get { return _dbUsers; } set { _dbUsers = value; } }

        public CreateDBUserModel() : base()
        {

        }
    }
}
