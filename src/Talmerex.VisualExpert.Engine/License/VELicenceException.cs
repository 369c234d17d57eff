/*
 * Exception type that adds nothing to Exception beyond a constructor taking a message.
 */
using System;

namespace Talmerex.VisualExpert.Engine.License
{
    using System;

    public class VELicenceException : Exception
    {
        public VELicenceException(string message)
        : base(message)
        {
        }
    }
}
