/*
 * Declares the Win32 calls the launcher uses to drive the editor. They find the editor's main
 * window, walk its menu bar to the To Do List command, send it menu, key and close messages, and
 * bring it forward. The menu calls take and return handles as uint, so callers cast window handles
 * through ToInt32. Nothing is stored here; each declaration maps straight to a system call.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// user32 calls with which the launcher drives the PowerBuilder IDE window, its menus and
    /// its To-Do list dialog.
    /// </summary>
    public static class VEExternalCalls
    {
        /// <summary>
        /// SetWindowPos flags (winuser.h).
        /// </summary>
        [Flags]
        public enum SetWindowPosFlags : uint
        {
            SWP_SHOWWINDOW = 0x0040,
            /// <summary>
            /// Used with off-screen coordinates to hide the list window.
            /// </summary>
            SWP_HIDEWINDOW = 0x0080
        }

        /// <summary>
        /// ShowWindow commands (winuser.h).
        /// </summary>
        public enum ShowWindowCommands : int
        {
            SW_SHOWNORMAL = 1
        }

        /// <summary>
        /// Integer form, used for menu messages whose parameters are item IDs and menu handles.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        /// <summary>
        /// String form, used where the last parameter is text, such as selecting a combo box entry
        /// by its string.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int msg, IntPtr wParam, string lParam);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Aliases FindWindow. Passing IntPtr.Zero as the class means only the caption is matched.
        /// It returns IntPtr.Zero when no top-level window has that caption.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindowByCaption(IntPtr zeroOnly, string lpWindowName);

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        /// <summary>
        /// Returns 0 when the window has no menu, which callers treat as the main window not being
        /// ready yet.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern uint GetMenu(uint hWnd);

        [DllImport("user32.dll")]
        public static extern uint GetMenuItemCount(uint hMenu);

        [DllImport("user32.dll")]
        public static extern uint GetSubMenu(uint hMenu, int nPos);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetMenuString(IntPtr hMenu, uint uIDItem, StringBuilder lpString, int nMaxCount, uint uFlag);

        /// <summary>
        /// Returns the command ID that WM_COMMAND carries for the item at nPos.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern uint GetMenuItemID(uint hMenu, int nPos);

        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, SetWindowPosFlags uFlags);

        /// <summary>
        /// Returns the thread ID typed as IntPtr. Passing IntPtr.Zero skips the process ID output.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowThreadProcessId(IntPtr hWnd, IntPtr lpdwProcessId);

        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        [DllImport("kernel32.dll")]
        public static extern uint GetCurrentThreadId();

        /// <summary>
        /// Attaching input lets this thread raise a window owned by another thread. Callers detach
        /// again by passing false.
        /// </summary>
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool AttachThreadInput(IntPtr idAttach, IntPtr idAttachTo, bool fAttach);

        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool BringWindowToTop(IntPtr hWnd);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool ShowWindow(IntPtr hWnd, ShowWindowCommands nCmdShow);
    }
}
