/*
 * Declares P/Invoke bindings for two native libraries: an ORCA library that handles sessions,
 * library lists, entry import, export and compile, and application, project and executable builds,
 * and a source-control library, pbsccapi.dll. Most ORCA exports are bound twice under one entry
 * point name, as an a-prefixed method against PBOrcapi.dll and a u-prefixed method against
 * PBOrcapiu.dll. The class keeps no state of its own, so any session state lives in whichever
 * native DLL the calls reach. Most ORCA calls return an Int16 status code, and the SessionGetError
 * binding accepts such a code.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Talmerex.VisualExpert.PowerBuilderLauncher
{
    /// <summary>
    /// Has no instance members, only static extern declarations. The C# name chooses the DLL
    /// through its prefix, and EntryPoint names the export, so a method can be renamed without
    /// changing which native function it reaches.
    /// </summary>
    public class PBExternalFunctions
    {
        /// <summary>
        /// The explicit Ansi charset and StdCall convention pass each string here as single-byte
        /// text. The result is an Int32, while most other ORCA bindings return Int16.
        /// </summary>
        [DllImport("PBOrcapi.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "LibraryLoad")]
        public static extern int aLibraryLoad(Int32 dwMajor, Int32 dwMinor, Boolean bDesktop, Boolean bJapanese, String lpszSecretCode);

        /// <summary>
        /// Binds the same export against PBOrcapiu.dll with CharSet.Unicode, so strings go as
        /// UTF-16. This and uSessionOpen are the only u-prefixed imports that set a charset
        /// explicitly.
        /// </summary>
        [DllImport("PBOrcapiu.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "LibraryLoad")]
        public static extern int uLibraryLoad(Int32 dwMajor, Int32 dwMinor, Boolean bDesktop, Boolean bJapanese, String lpszSecretCode);

        /// <summary>
        /// The file name goes in and the text comes back through lpFileText, with dwLength carrying
        /// the size the caller states for that text.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "ReadTextFile")]
        public static extern Int16 aReadTextFile(string lpszFileName, ref string lpFileText, Int32 dwLength);

        /// <summary>
        /// Like the other u-prefixed imports that set no CharSet, this uses the DllImport default
        /// string marshalling, which is Ansi, rather than Unicode.
        /// </summary>
        [DllImport("PBOrcapiu.dll", EntryPoint = "ReadTextFile")]
        public static extern Int16 uReadTextFile(string lpszFileName, ref string lpFileText, Int32 dwLength);

        /// <summary>
        /// bConvert, like every Boolean parameter in this class, has no MarshalAs attribute and so
        /// passes as a four-byte Win32 BOOL.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "WriteTextFile")]
        public static extern Int16 aWriteTextFile(string lpszFileName, string lpFileText, Int32 dwLength, Boolean bConvert);

        [DllImport("PBOrcapiu.dll", EntryPoint = "WriteTextFile")]
        public static extern Int16 uWriteTextFile(string lpszFileName, string lpFileText, Int32 dwLength, Boolean bConvert);

        /// <summary>
        /// The four-byte BOOL result is marshalled so that any nonzero native value reads as true.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "IsSessionOpen")]
        public static extern Boolean aIsSessionOpen();

        [DllImport("PBOrcapiu.dll", EntryPoint = "IsSessionOpen")]
        public static extern Boolean uIsSessionOpen();

        /// <summary>
        /// eRebldType goes across as a 16-bit value, and the error buffer travels with its size in
        /// the argument just before it.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "ApplicationRebuild")]
        public static extern Int16 aApplicationRebuild(Int16 eRebldType, Int32 iErrorBuffSize, ref string lpszErrorBuffer);

        [DllImport("PBOrcapiu.dll", EntryPoint = "ApplicationRebuild")]
        public static extern Int16 uApplicationRebuild(Int16 eRebldType, Int32 iErrorBuffSize, ref string lpszErrorBuffer);

        /// <summary>
        /// Names a project within a library and reports errors through a size and buffer pair laid
        /// out as in ApplicationRebuild.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "BuildProject")]
        public static extern Int16 aBuildProject(string lpszLibraryName, string lpszProjectName, Int32 iErrorBuffSize, ref string lpszErrorBuffer);

        [DllImport("PBOrcapiu.dll", EntryPoint = "BuildProject")]
        public static extern Int16 uBuildProject(string lpszLibraryName, string lpszProjectName, Int32 iErrorBuffSize, ref string lpszErrorBuffer);



        /// <summary>
        /// Adds a server name and port ahead of the error buffer pair. Arguments are matched by
        /// position, so their order must follow the native export exactly.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "BuildProjectEx")]
        public static extern Int16 aBuildProjectEx(string lpszLibraryName, string lpszProjectName, string lpszServerName, Int32 iPort, Int32 iErrorBuffSize, ref string lpszErrorBuffer);

        [DllImport("PBOrcapiu.dll", EntryPoint = "BuildProjectEx")]
        public static extern Int16 uBuildProjectEx(string lpszLibraryName, string lpszProjectName, string lpszServerName, Int32 iPort, Int32 iErrorBuffSize, ref string lpszErrorBuffer);

        /// <summary>
        /// CheckInEntry, CheckOutEntry and ListCheckOutEntries are bound only to PBOrcapi.dll, so a
        /// caller working through the u-prefixed set has no binding for them. bMoveEntry is an
        /// Int16 rather than a Boolean and passes as two bytes.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "CheckInEntry")]
        public static extern Int16 aCheckInEntry(string lpszEntryName, string lpszEntryType, string lpszSourceLibName, string lpszDestLibName, string lpszUserID, Int16 bMoveEntry);

        /// <summary>
        /// bMakeCopy is also an Int16 flag and passes as two bytes, unlike the four-byte Boolean
        /// parameters elsewhere.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "CheckOutEntry")]
        public static extern Int16 aCheckOutEntry(string lpszEntryName, string lpszEntryType, string lpszSourceLibName, string lpszDestLibName, string lpszUserID, Int16 bMakeCopy);

        /// <summary>
        /// Each size sits next to the buffer it describes: lEntrySyntaxBuffSize goes with
        /// lpszEntrySyntax, and iDataBuffSize goes with pUserData.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "CompileEntryImport")]
        public static extern Int16 aCompileEntryImport(string lpszLibraryName, string lpszEntryName, string lpszEntryType, string lpszComments, string lpszEntrySyntax, Int32 lEntrySyntaxBuffSize, Int32 iDataBuffSize, ref string pUserData);

        /// <summary>
        /// Same argument layout as aCompileEntryImport, bound against PBOrcapiu.dll.
        /// </summary>
        [DllImport("PBOrcapiu.dll", EntryPoint = "CompileEntryImport")]
        public static extern Int16 uCompileEntryImport(string lpszLibraryName, string lpszEntryName, string lpszEntryType, string lpszComments, string lpszEntrySyntax, Int32 lEntrySyntaxBuffSize, Int32 iDataBuffSize, ref string pUserData);

        /// <summary>
        /// The six arrays are parallel, so index i in each describes the same entry.
        /// iNumberOfEntries tells the native side how many to read, because an array crosses as a
        /// bare pointer without its length. For example, importing two entries needs every array to
        /// hold at least 2 elements and iNumberOfEntries set to 2. The count must not exceed the
        /// length of any array.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "CompileEntryImportList")]
        public static extern Int16 aCompileEntryImportList(string[] pLibraryNames, string[] pEntryNames, string[] pEntryTypes, string[] pComments, string[] pSyntaxBuffers, Int32[] pSyntaxBuffSizes, Int16 iNumberOfEntries, Int32 iDataBuffSize, ref string pUserData);

        /// <summary>
        /// The parallel-array and count rule of aCompileEntryImportList applies here unchanged.
        /// </summary>
        [DllImport("PBOrcapiu.dll", EntryPoint = "CompileEntryImportList")]
        public static extern Int16 uCompileEntryImportList(string[] pLibraryNames, string[] pEntryNames, string[] pEntryTypes, string[] pComments, string[] pSyntaxBuffers, Int32[] pSyntaxBuffSizes, Int16 iNumberOfEntries, Int32 iDataBuffSize, ref string pUserData);

        /// <summary>
        /// Uses the same library, entry name and entry type triple as the other entry calls, plus a
        /// sized user-data buffer.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "CompileEntryRegenerate")]
        public static extern Int16 aCompileEntryRegenerate(string lpszLibraryName, string lpszEntryName, string lpszEntryType, Int32 iDataBuffSize, ref string pUserData);

        [DllImport("PBOrcapiu.dll", EntryPoint = "CompileEntryRegenerate")]
        public static extern Int16 uCompileEntryRegenerate(string lpszLibraryName, string lpszEntryName, string lpszEntryType, Int32 iDataBuffSize, ref string pUserData);

        /// <summary>
        /// lFlags here is a 32-bit Int32, while ExecutableCreate takes a 64-bit flag argument.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "DynamicLibraryCreate")]
        public static extern Int16 aDynamicLibraryCreate(string lpszLibraryName, string lpszPBRName, Int32 lFlags);

        [DllImport("PBOrcapiu.dll", EntryPoint = "DynamicLibraryCreate")]
        public static extern Int16 uDynamicLibraryCreate(string lpszLibraryName, string lpszPBRName, Int32 lFlags);

        /// <summary>
        /// iNumberOfPBDFlags gives the element count of iPBDFlags, because the array passes as a
        /// pointer only. lFlags is declared UInt64, so it crosses as an eight-byte value.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "ExecutableCreate")]
        public static extern Int16 aExecutableCreate(string lpszExeName,
                                                    string lpszIconName,
                                                    string lpszPBRName,
                                                    Int32 iDataBuffSize,
                                                    ref string pUserData,
                                                    Int16[] iPBDFlags,
                                                    Int32 iNumberOfPBDFlags,
                                                    UInt64 lFlags);


        /// <summary>
        /// Same signature as aExecutableCreate, bound against PBOrcapiu.dll, so the array and count
        /// rule still holds.
        /// </summary>
        [DllImport("PBOrcapiu.dll", EntryPoint = "ExecutableCreate")]
        public static extern Int16 uExecutableCreate(string lpszExeName,
                                                    string lpszIconName,
                                                    string lpszPBRName,
                                                    Int32 iDataBuffSize,
                                                    ref string pUserData,
                                                    Int16[] iPBDFlags,
                                                    Int32 iNumberOfPBDFlags,
                                                    UInt64 lFlags);

        /// <summary>
        /// Takes the library name and the new comment text, with no buffer size since nothing comes
        /// back.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "LibraryCommentModify")]
        public static extern Int16 aLibraryCommentModify(string lpszLibName, string lpszLibComments);

        [DllImport("PBOrcapiu.dll", EntryPoint = "LibraryCommentModify")]
        public static extern Int16 uLibraryCommentModify(string lpszLibName, string lpszLibComments);

        /// <summary>
        /// iCmntsBuffSize is an Int16, so the comment buffer size a caller can state tops out at
        /// 32767.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "LibraryCommentRetrieve")]
        public static extern Int16 aLibraryCommentRetrieve(string lpszLibName, ref string lpszLibComments, Int16 iCmntsBuffSize);

        [DllImport("PBOrcapiu.dll", EntryPoint = "LibraryCommentRetrieve")]
        public static extern Int16 uLibraryCommentRetrieve(string lpszLibName, ref string lpszLibComments, Int16 iCmntsBuffSize);

        [DllImport("PBOrcapi.dll", EntryPoint = "LibraryCreate")]
        public static extern Int16 aLibraryCreate(string lpszLibName, string lpszLibComments);

        [DllImport("PBOrcapiu.dll", EntryPoint = "LibraryCreate")]
        public static extern Int16 uLibraryCreate(string lpszLibName, string lpszLibComments);

        [DllImport("PBOrcapi.dll", EntryPoint = "LibraryDelete")]
        public static extern Int16 aLibraryDelete(string lpszLibName);

        [DllImport("PBOrcapiu.dll", EntryPoint = "LibraryDelete")]
        public static extern Int16 uLibraryDelete(string lpszLibName);

        /// <summary>
        /// Returns library comments and user data through two separate buffers, each with its own
        /// size. The comment size is Int16 and the data size is Int32.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "LibraryDirectory")]
        public static extern Int16 aLibraryDirectory(string lpszLibName, ref string lpszLibComments, Int16 iCmntsBuffSize, Int32 iDataBuffSize, ref string pUserData);

        [DllImport("PBOrcapiu.dll", EntryPoint = "LibraryDirectory")]
        public static extern Int16 uLibraryDirectory(string lpszLibName, ref string lpszLibComments, Int16 iCmntsBuffSize, Int32 iDataBuffSize, ref string pUserData);

        /// <summary>
        /// The source library comes before the destination, and LibraryEntryMove uses the same
        /// order, so swapping the first two arguments reverses the direction.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "LibraryEntryCopy")]
        public static extern Int16 aLibraryEntryCopy(string lpszSourceLib, string lpszDestLib, string lpszEntryName, string lpszEntryType);

        [DllImport("PBOrcapiu.dll", EntryPoint = "LibraryEntryCopy")]
        public static extern Int16 uLibraryEntryCopy(string lpszSourceLib, string lpszDestLib, string lpszEntryName, string lpszEntryType);

        [DllImport("PBOrcapi.dll", EntryPoint = "LibraryEntryDelete")]
        public static extern Int16 aLibraryEntryDelete(string lpszLibraryName, string lpszEntryName, string lpszEntryType);

        [DllImport("PBOrcapiu.dll", EntryPoint = "LibraryEntryDelete")]
        public static extern Int16 uLibraryEntryDelete(string lpszLibraryName, string lpszEntryName, string lpszEntryType);

        /// <summary>
        /// dwBufferSize is an Int32, so an export buffer can be stated larger than the 32767 that
        /// the Int16 comment sizes allow.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "LibraryEntryExport")]
        public static extern Int16 aLibraryEntryExport(string lpszLibraryName, string lpszEntryName, string lpszEntryType, ref string lpszExportBuffer, Int32 dwBufferSize);

        [DllImport("PBOrcapiu.dll", EntryPoint = "LibraryEntryExport")]
        public static extern Int16 uLibraryEntryExport(string lpszLibraryName, string lpszEntryName, string lpszEntryType, ref string lpszExportBuffer, Int32 dwBufferSize);

        /// <summary>
        /// Comments, create date and create time come back as strings, and the object and source
        /// sizes come back as Int32 values, all through ref. C# therefore requires every one of
        /// these five variables to be assigned before the call.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "LibraryEntryInformation")]
        public static extern Int16 aLibraryEntryInformation(string lpszLibraryName, string lpszEntryName, string lpszEntryType, ref string lpszComments, ref string lpszCreateDate, ref string lpszCreateTime, ref Int32 lObjectSize, ref Int32 lSourceSize);

        [DllImport("PBOrcapiu.dll", EntryPoint = "LibraryEntryInformation")]
        public static extern Int16 uLibraryEntryInformation(string lpszLibraryName, string lpszEntryName, string lpszEntryType, ref string lpszComments, ref string lpszCreateDate, ref string lpszCreateTime, ref Int32 lObjectSize, ref Int32 lSourceSize);

        [DllImport("PBOrcapi.dll", EntryPoint = "LibraryEntryMove")]
        public static extern Int16 aLibraryEntryMove(string lpszSourceLib, string lpszDestLib, string lpszEntryName, string lpszEntryType);

        [DllImport("PBOrcapiu.dll", EntryPoint = "LibraryEntryMove")]
        public static extern Int16 uLibraryEntryMove(string lpszSourceLib, string lpszDestLib, string lpszEntryName, string lpszEntryType);

        [DllImport("PBOrcapi.dll", EntryPoint = "ListCheckOutEntries")]
        public static extern Int16 aListCheckOutEntries(string lpszLibName, Int32 iDataBuffSize, ref string pUserData);

        /// <summary>
        /// The hierarchy and reference queries share one signature and return their results through
        /// pUserData, sized by iDataBuffSize.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "ObjectQueryHierarchy")]
        public static extern Int16 aObjectQueryHierarchy(string lpszLibName, string lpszEntryName, string lpszEntryType, Int32 iDataBuffSize, ref string pUserData);

        [DllImport("PBOrcapiu.dll", EntryPoint = "ObjectQueryHierarchy")]
        public static extern Int16 uObjectQueryHierarchy(string lpszLibName, string lpszEntryName, string lpszEntryType, Int32 iDataBuffSize, ref string pUserData);

        [DllImport("PBOrcapi.dll", EntryPoint = "ObjectQueryReference")]
        public static extern Int16 aObjectQueryReference(string lpszLibName, string lpszEntryName, string lpszEntryType, Int32 iDataBuffSize, ref string pUserData);

        [DllImport("PBOrcapiu.dll", EntryPoint = "ObjectQueryReference")]
        public static extern Int16 uObjectQueryReference(string lpszLibName, string lpszEntryName, string lpszEntryType, Int32 iDataBuffSize, ref string pUserData);

        /// <summary>
        /// Declared void, so closing a session leaves no status code to check.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "PBORCA_SessionClose")]
        public static extern void aSessionClose();

        [DllImport("PBOrcapiu.dll", EntryPoint = "PBORCA_SessionClose")]
        public static extern void uSessionClose();

        /// <summary>
        /// Both the return code from an earlier call and the error buffer size are Int16, which
        /// caps the stated buffer at 32767.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "PBORCA_SessionGetError")]
        public static extern void aSessionGetError(ref string lpszErrorBuffer, Int16 iReturnCode, Int16 iErrorBufferSize);

        [DllImport("PBOrcapiu.dll", EntryPoint = "PBORCA_SessionGetError")]
        public static extern void uSessionGetError(ref string lpszErrorBuffer, Int16 iReturnCode, Int16 iErrorBufferSize);

        /// <summary>
        /// No strings are passed, so the Ansi charset matters only for entry point lookup, where
        /// the runtime tries the exact export name first. The result is an int rather than the
        /// Int16 most calls return.
        /// </summary>
        [DllImport("PBOrcapi.dll", CharSet = CharSet.Ansi, EntryPoint = "PBORCA_SessionOpen")]
        public static extern int aSessionOpen();

        /// <summary>
        /// With CharSet.Unicode and no ExactSpelling, the runtime looks for a W-suffixed export
        /// before the plain name.
        /// </summary>
        [DllImport("PBOrcapiu.dll", CharSet = CharSet.Unicode, EntryPoint = "PBORCA_SessionOpen")]
        public static extern int uSessionOpen();

        /// <summary>
        /// Takes no arguments and returns an Int32.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "SessionOpenA")]
        public static extern Int32 aSessionOpenA();

        [DllImport("PBOrcapiu.dll", EntryPoint = "PBORCA_SessionOpenA")]
        public static extern Int32 uSessionOpenA();

        /// <summary>
        /// Names the library that holds the application, then the application itself.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "SessionSetCurrentAppl")]
        public static extern Int16 aSessionSetCurrentAppl(string lpszApplLibName, string lpszApplName);

        [DllImport("PBOrcapiu.dll", EntryPoint = "SessionSetCurrentAppl")]
        public static extern Int16 uSessionSetCurrentAppl(string lpszApplLibName, string lpszApplName);

        /// <summary>
        /// iLibraryCtr gives the number of names in lpLibraryList and must match the array, since
        /// only a pointer to the string pointers crosses. Being Int16, it allows at most 32767
        /// libraries.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "SessionSetLibraryList")]
        public static extern Int16 aSessionSetLibraryList(string[] lpLibraryList, Int16 iLibraryCtr);

        [DllImport("PBOrcapiu.dll", EntryPoint = "SessionSetLibraryList")]
        public static extern Int16 uSessionSetLibraryList(string[] lpLibraryList, Int16 iLibraryCtr);

        [DllImport("PBOrcapi.dll", EntryPoint = "SetExeInfo")]
        public static extern Int16 aSetExeInfo(string lpszCompanyName, string lpszProductName, string lpszDescription, string lpszCopyright, string lpszFileVersion, string lpszFileVersionNum, string lpszProductVersion, string lpszProductVersionNum);

        [DllImport("PBOrcapiu.dll", EntryPoint = "SetExeInfo")]
        public static extern Int16 uSetExeInfo(string lpszCompanyName, string lpszProductName, string lpszDescription, string lpszCopyright, string lpszFileVersion, string lpszFileVersionNum, string lpszProductVersion, string lpszProductVersionNum);

        /// <summary>
        /// Choice-type settings pass as Int32 and switches as four-byte Booleans.
        /// lpszExportDirectory is the only string argument.
        /// </summary>
        [DllImport("PBOrcapi.dll", EntryPoint = "PBORCA_ConfigureSession")]
        public static extern Int16 aPBORCA_ConfigureSession(Int32 eClobber, Int32 eExportEncoding, Boolean bExportHeaders, Boolean bExportIncludeBinary, Boolean bExportCreateFile, String lpszExportDirectory, Int32 eImportEncoding);

        [DllImport("PBOrcapiu.dll", EntryPoint = "PBORCA_ConfigureSession")]
        public static extern Int16 uPBORCA_ConfigureSession(Int32 eClobber, Int32 eExportEncoding, Boolean bExportHeaders, Boolean bExportIncludeBinary, Boolean bExportCreateFile, String lpszExportDirectory, Int32 eImportEncoding);

        #region DLLImport SCC

        /// <summary>
        /// The source-control imports bind pbsccapi.dll alone, with no a-prefixed and u-prefixed
        /// split, and every one of them returns an int.
        /// </summary>
        [DllImport("pbsccapi.dll", EntryPoint = "SetProvider")]
        public static extern int SetProvider(String lpszProvider);

        /// <summary>
        /// nFiles counts both lpFileNames and pfOptions, which run in parallel, and one comment
        /// covers the whole batch.
        /// </summary>
        [DllImport("pbsccapi.dll", EntryPoint = "SccAdd")]
        public static extern int SccAdd(int nFiles, string[] lpFileNames, int[] pfOptions, string lpComment);


        [DllImport("pbsccapi.dll", EntryPoint = "SccAddFromScc")]
        public static extern int SccAddFromScc(ref int lpnFiles, ref int[] lplpFileNames);


        /// <summary>
        /// Takes a count first and a name array second, the same shape used by SccCheckout, SccGet,
        /// SccHistory, SccRemove and SccUncheckout.
        /// </summary>
        [DllImport("pbsccapi.dll", EntryPoint = "SccCheckin")]
        public static extern int SccCheckin(int nFiles, string[] lpFileNames, String lpComment);


        [DllImport("pbsccapi.dll", EntryPoint = "SccCheckout")]
        public static extern int SccCheckout(int nFiles, String[] lpFileNames, String lpComment);


        [DllImport("pbsccapi.dll", EntryPoint = "SccCloseProject")]
        public static extern int SccCloseProject();


        /// <summary>
        /// Works on one file with one option word rather than on a batch.
        /// </summary>
        [DllImport("pbsccapi.dll", EntryPoint = "SccDiff")]
        public static extern int SccDiff(string lpFileName, int fOptions);


        [DllImport("pbsccapi.dll", EntryPoint = "SccGet")]
        public static extern int SccGet(int nFiles, string[] lpFileNames, int fOptions);


        [DllImport("pbsccapi.dll", EntryPoint = "SccGetCommandOptions")]
        public static extern int SccGetCommandOptions(int iCommand, int iQuestion);


        /// <summary>
        /// All three arguments are ref, so the call can hand back a file name, a status value and a
        /// remaining-events count in one step.
        /// </summary>
        [DllImport("pbsccapi.dll", EntryPoint = "SccGetEvents")]
        public static extern int SccGetEvents(ref string lpFilename, ref int lpStatus, ref int pnEventsRemaining);


        /// <summary>
        /// The user, project and path arguments travel as ref byte arrays rather than strings, so
        /// the caller handles the raw bytes and their encoding itself.
        /// </summary>
        [DllImport("pbsccapi.dll", EntryPoint = "SccGetProjPath")]
        public static extern int SccGetProjPath(ref byte[] lpszUser, ref byte[] lpszProjName, ref byte[] lpszLocalProjPath, ref byte[] lpszAuxProjPath, bool bAllowChangePath, ref bool bNew);


        [DllImport("pbsccapi.dll", EntryPoint = "SccGetVersion")]
        public static extern int SccGetVersion();


        [DllImport("pbsccapi.dll", EntryPoint = "SccHistory")]
        public static extern int SccHistory(int nFiles, string[] lpFileNames);


        /// <summary>
        /// The two StringBuilder arguments are Out LPStr buffers, so the caller must give each one
        /// enough Capacity before the call. The marshaller allocates native space from that
        /// capacity and copies the written ANSI text back afterward. The two ints come back through
        /// ref.
        /// </summary>
        [DllImport("pbsccapi.dll", EntryPoint = "SccInitialize", CharSet = CharSet.Ansi)]
        public static extern int SccInitialize(int dwHandle,
                                                [MarshalAs(UnmanagedType.LPStr)]string lpszCallerName,
                                                [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder lpszSccName,
                                                [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder lpszAuxPathLabel,
                                                ref int lpCheckoutCommentLen,
                                                ref int lpCommentLen);


        /// <summary>
        /// SccOpenProject1 takes ref byte arrays where SccOpenProject takes strings, and both end
        /// with the dwFlags word.
        /// </summary>
        [DllImport("pbsccapi.dll", EntryPoint = "SccOpenProject1")]
        public static extern int SccOpenProject1(ref byte[] lpszUser, ref byte[] lpszProjName, ref byte[] lpszLocalProjPath, ref byte[] lpszAuxProjPath, ref byte[] lpszComment, int dwFlags);

        [DllImport("pbsccapi.dll", EntryPoint = "SccOpenProject")]
        public static extern int SccOpenProject(string lpszUser, string lpszProjName, string lpszLocalProjPath, string lpszAuxProjPath, string lpszComment, int dwFlags);


        /// <summary>
        /// The handle and command come first, followed by a count and the name and status arrays it
        /// describes.
        /// </summary>
        [DllImport("pbsccapi.dll", EntryPoint = "SccPopulateList")]
        public static extern int SccPopulateList(int dwHandle, int nCommand, int nFiles, ref string[] lpFileNames, ref int[] lpStatus, int fOptions);


        [DllImport("pbsccapi.dll", EntryPoint = "SccProperties")]
        public static extern int SccProperties(string lpFileName);


        /// <summary>
        /// Each file name is marshalled as its own ANSI pointer inside a native array, and nFiles
        /// says how many of them the native side reads.
        /// </summary>
        [DllImport("pbsccapi.dll", EntryPoint = "SccQueryInfo", CharSet = CharSet.Ansi)]
        public static extern int SccQueryInfo(int nFiles, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] String[] lpFileNames, ref int[] lpStatus);


        /// <summary>
        /// The current name comes first and the new name second.
        /// </summary>
        [DllImport("pbsccapi.dll", EntryPoint = "SccRename")]
        public static extern int SccRename(string lpFileName, string lpNewName);
        
        [DllImport("pbsccapi.dll", EntryPoint = "SccRemove")]
        public static extern int SccRemove(int nFiles, String[] lpFileNames, string lpComment);


        [DllImport("pbsccapi.dll", EntryPoint = "SccRunScc")]
        public static extern int SccRunScc();


        /// <summary>
        /// Both the option selector and its value pass as plain 32-bit ints.
        /// </summary>
        [DllImport("pbsccapi.dll", EntryPoint = "SccSetOption")]
        public static extern int SccSetOption(int nOption, int dwVal);


        [DllImport("pbsccapi.dll", EntryPoint = "SccUncheckout")]
        public static extern int SccUncheckout(int nFiles, String[] lpFileNames);


        [DllImport("pbsccapi.dll", EntryPoint = "SccUninitialize")]
        public static extern int SccUninitialize();


        /// <summary>
        /// Takes an export name as a string and reports the answer as an int.
        /// </summary>
        [DllImport("pbsccapi.dll", EntryPoint = "FunctionExists")]
        public static extern int FunctionExists(String lpszFunction);


        /// <summary>
        /// dwCapabilities is unsigned, so any value from 0 to 4294967295 passes without a sign
        /// change.
        /// </summary>
        [DllImport("pbsccapi.dll", EntryPoint = "HasCapability")]
        public static extern int HasCapability(uint dwCapabilities);
        #endregion
    }
}
