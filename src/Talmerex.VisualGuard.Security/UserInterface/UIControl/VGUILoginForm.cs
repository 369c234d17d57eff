/*
 * Describes a login form as data: an abstract form with a module name, a name and a layout whose
 * nullable list holds VGUIControlBase items.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using System.Collections.Generic;
#nullable enable

namespace Talmerex.VisualGuard.Security.UserInterface.UIControl
{
    sealed class VGUILayout
    {
        public List<VGUIControlBase>? Controls { get; set; }
    }

    abstract class VGUILoginForm
    {
        internal string? ModuleName { get; set; }

        internal string? Name { get; set; }

        internal VGUILayout? Layout { get; set; }
       
    }
}
