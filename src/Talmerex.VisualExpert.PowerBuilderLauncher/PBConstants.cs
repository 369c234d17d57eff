/*
 * Holds the fixed numeric and text values used to drive a PowerBuilder-related launcher: Japanese
 * menu and window captions, overwrite and encoding modes named with a PBORCA prefix, and a large
 * SCC group of result codes, command numbers, option selectors and bit flags. Nothing here runs;
 * other code compares results against these values or combines them into arguments. Because every
 * member is a public const, callers compile the values into themselves, so changing one here means
 * rebuilding every project that uses it.
 */
namespace Talmerex.VisualExpert.PowerBuilderLauncher
{
    public class PBConstants
    {
        /// <summary>
        /// Japanese-language text; each ends in the "(T)" marker that is part of the string itself,
        /// so matching must use the full string.
        /// </summary>
        public const string TOOLS_JAPANESE = "ツール(T)";
        public const string TODOLIST_JAPANESE = "To-Do リスト(T)...";

        /// <summary>
        /// The window name is the menu text without the trailing "(T)..." part, so the two
        /// constants cannot stand in for each other.
        /// </summary>
        public const string TODOLISTWINDOWNAME_JAPANESE = "To-Do リスト";

        /// <summary>
        /// Overwrite modes numbered 0 to 3, passed as a single value, not combined as flags.
        /// </summary>
        public const int PBORCA_NOCLOBBER = 0;
        public const int PBORCA_CLOBBER = 1;
        public const int PBORCA_CLOBBER_ALWAYS = 2;
        public const int PBORCA_CLOBBER_DECIDED_BY_SYSTEM = 3;
        /// <summary>
        /// Same value as WS_LOGIC_ERROR below, so a returned -999 alone cannot tell the two apart.
        /// </summary>
        public const int BAD_ARGUMENT = -999;

        /// <summary>
        /// Encoding choices 0 to 3, again one value at a time.
        /// </summary>
        public const int PBORCA_UNICODE = 0;
        public const int PBORCA_UTF8 = 1;
        public const int PBORCA_HEXASCII = 2;
        public const int PBORCA_ANSI_DBCS = 3;

        // SCC Err
        public const int SCC_I_SHARESUBPROJOK = 7;
        /// <summary>
        /// The codes follow a sign rule: positive values are informational, SCC_OK is zero and
        /// negative values are errors, so a test such as result &lt; 0 catches every error listed
        /// here.
        /// </summary>
        public const int SCC_I_FILEDIFFERS = 6;
        public const int SCC_I_RELOADFILE = 5;
        public const int SCC_I_FILENOTAFFECTED = 4;
        public const int SCC_I_PROJECTCREATED = 3;
        public const int SCC_I_OPERATIONCANCELED = 2;
        public const int SCC_I_ADV_SUPPORT = 1;
        public const int SCC_OK = 0;
        public const int SCC_E_INITIALIZEFAILED = -1;
        public const int SCC_E_UNKNOWNPROJECT = -2;
        public const int SCC_E_COULDNOTCREATEPROJECT = -3;
        public const int SCC_E_NOTCHECKEDOUT = -4;
        public const int SCC_E_ALREADYCHECKEDOUT = -5;
        public const int SCC_E_FILEISLOCKED = -6;
        public const int SCC_E_FILEOUTEXCLUSIVE = -7;
        public const int SCC_E_ACCESSFAILURE = -8;
        public const int SCC_E_CHECKINCONFLICT = -9;
        public const int SCC_E_FILEALREADYEXISTS = -10;
        public const int SCC_E_FILENOTCONTROLLED = -11;
        public const int SCC_E_FILEISCHECKEDOUT = -12;
        public const int SCC_E_NOSPECIFIEDVERSION = -13;
        public const int SCC_E_OPNOTSUPPORTED = -14;
        public const int SCC_E_NONSPECIFICERROR = -15;
        public const int SCC_E_OPNOTPERFORMED = -16;
        public const int SCC_E_TYPENOTSUPPORTED = -17;
        public const int SCC_E_VERIFYMERGE = -18;
        public const int SCC_E_FIXMERGE = -19;
        public const int SCC_E_SHELLFAILURE = -20;
        public const int SCC_E_INVALIDUSER = -21;
        public const int SCC_E_PROJECTALREADYOPEN = -22;
        public const int SCC_E_PROJSYNTAXERR = -23;
        public const int SCC_E_INVALIDFILEPATH = -24;
        public const int SCC_E_PROJNOTOPEN = -25;
        public const int SCC_E_NOTAUTHORIZED = -26;
        public const int SCC_E_FILESYNTAXERR = -27;
        public const int SCC_E_FILENOTEXIST = -28;
        public const int SCC_E_CONNECTIONFAILURE = -29;
        public const int SCC_E_UNKNOWNERROR = -30;
        public const int SCC_E_BACKGROUNDGETINPROGRESS = -31;

