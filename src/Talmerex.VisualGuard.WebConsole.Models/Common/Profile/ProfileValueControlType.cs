namespace Talmerex.VisualGuard.WebConsole.Models.Common.Profile
{
    /// <summary>
    /// The server control type to use in the Web Console profile configuration.
    /// </summary>
    public enum ProfileValueControlType
    {
        /// <summary>
        /// None
        /// </summary>
        None,

        /// <summary>
        /// Single-line text box for string value.
        /// </summary>
        TextBoxString,

        /// <summary>
        /// Single-line text box for integer value.
        /// </summary>
        TextBoxInteger,

        /// <summary>
        /// Single-line text box for double value.
        /// </summary>
        TextBoxDouble,

        /// <summary>
        /// Single-line text box for DateTime value.
        /// </summary>
        TextBoxDateTime,

        /// <summary>
        /// Checkbox for boolean value.
        /// </summary>
        CheckBoxBoolean,

        /// <summary>
        /// Image.
        /// </summary>
        Image,

        /// <summary>
        /// Dropdown list.
        /// </summary>
        DropdownList
    }
}
