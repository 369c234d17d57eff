namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// The class is marked serializable, so renaming or retyping a property changes the shape of
    /// what is stored.
    /// </summary>
    [Serializable]
    public class MethodsEventsConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodsEventsConfiguration" /> class.
        /// </summary>
        public MethodsEventsConfiguration()
        {
            // Events and functions of the object itself are shown by default; inherited ones are
            // hidden.
            this.ShowObjectEvents = true;
            this.ShowObjectFunctions = true;
            // The [DefaultValue(true)] on the two parent properties differs from the false set
            // here, so a property grid would show a fresh instance's false as non-default.
            this.ShowParentEvents = false;
            this.ShowParentFunctions = false;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show object functions].
        /// </summary>
        /// <value><c>true</c> if [show object functions]; otherwise, <c>false</c>.</value>
        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("ShowObjectFunctions")]
        [LocalizedDescription("ShowObjectFunctions")]
        public bool ShowObjectFunctions { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show parent functions].
        /// </summary>
        /// <value><c>true</c> if [show parent functions]; otherwise, <c>false</c>.</value>
        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("ShowParentFunctions")]
        [LocalizedDescription("ShowParentFunctions")]
        public bool ShowParentFunctions { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show object events].
        /// </summary>
        /// <value><c>true</c> if [show object events]; otherwise, <c>false</c>.</value>
        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("ShowObjectEvents")]
        [LocalizedDescription("ShowObjectEvents")]
        public bool ShowObjectEvents { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show parent events].
        /// </summary>
        /// <value><c>true</c> if [show parent events]; otherwise, <c>false</c>.</value>
        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("ShowParentEvents")]
        [LocalizedDescription("ShowParentEvents")]
        public bool ShowParentEvents { get; set; }
    }
}
