namespace Talmerex.VisualGuard.WebConsole.Models.VGNotification
{
    /// <summary>
    /// Represents the variable type of a column.
    /// </summary>
    public enum VariableType
    {
        /// <summary>
        /// Boolean
        /// </summary>
        Boolean = 0,

        /// <summary>
        /// Int32
        /// </summary>
        Int32 = 1,

        /// <summary>
        /// String
        /// </summary>
        String = 2,

        /// <summary>
        /// DateTime
        /// </summary>
        DateTime = 3,

        /// <summary>
        /// Email
        /// </summary>
        Email = 5
    }
}
