using System;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Common.UI
{
    /// <summary>
    /// Utility class used to make the mouse cursor shape change to an hourglass during sensible invocation.
    /// Typical code is :
    /// using (new WaitCursor())
    /// {
    /// .... sensible invocation
    /// }
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public sealed class WaitCursor : IDisposable
    {
        private Cursor oldCursor;

        /// <summary>
        /// Constructor
        /// </summary>
        public WaitCursor()
            : this(Cursors.WaitCursor)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="cursor">The cursor to use as a wait cursor</param>
        public WaitCursor(Cursor cursor)
        {
            // The previous cursor is captured so that nested wait cursors restore in reverse
            // order.
            oldCursor = Cursor.Current;
            Cursor.Current = cursor;
        }

        /// <summary>
        /// Restore the previous cursor.
        /// </summary>
        public void Dispose()
        {
            // Dispose may run more than once; each call sets the cursor saved at construction
            // again.
            Cursor.Current = oldCursor;
        }
    }
}
