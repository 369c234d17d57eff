/*
 * Profile value model for a boolean attribute. The base class sets a checkbox control type, and
 * ProfileValue holds the checked state.
 */
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.WebConsole.Models.Common.Profile
{
    public class CommonProfileValueBooleanModel : CommonProfileValueModel
    {
        public CommonProfileValueBooleanModel(VGCommonProfileAttribute attribute) : base(attribute)
        {

        }

        public bool ProfileValue { get; set; }
    }
}
