/*
 * Wraps a web user interface object for display, with a separate id and an image as a Base64
 * string. The wrapping constructor only stores the reference and leaves the other two properties
 * at their defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Talmerex.VisualGuard.WebConsole.Models.UserInterface
{
    public class UserInterface
    {
        public UserInterface()
        {

        }
        public UserInterface(Talmerex.VisualGuard.Security.Membership.VGWebUserInterface vgUserInterface) : base()
        {
            VGWebUserInterface = vgUserInterface;
             
        }

        public Security.Membership.VGWebUserInterface VGWebUserInterface { get; set; }

        public Guid Id { get; set; }

        public string ImageBase64 { get; set; }
    }
}
