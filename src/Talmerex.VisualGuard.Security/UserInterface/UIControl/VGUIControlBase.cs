/*
 * Defines a plain data shape for a UI control: nullable id, display name, control-type string and
 * list of event names, plus button, checkbox, combo box, label and text box subclasses that add no
 * members.
 */
using Talmerex.VisualGuard.Security.Common;
using System.Collections.Generic;
#nullable enable

namespace Talmerex.VisualGuard.Security.UserInterface.UIControl
{
    class VGUIControlBase
    {
        public string? Id { get; set; }
        public string? DisplayName { get; set; }
        /// <summary>
        /// A free string kept separately from the subclass; nothing here ties the two together.
        /// </summary>
        public string? ControlType { get; set; }
        public List<string>? Events { get; set; }
    }

    class VGUIControlButton : VGUIControlBase
    {
        
    }

    class VGUIControlCheckbox : VGUIControlBase
    {
        
    }

    class VGUIControlCombobox : VGUIControlBase
    {
        
    }

    class VGUIControlLabel : VGUIControlBase
    {
        
    }

    class VGUIControlTextbox : VGUIControlBase
    {
        
    }
}
