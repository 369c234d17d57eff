/*
 * Declares an internal attribute that has no members or arguments.
 */
using System;

namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    internal class DateTypeAttribute : Attribute
    {
        public DateTypeAttribute()
        {
        }
    }
}
