using System;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    /// <summary>
    /// Provides successfull more resuts data for <see cref="IVEMoreResultProvider"/>.AfterMoreResult event.
    /// </summary>
    public class AfterMoreResultEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the VisualExpert item containing
        /// successfull more result.
        /// </summary>
        /// <value>The successfull more result item.</value>
        public VEItemMacroUI VEItemMacroUI { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AfterMoreResultEventArgs"/> class.
        /// </summary>
        /// <param name="veItemMacroUI">The succeeded more result item.</param>
        public AfterMoreResultEventArgs(VEItemMacroUI veItemMacroUI)
        {
            // No null check is made, so handlers must allow for a null item.
            VEItemMacroUI = veItemMacroUI;
        }
    }
}