        public const int WS_LOGIC_ERROR = -999;

        // SCC Requests
        public const int SCC_COMMAND_GET = 0;
        public const int SCC_COMMAND_CHECKOUT = 1;
        public const int SCC_COMMAND_CHECKIN = 2;
        public const int SCC_COMMAND_UNCHECKOUT = 3;
        public const int SCC_COMMAND_ADD = 4;
        public const int SCC_COMMAND_REMOVE = 5;
        public const int SCC_COMMAND_DIFF = 6;
        public const int SCC_COMMAND_HISTORY = 7;
        public const int SCC_COMMAND_RENAME = 8;
        public const int SCC_COMMAND_PROPERTIES = 9;
        public const int SCC_COMMAND_OPTIONS = 10;

        public const int SCC_FILETYPE_AUTO = 0;
        public const int SCC_FILETYPE_TEXT = 1;
        public const int SCC_FILETYPE_BINARY = 2;

        /// <summary>
        /// Not the same value as SCC_CAP_ADD_STORELATEST (0x00200000): this is an option value, the
        /// other a capability bit.
        /// </summary>
        public const int SCC_ADD_STORELATEST = 4;

        public const int SCC_DIFF_IGNORECASE = 0x00000002;
        public const int SCC_DIFF_IGNORESPACE = 0x00000004;
        public const int SCC_DIFF_QD_CONTENTS = 0x00000010;
        public const int SCC_DIFF_QD_CHECKSUM = 0x00000020;
        public const int SCC_DIFF_QD_TIME = 0x00000040;
        /// <summary>
        /// Combines the three quick-diff bits: 0x10 | 0x20 | 0x40 gives 0x70.
        /// </summary>
        public const int SCC_DIFF_QUICK_DIFF = SCC_DIFF_QD_CONTENTS | SCC_DIFF_QD_CHECKSUM | SCC_DIFF_QD_TIME;

        /// <summary>
        /// SCC_PL_DIR below also has the value 1, so the two are only distinguishable by which
        /// argument they are passed in.
        /// </summary>
        public const int SCC_GET_ALL = 0x00000001;
        public const int SCC_GET_RECURSIVE = 0x00000002;

        /// <summary>
        /// -1 has every bit set, so it must be checked by equality before any bit test; otherwise a
        /// mask test such as status &amp; SCC_STATUS_CHECKEDOUT would wrongly succeed.
        /// </summary>
        public const int SCC_STATUS_INVALID = -1;
        /// <summary>
        /// Zero means no flag bit is set; the flags below each use one bit and combine, for example
        /// CONTROLLED | CHECKEDOUT gives 0x0003.
        /// </summary>
        public const int SCC_STATUS_NOTCONTROLLED = 0;
        public const int SCC_STATUS_CONTROLLED = 0x0001;
        public const int SCC_STATUS_CHECKEDOUT = 0x0002;
        public const int SCC_STATUS_OUTOTHER = 0x0004;
        public const int SCC_STATUS_OUTEXCLUSIVE = 0x0008;
        public const int SCC_STATUS_OUTMULTIPLE = 0x0010;
        public const int SCC_STATUS_OUTOFDATE = 0x0020;
        public const int SCC_STATUS_DELETED = 0x0040;
        public const int SCC_STATUS_LOCKED = 0x0080;
        public const int SCC_STATUS_MERGED = 0x0100;
        public const int SCC_STATUS_SHARED = 0x0200;
        public const int SCC_STATUS_PINNED = 0x0400;
        public const int SCC_STATUS_MODIFIED = 0x0800;
        public const int SCC_STATUS_OUTBYUSER = 0x1000;

