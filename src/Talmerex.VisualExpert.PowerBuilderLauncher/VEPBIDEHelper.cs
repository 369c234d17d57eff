/*
 * Holds the Win32 message, menu and tree view constants, the window class names used to find the
 * To Do List panes, and the static state shared across all calls. IsJapanese, PBVersion and
 * IsUnicodeSession are static, so each run overwrites them.
 */
namespace Talmerex.VisualExpert.PowerBuilderLauncher
{
    public partial class VEPBIDEHelper
    {
        // Window messages
        internal const int _WM_CLOSE = 0x0010;
        internal const int _WM_KEYDOWN = 0x0100;
        internal const int _WM_MENUSELECT = 0x011F;  // param0 = menuitemID, param1 = parentmenuhandle
        internal const int _WM_INITMENU = 0x0116;
        internal const int _WM_INITMENUPOPUP = 0x0117; //param0 = submenu handle, param1 = menuitem id of parent which is being selected
        internal const int _WM_UNINITMENUPOPUP = 0x0125;
        internal const int _WM_EXITMENULOOP = 0x212;
        internal const int _WM_COMMAND = 0X0111;
        internal const int _CB_SELECTSTRING = 0x014D;
        internal const int _VK_RETURN = 0x0D;       //OPen event
        internal const int _MF_BYPOSITION = 0x00400;
        // Button notification messages
        private const int BN_CLICKED = 245;

        // Treeview messages
        private const int TV_FIRST = 0x1100;
        private const int TVGN_ROOT = 0;
        private const int TVGN_NEXT = 1;
        private const int TVGN_CHILD = 4;
        private const int TVGN_FIRSTVISIBLE = 5;
        private const int TVGN_NEXTVISIBLE = 6;
        private const int TVGN_CARET = 9;

        /// <summary>
        /// Tree view messages are offsets from TV_FIRST. For example, TVM_GETNEXTITEM is 0x1100 +
        /// 10 = 0x110A.
        /// </summary>
        private const int TVM_SELECTITEM = TV_FIRST + 11;
        private const int TVM_GETNEXTITEM = TV_FIRST + 10;
        private const int TVM_GETITEM = TV_FIRST + 12;
        internal const int ID_function = 101;
        internal const int ID_component = 102;
        internal const int ID_event = 103;
        /// <summary>
        /// These statics are shared by every instance. IsJapanese is set by the window searches,
        /// and OpenSession then reads it together with PBVersion.
        /// </summary>
        private static bool IsJapanese = false;
        private static System.Version PBVersion = null;
        private static bool IsDesktop = true;
        private static bool IsUnicodeSession = false;
        private static string ProviderName = "PushOk SVNSCC";

        /// <summary>
        /// These class names are matched by FindWindowEx to locate the To Do content pane and its
        /// target combobox.
        /// </summary>
        internal const string TODOLISTCLASS = "CToDoList";
        internal const string TODOCONTENTCLASS = "CToDoContents";
        internal const string COMBOBOXCLASS = "ComboBox";
        internal const string TREEVIEWCLASS = "PBTreeView32_100";
        
    }
}
