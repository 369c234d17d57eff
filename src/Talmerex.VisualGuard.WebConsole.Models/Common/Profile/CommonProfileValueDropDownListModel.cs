/*
 * Profile value model for a drop-down attribute. ProfileValue holds the selected value as text,
 * and Items starts empty and holds the choices that callers supply.
 */
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.WebConsole.Models.Common.Profile
{
    public class CommonProfileValueDropDownListModel : CommonProfileValueModel
    {
        private List<SelectListItem> _items = new List<SelectListItem>();
        public CommonProfileValueDropDownListModel(VGCommonProfileAttribute attribute) : base(attribute)
        {

        }
        public string ProfileValue { get; set; }

        public List<SelectListItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }
    }
}