        /// <summary>
        /// Message kinds run 1 to 4 and are not bits (3 equals 1 | 2), so compare them by equality.
        /// </summary>
        public const int SCC_MSG_INFO = 0x00000001;
        public const int SCC_MSG_WARNING = 0x00000002;
        public const int SCC_MSG_ERROR = 0x00000003;
        public const int SCC_MSG_STATUS = 0x00000004;



        // SCC_COMMAND_OPTIONS
        public const int SCC_OPT_EVENTQUEUE = 1;
        public const int SCC_OPT_USERDATA = 2;
        public const int SCC_OPT_HASCANCELMODE = 3;
        public const int SCC_OPT_NAMECHANGEPFN = 4;
        public const int SCC_OPT_SCCCHECKOUTONLY = 5;
        public const int SCC_OPT_SHARESUBPROJ = 6;

        // SCC_OPT_EQ
        public const int SCC_OPT_EQ_DISABLE = 0;
        public const int SCC_OPT_EQ_ENABLE = 1;

        // SCC_OPT_HCM
        public const int SCC_OPT_HCM_NO = 0;
        public const int SCC_OPT_HCM_YES = 1;

        // SCC_OPT_SCO
        public const int SCC_OPT_SCO_NO = 0;
        public const int SCC_OPT_SCO_YES = 1;

        // SCC_GET_ALL options
        public const int SCC_PL_DIR = 1;



        /// <summary>
        /// The capability bits are uint because SCC_CAP_SCCFILE, 0x80000000, is above int.MaxValue
        /// and would not fit a signed int constant without an unchecked cast.
        /// </summary>
        public const uint SCC_CAP_REMOVE = 0x00000001;
        public const uint SCC_CAP_RENAME = 0x00000002;
        public const uint SCC_CAP_DIFF = 0x00000004;
        public const uint SCC_CAP_HISTORY = 0x00000008;
        public const uint SCC_CAP_PROPERTIES = 0x00000010;
        public const uint SCC_CAP_RUNSCC = 0x00000020;
        public const uint SCC_CAP_GETCOMMANDOPTIONS = 0x00000040;
        public const uint SCC_CAP_QUERYINFO = 0x00000080;
        public const uint SCC_CAP_GETEVENTS = 0x00000100;
        public const uint SCC_CAP_GETPROJPATH = 0x00000200;
        public const uint SCC_CAP_ADDFROMSCC = 0x00000400;
        public const uint SCC_CAP_COMMENTCHECKOUT = 0x00000800;
        public const uint SCC_CAP_COMMENTCHECKIN = 0x00001000;
        public const uint SCC_CAP_COMMENTADD = 0x00002000;
        public const uint SCC_CAP_COMMENTREMOVE = 0x00004000;
        public const uint SCC_CAP_TEXTOUT = 0x00008000;
        public const uint SCC_CAP_CREATESUBPROJECT = 0x00010000;
        public const uint SCC_CAP_GETPARENTPROJECT = 0x00020000;
        public const uint SCC_CAP_BATCH = 0x00040000;
        public const uint SCC_CAP_DIRECTORYSTATUS = 0x00080000;
        public const uint SCC_CAP_DIRECTORYDIFF = 0x00100000;
        public const uint SCC_CAP_ADD_STORELATEST = 0x00200000;
        public const uint SCC_CAP_HISTORY_MULTFILE = 0x00400000;
        public const uint SCC_CAP_IGNORECASE = 0x00800000;
        public const uint SCC_CAP_IGNORESPACE = 0x01000000;
        public const uint SCC_CAP_POPULATELIST = 0x02000000;
        public const uint SCC_CAP_COMMENTPROJECT = 0x04000000;
        public const uint SCC_CAP_MULTICHECKOUT = 0x08000000;
        public const uint SCC_CAP_DIFFALWAYS = 0x10000000;
        public const uint SCC_CAP_GET_NOUI = 0x20000000;
        public const uint SCC_CAP_REENTRANT = 0x40000000;
        public const uint SCC_CAP_SCCFILE = 0x80000000;
    }
}
