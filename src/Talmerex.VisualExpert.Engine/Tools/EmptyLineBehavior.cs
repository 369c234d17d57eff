namespace Talmerex.VisualExpert.Engine.Tools
{
    public enum EmptyLineBehavior
    {
        /// <summary>
        /// No columns
        /// </summary>
        NoColumns,

        /// <summary>
        /// Empty column
        /// </summary>
        EmptyColumn,

        /// <summary>
        /// Ignore
        /// </summary>
        Ignore,

        /// <summary>
        /// EndOfFile is the last value, 3.
        /// </summary>
        EndOfFile
    }
}
