using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils
{
    /// <summary>
    /// Cursor creator used as objet on statement block to show wait cursor during processing
    /// </summary>
    /// <example>
    /// using (WaitCursor c = new WaitCursor())
    /// {
    ///     // Code for operation
    /// }
    /// </example>
    [DebuggerStepThrough()]
	public sealed class WaitCursor : IDisposable
	{
		/// <summary>
		/// The cursor in effect at construction, restored on Dispose.
		/// </summary>
		private Cursor oldCursor;

        /// <summary>
        /// Default constructor of waiting cursor
        /// </summary>
		public WaitCursor() :
			this(Cursors.WaitCursor)
		{

		}

        /// <summary>
        /// Parametrized constructor of waiting cursor with the cursor to be used
        /// </summary>
        /// <param name="cursor">Cursor to be used during processing</param>
		public WaitCursor(Cursor cursor) 
		{	
			// The old cursor is saved before it is replaced. With nested blocks, each one restores
			// the cursor it found.
			oldCursor = Cursor.Current;
			Cursor.Current = cursor;
		}

        /// <summary>
        /// Re set the old cursor in the current cursor
        /// </summary>
		public void Dispose()
		{
			// Restores the saved cursor. Calling this more than once sets the same cursor again.
			Cursor.Current = oldCursor;
		}
	}
}
