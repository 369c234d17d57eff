/*
 * Opens a chosen object inside a running PowerBuilder IDE by driving the IDE from outside. It
 * picks an installed IDE version from configuration, then finds or starts its process, and uses
 * Win32 window and menu messages to open the IDE's To Do List window. The object travels through
 * the IDE's per-target To Do registry values. OpenPB saves the existing entries, writes one entry
 * describing the object, opens the list, sends Enter to it, and restores the saved entries in a
 * finally block. InserItemInToDoList appends the entry and leaves the list visible instead.
 * Optional checkout goes through ORCA session and source control calls whose ANSI or Unicode entry
 * points depend on the static PBVersion, IsUnicodeSession and IsJapanese fields set earlier in the
 * same run.
 */
using Microsoft.Win32;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Config.Powerbuilder;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static Talmerex.VisualExpert.Engine.Tools.VEExternalCalls;

namespace Talmerex.VisualExpert.PowerBuilderLauncher
{
    public partial class VEPBIDEHelper : IDisposable
    {
        public VEPBIDEHelper()
        {
        }
        /// <summary>
        /// Returns the item produced by CheckoutItem, which is a warning or error, or null when
        /// checkout was not requested or raised nothing to report. The steps run in a fixed order:
        /// resolve the version, get or start the process, wait for its menu, bring it to the front,
        /// and close any open To Do window. It then builds the entry, swaps the registry list,
        /// optionally checks out, opens the list hidden, selects the target, sends Enter and closes
        /// the list. Any exception is traced with its line and rethrown through
        /// VETraceHelper.WriteException.
        /// </summary>
        public VEItemUI OpenPB(string name, string description, int lineNumber, int itemType, string fullName, string parentItemName, int parentItemType, Version defaultPBVersion, string targetPath, string pblPath,bool openSourceViewForItem, bool checkoutInSourceControl, string workspace)
        {
            VEItemUI sourcecontrolcheckoutWarning = null;
            try
            {
                VETraceHelper.Write("Started executing 'Open PB in IDE'...");
                string errorMessage;
                PBVersionInfo correctVersion;

                VETraceHelper.Write($"Finding Power Builder Exe Version : {defaultPBVersion} ");
                // The PBVersionInfo chosen here supplies ProcessName, ExePath and RegistryKey for
                // every later step. A false result means no configured executable exists, and its
                // message becomes the thrown exception.
                if (!GetPowerBuilderVersionInstalledOnMachine(out correctVersion, out errorMessage, defaultPBVersion))
                {
                    VETraceHelper.Write(errorMessage);
                    throw new Exception(errorMessage);
                }

                VETraceHelper.Write("Trying to get the powerbuilder process..." + correctVersion.ProcessName);

                // attach to the pb editor process or start it if not running
                Process p = StartAndGetPBIDEProcess(correctVersion);

                if (p != null)
                {
                    // A zero menu handle means the main window has no menu yet, and OpenToDoList
                    // needs that menu to reach the Tools submenu. The loop re-finds the process
                    // every 200 ms and gives up after 1000 tries, roughly 200 seconds.
                    uint prevmenuHandle = Talmerex.VisualExpert.Engine.Tools.VEExternalCalls.GetMenu((uint)p.MainWindowHandle.ToInt32());
                    int menuCounter = 0;

                    while (prevmenuHandle == 0)
                    {
                        System.Threading.Thread.Sleep(200);
                        VETraceHelper.Write("Trying to get the powerbuilder Process again, as we could not get the correct menu handle...");
                        p = GetPowerbuilderProcess(correctVersion.ProcessName);
                        prevmenuHandle = Talmerex.VisualExpert.Engine.Tools.VEExternalCalls.GetMenu((uint)p.MainWindowHandle.ToInt32());
                        menuCounter++;
                        if (menuCounter >= 1000)
                        {
                            throw (new Exception("PB Editor can not be opened, because PB Editor might be busy or performing other operations!!!"));
                        }
                    }
                    VETraceHelper.Write("Got correct menu handle...");

                    System.Threading.Thread.Sleep(200);

                    VETraceHelper.Write("Trying to Switch to Powerbuilder editor window...");
                    Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
                    SwitchPBEditorWindow(p);
                    watch.Stop();
                    VETraceHelper.Write($"Switch Timing : {watch.Elapsed}");

                    // close the todo list window if already opend           
                    watch.Restart();
                    // GetToDoListWindow polls the English and then the Japanese caption for about
                    // 5 seconds per attempt, two attempts each. When no To Do window is open, this
                    // call takes about 20 seconds before returning IntPtr.Zero.
                    IntPtr todolistWindowHandle = GetToDoListWindow();
                    watch.Stop();
                    VETraceHelper.Write($"Get ToDoListWindow Timing : {watch.Elapsed}");

                    // An already open list is closed first, so that the menu command in
                    // OpenToDoList opens the window again after the registry entries below have
                    // been replaced.
                    if (todolistWindowHandle != IntPtr.Zero)
                    {
                        SetForegroundWindow(todolistWindowHandle);
                        VETraceHelper.Write("Trying to close the todo list...");
                        SendMessage(todolistWindowHandle, _WM_CLOSE, IntPtr.Zero, "0");
                    }

                    // get todo list entry format
                    VETraceHelper.Write("Trying to get the Todo list entry format for item...");
                    string strToDoEntry = GetToDoListEntryFormatForItem(name, description, lineNumber, itemType, parentItemName, parentItemType, pblPath, targetPath, openSourceViewForItem);

                    VETraceHelper.Write("Got the todo list entry format item ->");
                    VETraceHelper.Write(strToDoEntry);

                    VETraceHelper.Write("Trying to get all todo values from registry by target path");

                    /*  save the selected index value forh registry*/
                    Dictionary<int, string> oldTodo = GetAllToDoValuesFromRegistryByTargetPath(correctVersion, targetPath);                   
                    VETraceHelper.Write("Getting values from registry by target path completed..");

                    VETraceHelper.Write("Trying to get last selected index");
                    int iOldLastSelectedIndex = GetLastSelectedIndexFromRegistryByTargetPath(correctVersion, targetPath);
                    VETraceHelper.Write("Got last selected index");

                    Dictionary<int, string> newTodo = new Dictionary<int, string>();
                    newTodo.Add(0, strToDoEntry);

                    // The clearing happens before the try block. If it throws, nothing new has
                    // been written and the restore in finally does not run. Once it succeeds,
                    // every later failure is followed by the restore.
                    RemoveAllToDoValuesFromRegistry(correctVersion, targetPath);
                    try
                    {
                    VETraceHelper.Write("Trying to save new todo values in registry");
                    // The list is empty at this point, so the entry is written as value "0", Count
                    // becomes 1 and Selection becomes 0. Selection 0 marks this entry as the
                    // selected one.
                    SetAllToDoValuesInRegistryByTargetPath(correctVersion, targetPath, newTodo);
                    VETraceHelper.Write("Saved new todo values in registry");

                    // checkout the item to checkout if required
                    uint todomenuitemId = 0;
                    IntPtr todolistWindowContentHandle, todolistWindowComboboxHandle, todolistWindowHWND;
                    // The checkout runs while the registry still holds the temporary entry. An
                    // exception from CheckoutItem leaves this block, and the finally block still
                    // puts the user's list back.
                    if (checkoutInSourceControl)
                    {
                        VETraceHelper.Write("Checking out the item");
                        VEItemUI result = CheckoutItem(name, itemType, fullName, parentItemName, parentItemType, correctVersion, targetPath, workspace);
                        if (sourcecontrolcheckoutWarning == null)
                            sourcecontrolcheckoutWarning = result;
                    }

                    // open the todo list
                    VETraceHelper.Write("Trying to open the todo list in pb editor...");
                    // Passing true makes OpenToDoList hide the list window off-screen. The out
                    // handles give the content pane, the target combobox and the frame that the
                    // loop below sends messages to.
                    OpenToDoList(p, out todomenuitemId, out todolistWindowContentHandle, out todolistWindowComboboxHandle, out todolistWindowHWND, true);
                    VETraceHelper.Write("Completed opening todo list ...");

                    // newTodo holds exactly one entry here, so the body runs once.
                    foreach (int key in newTodo.Keys)
                    {
                        // set combobox value
                        StringBuilder sb = new StringBuilder(newTodo[key]);
                        // The combobox text has the form "name (folder)" built from the target
                        // path, for example "main (C:\app)".
                        string targetValue = GetTargetValueForToDoCombobox(targetPath);
                        VETraceHelper.Write("Trying to select the combobox with correct target in todo list window...");
                        // CB_SELECTSTRING returns the index of the selected item, or -1 when no
                        // item starts with the text. A result of 0, meaning the first item
                        // matched, also triggers the second attempt. The warning only appears when
                        // that retry returns -1, and execution still continues to send Enter.
                        if (SendMessage(todolistWindowComboboxHandle, _CB_SELECTSTRING, IntPtr.Zero, targetValue) <= 0)
                        {
                            if (SendMessage(todolistWindowComboboxHandle, _CB_SELECTSTRING, IntPtr.Zero, targetValue) == -1)
                            {
                                string message = string.Empty;
                                // The message names whichever of workspace and target path are
                                // non-empty. When both are empty, it falls back to the generic
                                // text.
                                if (!String.IsNullOrEmpty(workspace) || !String.IsNullOrEmpty(targetPath))
                                {
                                    if (String.IsNullOrEmpty(targetPath))
                                    {
                                        message = string.Format("Appropriate workspace - '{0}' {1}and target file have not been opened in powerbuilder editor, for selected item. Please open the respective workspace and target file for the item, and then try again!!!", workspace, Environment.NewLine);
                                    }
                                    else if (String.IsNullOrEmpty(workspace))
                                    {
                                        message = string.Format("Appropriate workspace and target file - '{0}' {1}have not been opened in powerbuilder editor, for selected item. Please open the respective workspace and target file for the item, and then try again!!!", targetPath, Environment.NewLine);
                                    }
                                    else
                                    {
                                        message = string.Format("Appropriate workspace - '{0}' {2}and target file - '{1}' {2}have not been opened in powerbuilder editor, for selected item. Please open the respective workspace and target file for the item, and then try again!!!", workspace, targetPath, Environment.NewLine);
                                    }
                                }
                                else
                                {
                                    message = "Appropriate workspace and target file have not been opened in powerbuilder editor, for selected item. Please open the respective workspace and target file for the item, and then try again!!!";
                                }

                                VETraceHelper.Write(message);
                                MessageBox.Show(message, "VisualExpert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                        // Enter is sent to the content pane, where the entry written at index 0 is
                        // the selected one. The list window is then closed so that the hidden
                        // frame does not stay behind.
                        SetForegroundWindow(todolistWindowHWND);
                        VETraceHelper.Write("Trying to click the first item in todolist...");
                        // Press Enter Key 
                        SendMessage(todolistWindowContentHandle, _WM_KEYDOWN, new IntPtr(_VK_RETURN), "0");
                        VETraceHelper.Write("Trying to close the todo list...");
                        // close the todo window
                        SendMessage(todolistWindowHWND, _WM_CLOSE, IntPtr.Zero, "0");
                    }

                    SetForegroundWindow(p.MainWindowHandle);
                    }
                    finally
                    {
                    // The order matters. SetAllToDoValuesInRegistryByTargetPath sets Selection to
                    // the last restored index, and SetLastSelectedToDoIndex then overwrites it
                    // with the saved value. Swapping the two calls would leave Selection on the
                    // last entry. An empty oldTodo leaves Count at 0.
                    RemoveAllToDoValuesFromRegistry(correctVersion, targetPath);
                    VETraceHelper.Write("trying to Restore old registry entries for todo list...");
                    SetAllToDoValuesInRegistryByTargetPath(correctVersion, targetPath, oldTodo);
                    SetLastSelectedToDoIndex(correctVersion,targetPath, iOldLastSelectedIndex);
                    VETraceHelper.Write("Restored old registry entries for todo list");
                    }
                    VETraceHelper.Write("Completed executing 'Open in pb ide'...at ->" + DateTime.Now.ToString());
                    VETraceHelper.Write("==================================================");

                }
                else
                {
                    VETraceHelper.Write("Could not find the existing powerbuilder process");
                    throw new Exception("Could not find the existing powerbuilder process!!!");
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.Write("Exception Caught");
                VETraceHelper.Write("Stack Trace--- " + ex.StackTrace);
                VETraceHelper.Write("Message ---" + ex.Message);
                // GetFrame(0) is the frame that threw. GetFileLineNumber returns 0 when no debug
                // symbols are available for it.
                int exceptionLineNumber = new System.Diagnostics.StackTrace(ex, true).GetFrame(0).GetFileLineNumber();
                VETraceHelper.Write("Exception from line number ---" + exceptionLineNumber.ToString());
                VETraceHelper.Write("==================================================");
                throw VETraceHelper.WriteException(ex);
            }

            return sourcecontrolcheckoutWarning;
        }

        /// <summary>
        /// Tries the English caption first, then the Japanese caption "To-Do リスト", each with two
        /// polling calls of about 5 seconds. The worst case, with no window open, is therefore
        /// about 20 seconds. IsJapanese ends true only when the Japanese caption is found, and
        /// OpenSession later passes that flag on.
        /// </summary>
        private static IntPtr GetToDoListWindow()
        {
            IsJapanese = false;
            string windowname = "To Do List";
            IntPtr todolistWindowHandle = GetToDoListWindowHandleEN(windowname);

            if (todolistWindowHandle == IntPtr.Zero)
            {
                Thread.Sleep(100);
                todolistWindowHandle = GetToDoListWindowHandleEN(windowname);
            }

            if (todolistWindowHandle == IntPtr.Zero)
            {
                windowname = "To-Do リスト";
                todolistWindowHandle = GetToDoListWindowHandleJA(windowname);

                if (todolistWindowHandle == IntPtr.Zero)
                {
                    Thread.Sleep(100);
                    todolistWindowHandle = GetToDoListWindowHandleJA(windowname);
                }

                if (todolistWindowHandle != IntPtr.Zero)
                {
                    IsJapanese = true;
                    VETraceHelper.Write("Japanese Editor = True...");
                }
            }
            else
            {
                IsJapanese = false;
                VETraceHelper.Write("Japanese Editor = False...");
            }

            return todolistWindowHandle;
        }

        /// <summary>
        /// Returns a running editor process, starting the executable first if none is found. The
        /// loop below waits until a matching process shows up, or returns the last lookup, which
        /// may be null, once the started process has exited or after about 200 seconds.
        /// </summary>
        private static Process StartAndGetPBIDEProcess(PBVersionInfo strPBVersionToRun)
        {
            // Reusing a running instance means no second IDE is started when one with a matching
            // name prefix is already up.
            Process p = GetPowerbuilderProcess(strPBVersionToRun.ProcessName);
            Process started = null;

            if (p == null)
            {
                VETraceHelper.Write("Could not find the existing powerbuilder process, starting new process...");

                ProcessStartInfo startInfo = new ProcessStartInfo(strPBVersionToRun.ExePath);
                startInfo.WindowStyle = ProcessWindowStyle.Maximized;

                Process processnew = new Process();
                // The process handle is kept only to notice an early exit; the process is found
                // again by name in the loop below.
                started = Process.Start(startInfo);

                Thread.Sleep(500);
                VETraceHelper.Write("Started new process..." + strPBVersionToRun.ProcessName);
            }

            int processCounter = 0;
            // When an instance was found above, this lookup finds it again at once and the loop
            // body never runs.
            while ((p = GetPowerbuilderProcess(strPBVersionToRun.ProcessName)) == null)
            {
                if ((started != null && started.HasExited) || ++processCounter >= 2000)
                    return GetPowerbuilderProcess(strPBVersionToRun.ProcessName);
                Thread.Sleep(100);
            }

            return p;
        }

        /// <summary>
        /// open the workspace from target path
        /// </summary>
        /// <param name="workspace"></param>
        internal void OpenWorkSpaceInPBIDE(string workspace,string targetPath)
        {
           
            ProcessStartInfo startInfo = new ProcessStartInfo("pb115.exe", string.Format(" /w {0}","E:\\ProjectInputs\\Test5.7\\TestParent.pbw"));
            startInfo.CreateNoWindow = true;
            startInfo.UseShellExecute = true;
            Process process = Process.Start(startInfo);
        }


        /// <summary>
        /// InserItemInToDoList : insert an item in to do List and open the todo list
        /// </summary>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="lineNumber"></param>
        /// <param name="itemType"></param>
        /// <param name="parentItemName"></param>
        /// <param name="parentItemType"></param>
        /// <param name="defaultPBVersion"></param>
        /// <param name="targetPath"></param>
        /// <param name="pblPath"></param>
        public void InserItemInToDoList(string name, string description, int lineNumber, int itemType, string parentItemName, int parentItemType, Version defaultPBVersion, string targetPath, string pblPath )
        {
            try
            {
                string errorMessage;
                PBVersionInfo correctVersion = new PBVersionInfo();

                if (!GetPowerBuilderVersionInstalledOnMachine(out correctVersion, out errorMessage, defaultPBVersion))
                {
                    VETraceHelper.Write(errorMessage);
                    throw new Exception(errorMessage);
                }

                VETraceHelper.Write("Trying to get the powerbuilder process..." + correctVersion.ProcessName);

                Process p = GetPowerbuilderProcess(correctVersion.ProcessName);
                if (p == null)
                {
                    VETraceHelper.Write("Could not find the existing powerbuilder process, starting new process...");

                    ProcessStartInfo startInfo = new ProcessStartInfo(correctVersion.ExePath);
                    startInfo.WindowStyle = ProcessWindowStyle.Maximized;

                    Process processnew = new Process();
                    Process.Start(startInfo);

                    Thread.Sleep(500);
                    VETraceHelper.Write("Started new process..." + correctVersion.ProcessName);
                }

                int processCounter = 0;
                // The loop stops after 2000 lookups, about 200 seconds. If no process appears by
                // then, p stays null and the method returns without error or further action.
                while ((p = GetPowerbuilderProcess(correctVersion.ProcessName)) == null && ++processCounter < 2000)
                {
                    Thread.Sleep(100);
                }

                if (p != null)
                {
                    // Waits for the main menu the same way OpenPB does: up to 1000 retries, 200 ms
                    // apart.
                    uint prevmenuHandle = Talmerex.VisualExpert.Engine.Tools.VEExternalCalls.GetMenu((uint)p.MainWindowHandle.ToInt32());
                    int menuCounter = 0;

                    while (prevmenuHandle == 0)
                    {
                        System.Threading.Thread.Sleep(200);
                        VETraceHelper.Write("Trying to get the powerbuilder Process again, as we could not get the correct menu handle...");
                        p = GetPowerbuilderProcess(correctVersion.ProcessName);
                        prevmenuHandle = Talmerex.VisualExpert.Engine.Tools.VEExternalCalls.GetMenu((uint)p.MainWindowHandle.ToInt32());
                        menuCounter++;
                        if (menuCounter >= 1000)
                        {
                            throw (new Exception("PB Editor can not be opened, because PB Editor might be busy or performing other operations!!!"));
                        }
                    }
                    VETraceHelper.Write("Got correct menu handle...");

                    System.Threading.Thread.Sleep(200);
                    VETraceHelper.Write("Trying to Switch to Powerbuilder editor window...");
                    SwitchPBEditorWindow(p);
                    IsJapanese = false;
                    string windowname = "To Do List";

                    // These are single lookups with short pauses, not the 5-second polling
                    // helpers, so this check finishes quickly when no list is open.
                    IntPtr todolistWindowHandle = FindWindowByCaption(IntPtr.Zero, windowname);

                    if (todolistWindowHandle == IntPtr.Zero)
                    {
                        Thread.Sleep(100);
                        todolistWindowHandle = FindWindowByCaption(IntPtr.Zero, windowname);
                    }

                    if (todolistWindowHandle == IntPtr.Zero)
                    {
                        windowname = "To-Do リスト";
                        todolistWindowHandle = FindWindowByCaption(IntPtr.Zero, windowname);

                        if (todolistWindowHandle == IntPtr.Zero)
                        {
                            Thread.Sleep(50);
                            todolistWindowHandle = FindWindowByCaption(IntPtr.Zero, windowname);
                        }

                        if (todolistWindowHandle != IntPtr.Zero)
                        {
                            IsJapanese = true;
                            VETraceHelper.Write("Japanese Editor = True");
                        }
                    }

                    if (todolistWindowHandle != IntPtr.Zero)
                    {
                        SetForegroundWindow(todolistWindowHandle);
                        VETraceHelper.Write("Trying to close the todo list...");
                        // close the todo window
                        SendMessage(todolistWindowHandle, _WM_CLOSE, IntPtr.Zero, "0");
                    }

                    VETraceHelper.Write("Trying to get the Todo list entry format for item...");
                    // Always requests the source view, so the entry carries "action=opensource"
                    // and the line number.
                    string strToDoEntry = GetToDoListEntryFormatForItem(name, description, lineNumber, itemType, parentItemName, parentItemType, pblPath, targetPath, true);

                    VETraceHelper.Write("Got the todo list entry format item ->");
                    VETraceHelper.Write(strToDoEntry);

                    Dictionary<int, string> newTodo = new Dictionary<int, string>();
                    newTodo.Add(0, strToDoEntry);

                    VETraceHelper.Write("Trying to save new todo values in registry");
                    // Appends after the existing entries. For example, with Count 3 the entry is
                    // written as value "3", Count becomes 4 and Selection becomes 3. The user's
                    // list keeps the new entry afterwards.
                    SetAllToDoValuesInRegistryByTargetPath(correctVersion, targetPath, newTodo);
                    VETraceHelper.Write("Saved new todo values in registry");

                    VETraceHelper.Write("Trying to open the todo list in pb editor...");

                    uint todomenuitemId = 0;
                    IntPtr todolistWindowContentHandle, todolistWindowComboboxHandle, todolistWindowHWND;
                    // Passing false makes OpenToDoList show the window on screen at x 200, y 100,
                    // size 450 by 450.
                    OpenToDoList(p, out todomenuitemId, out todolistWindowContentHandle, out todolistWindowComboboxHandle, out todolistWindowHWND,false);
                    VETraceHelper.Write("Completed opening todo list ...");
                    VETraceHelper.Write("==================================================");

                    foreach (int key in newTodo.Keys)
                    {
                        // set combobox value
                        StringBuilder sb = new StringBuilder(newTodo[key]);
                        string targetValue = GetTargetValueForToDoCombobox(targetPath);
                        VETraceHelper.Write("Trying to select the combobox with correct target in todo list window...");
                        if (SendMessage(todolistWindowComboboxHandle, _CB_SELECTSTRING, IntPtr.Zero, targetValue) <= 0)
                        {
                            if (SendMessage(todolistWindowComboboxHandle, _CB_SELECTSTRING, IntPtr.Zero, targetValue) == -1)
                            {
                                VETraceHelper.Write("Appropriate workspace and target file have not been opened in powerbuilder editor, for selected item. Please open the respective workspace and target file for the item, and then try again!!!");
                                MessageBox.Show("Appropriate workspace and target file have not been opened in powerbuilder editor, for selected item. Please open the respective workspace and target file for the item, and then try again!!!", "VisualExpert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }

                    SetForegroundWindow(p.MainWindowHandle);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.Write("Exception Caught");
                VETraceHelper.Write("Stack Trace--- " + ex.StackTrace);
                VETraceHelper.Write("Message ---" + ex.Message);
                int exceptionLineNumber = new System.Diagnostics.StackTrace(ex, true).GetFrame(0).GetFileLineNumber();
                VETraceHelper.Write("Exception from line number ---" + exceptionLineNumber.ToString());
                VETraceHelper.Write("==================================================");
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Check out the itme 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="itemType"></param>
        /// <param name="fullName"></param>
        /// <param name="parentControlName"></param>
        /// <param name="parentControlType"></param>
        /// <param name="strPBVersion"></param>
        /// <param name="targetPath"></param>
        /// <param name="strworkspace"></param>
        /// <returns></returns>
        VEItemUI CheckoutItem(string name, int itemType, string fullName, string parentControlName, int parentControlType, PBVersionInfo strPBVersion, string targetPath, string strworkspace)
        {
            VEItemUI sourcecontrolcheckoutWarning = null;
            try
            {
                string errors = string.Empty;
                // if source control not exists for workspace, just warn
                if (!IsSourceControlProviderExists(strPBVersion, strworkspace))
                {
                    string warningText = "Source control does not exist for workspace ->" + strworkspace;
                    VETraceHelper.Write(warningText);
                    VETraceHelper.WriteException(new InvalidOperationException(warningText));
                    sourcecontrolcheckoutWarning = new VEItemUI()
                    {
                        Name = "Warning",
                        Description = warningText,
                        DisplayIcon = VEDisplayIconType.Error,
                        Type = VEItemType.Text
                    };
                    return sourcecontrolcheckoutWarning;
                }

                // These statics must be set before IsSessionOpen, OpenSession and CloseSession
                // run, because those methods choose ANSI or Unicode entry points from them. For
                // example, version 9.0 uses the ANSI calls and 10.5 uses the Unicode ones.
                PBVersion = strPBVersion.Version;
                if (PBVersion.Major < 10)
                    IsUnicodeSession = false;
                else
                    IsUnicodeSession = true;

                // A session already open from an earlier call is reused rather than opened again.
                if (!IsSessionOpen())
                    OpenSession();

                // Reads Provider, Project, LocalRoot, UserID and AuxProject from the workspace's
                // SourceControl key. Any absent value becomes an empty string.
                SourceControlInformation scinfo = GetSourceControlInformationFromRegistryByWSPath(strPBVersion, strworkspace);

                if (scinfo == null)
                    throw new Exception("Source control information is null");

                PBExternalFunctions.SetProvider(scinfo.Provider);

                int ssioptions = 0;
                int newprjstate = 0;
                StringBuilder prj = new StringBuilder(scinfo.Provider);
                StringBuilder auxProject = new StringBuilder(scinfo.AuxProject);
                int initializeResult = PBExternalFunctions.SccInitialize(0, "PowerBuilder", prj, auxProject, ref ssioptions, ref newprjstate);

                string sccextn = GetFileSCCExtension(name, itemType, parentControlName, parentControlType);
                // The checked-out file sits in the target's folder. For example, target
                // "C:\app\main.pbt" with fullName "w_main" and a window type gives
                // "C:\app\w_main.srw".
                int pos = targetPath.LastIndexOf('\\');
                // A pos of -1 (no backslash) or 0 (a leading backslash only) leaves no folder to
                // combine with, so the method throws.
                if (pos <= 0)
                    throw new Exception("Invalid item name:" + targetPath);

                string newitemName = Path.Combine(targetPath.Substring(0, pos), fullName + "." + sccextn);
                int openProjectResult = PBExternalFunctions.SccOpenProject(scinfo.UserId, scinfo.Project, scinfo.LocalRoot, scinfo.AuxProject, "Comments", 1);
                // Passing CheckedIn makes SccStatusToPicture return 4, or 5 when SccDiff reports
                // 6. SccCheckout therefore always reaches the provider call here, and a return of
                // 0 counts as success.
                int checkoutResult = SccCheckout(SccStatusToPicture((int)eSCCStatus.scc_CheckedIn, newitemName), newitemName, "Checked out by VisualExpert");

                // Results -12, -6 and -28 are reported in a message box, and the method returns
                // null for them. Every other non-zero code becomes an error item that carries the
                // code.
                if (checkoutResult != 0)
                {
                    if (checkoutResult == -12)
                    {
                        System.Windows.Forms.MessageBox.Show("File is already checked out", "Checkout", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (checkoutResult == -6)
                    {
                        System.Windows.Forms.MessageBox.Show("File is locked out", "Checkout", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (checkoutResult == -28)
                    {
                        System.Windows.Forms.MessageBox.Show("File does not exist", "Checkout", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        sourcecontrolcheckoutWarning = new VEItemUI()
                        {
                            Name = "Error",
                            Description = "File is not checkedout correctly. Please try again or checkout it manually. Error code -> " + checkoutResult.ToString(),
                            DisplayIcon = VEDisplayIconType.Error,
                            Type = VEItemType.Text
                        };
                    }
                }

                // Closes the project, uninitializes the provider and closes the session so a later
                // call starts clean. An exception thrown earlier does this in the catch block below.
                Disconnect();

            }
            catch (Exception ex)
            {
                VETraceHelper.Write("Exception from Checkoutitem - ");
                VETraceHelper.Write(ex.Message);
                // Disconnect is wrapped in its own try so that a failure while closing is only
                // traced. The original exception is still the one rethrown.
                try
                {
                    Disconnect();
                }
                catch (Exception closeEx)
                {
                    VETraceHelper.Write(closeEx.Message);
                }
                throw VETraceHelper.WriteException(ex);
            }

            return sourcecontrolcheckoutWarning;
        }

        /// <summary>
        /// OpenToDoList
        ///  1. Get the menu Handle of the powerbuilder process
        ///  2. Get Item Count of the menu
        ///  3. Get the menu of pb "Tools"
        ///  4. Open the "Tools" menu
        ///  5. Get all the item of the "Tools" menu
        ///  6. Get the todo list menu item from the menu items
        ///  7. Select and Click the "todo" menu item 
        /// </summary>
        /// <param name="p"></param>
        /// <param name="todomenuitemId"></param>
        /// <param name="todolistWindowContentHandle"></param>
        /// <param name="todolistWindowComboboxHandle"></param>
        /// <param name="todolistWindowHWND"></param>
        /// <param name="IsForOpenInPbIDEMacro"></param>
        private static void OpenToDoList(Process p, out uint todomenuitemId, out IntPtr todolistWindowContentHandle, out IntPtr todolistWindowComboboxHandle, out IntPtr todolistWindowHWND,bool IsForOpenInPbIDEMacro)
        {
            // Each step depends on the previous one: the main menu handle leads to the Tools
            // submenu, then to the To Do item's command ID, then to the list window, and finally
            // to its child panes. Any step that finds nothing throws. Every failure is rethrown
            // through VETraceHelper.WriteException.
            try
            {
                // 1. Get the menu Handle of the powerbuilder process
                IntPtr pbWindowHandle = p.MainWindowHandle;
                uint todoMenuHandle = GetMenu((uint)pbWindowHandle.ToInt32());
                VETraceHelper.Write("Got MenuHandle - " + todoMenuHandle.ToString());

                // 2. Get Item Count of the menu
                uint menuItemCount = GetMenuItemCount(todoMenuHandle);
                VETraceHelper.Write("Got MenuItemCount - " + menuItemCount.ToString());

                int counter = 0;
                // GetMenuItemCount returns -1 on failure, which reads as 4294967295 when held in a
                // uint. Any count of 1000 or more is therefore treated as not ready. It is retried
                // every 100 ms, and the method throws once more than 20 retries still show a count
                // above 1000.
                while (menuItemCount >= 1000)
                {
                    System.Threading.Thread.Sleep(100);
                    menuItemCount = GetMenuItemCount(todoMenuHandle);
                    counter++;
                    if (counter > 20 && menuItemCount > 1000)
                    {
                        throw (new Exception("PB Editor can not be opened, because PB Editor might be busy or performing other operations!!!"));
                    }
                }

                // 5. Get all the item of the "Tools" menu
                if (Convert.ToInt32(100) < menuItemCount)
                {
                    menuItemCount = (uint)100;
                }

                uint submenuHandle = 0;
                uint submenuItemCount = 0;
                todomenuitemId = 0;

                // 3. Get the menu of pb "Tools"
                GetToolsMenu(todoMenuHandle, menuItemCount, ref submenuHandle, ref submenuItemCount);

                // A missing menu leaves the value at 0.
                if (submenuHandle == 0)
                    throw new Exception("Tools and it's SubMenu not found");

                // 6. Get the todo list menu item from the menu items
                GetToDoListMenuItem(submenuHandle, submenuItemCount, ref todomenuitemId);

                // The ref value stays 0 when no Tools item matches, so 0 means the To Do item was
                // not found.
                if (todomenuitemId == 0)
                    throw new Exception("To Do List Menu not found");

                // This sends the sequence a menu choice produces: init, select, popup init, exit
                // of the menu loop, and finally WM_COMMAND. WM_COMMAND carries the item's command
                // ID in wParam, and it is the message that runs the To Do command.
                SendMessage(p.MainWindowHandle, _WM_INITMENU, (int)todoMenuHandle, 0);
                // 7. Select and Click the "todo" menu item 
                SendMessage(p.MainWindowHandle, _WM_MENUSELECT, 0x960000 + (int)todomenuitemId, (int)todoMenuHandle);
                SendMessage(p.MainWindowHandle, _WM_INITMENUPOPUP, (int)todoMenuHandle, (int)todomenuitemId);
                SendMessage(p.MainWindowHandle, _WM_INITMENU, (int)todoMenuHandle, 0);
                SendMessage(p.MainWindowHandle, _WM_MENUSELECT, (int)todomenuitemId, 0);
                SendMessage(p.MainWindowHandle, _WM_EXITMENULOOP, 0, 0);
                SendMessage(p.MainWindowHandle, _WM_COMMAND, (int)todomenuitemId, 0);
                VETraceHelper.Write("Executed post messages to select and click menuitem todolist ...");

                // Give it some time to appear
                System.Threading.Thread.Sleep(500);

                string classname = TODOLISTCLASS;
                string caption = "To Do List";

                todolistWindowHWND = IntPtr.Zero;
                // GetToDoListWindowHandle throws when neither caption is found, so the handle is
                // non-zero after this call.
                todolistWindowHWND = GetToDoListWindowHandle(p, ref caption);
                if (IsForOpenInPbIDEMacro)
                {
                    // move the window outside the screen,so it is just flickering
                    SetWindowPos(todolistWindowHWND, System.IntPtr.Zero, -2000, -2000, -2000, -2000, SetWindowPosFlags.SWP_HIDEWINDOW);
                }
                else
                {
                    // For the non-macro call the window is shown at a fixed on-screen position so
                    // the user can work with the list.
                    SetWindowPos(todolistWindowHWND, System.IntPtr.Zero, 200, 100, 450, 450, SetWindowPosFlags.SWP_SHOWWINDOW);
                }


                classname = TODOCONTENTCLASS;
                caption = string.Empty;
                todolistWindowContentHandle = IntPtr.Zero;
                // The child panes can appear after the frame does, so each lookup is retried up to
                // 50 times at 100 ms, about 5 seconds. The method throws if the pane is still
                // missing.
                todolistWindowContentHandle = FindWindowEx(todolistWindowHWND, IntPtr.Zero, classname, caption);

                for(int i = 1; i <= 50;i++)
                {
                    if (todolistWindowContentHandle != IntPtr.Zero)
                        break;

                    Thread.Sleep(100);
                    todolistWindowContentHandle = FindWindowEx(todolistWindowHWND, IntPtr.Zero, classname, caption);
                }

                if (todolistWindowContentHandle == IntPtr.Zero)
                    throw new Exception("Unable to find contentClassHandle ");

                classname = COMBOBOXCLASS;
                caption = string.Empty;

                todolistWindowComboboxHandle = IntPtr.Zero;
                // The target combobox is found the same way, by class inside the To Do frame, with
                // the same 5-second retry.
                todolistWindowComboboxHandle = Talmerex.VisualExpert.Engine.Tools.VEExternalCalls.FindWindowEx(todolistWindowHWND, IntPtr.Zero, classname, caption);

                for (int i = 1; i <= 50; i++)
                {
                    if (todolistWindowComboboxHandle != IntPtr.Zero)
                        break;

                    Thread.Sleep(100);
                    todolistWindowComboboxHandle = FindWindowEx(todolistWindowHWND, IntPtr.Zero, classname, caption);
                }

                if (todolistWindowComboboxHandle == IntPtr.Zero)
                    throw new Exception("Unable to find comboboxHandle ");
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Tries English and then Japanese for about 5 seconds each. If both fail, it brings the
        /// editor to the front and tries both again before throwing, about 20 seconds in the worst
        /// case. The windowname parameter returns the caption that matched.
        /// </summary>
        private static IntPtr GetToDoListWindowHandle(Process p, ref string windowname)
        {
            IntPtr todolistWindowHWND = GetToDoListWindowHandleEN(windowname);

            if (todolistWindowHWND == IntPtr.Zero)
            {
                windowname = "To-Do リスト";
                todolistWindowHWND = GetToDoListWindowHandleJA(windowname);
            }

            if (todolistWindowHWND == IntPtr.Zero)
            {
                VETraceHelper.Write("Trying to Switch to Powerbuilder editor window...");
                SwitchPBEditorWindow(p);

                windowname = "To Do List";
                todolistWindowHWND = GetToDoListWindowHandleEN(windowname);

                if (todolistWindowHWND == IntPtr.Zero)
                {
                    windowname = "To-Do リスト";
                    todolistWindowHWND = GetToDoListWindowHandleJA(windowname);
                }

                if (todolistWindowHWND == IntPtr.Zero)
                    throw new Exception("Unable to find TodolistWindow Handle");
            }
            return todolistWindowHWND;
        }

        /// <summary>
        /// Brings the editor to the front. Input is attached across threads only when the
        /// foreground thread differs from this thread.
        /// </summary>
        private static void SwitchPBEditorWindow(Process p)
        {
            SetForegroundWindow(p.MainWindowHandle);

            // The foreground thread is read after SetForegroundWindow has been called. If that
            // call worked, this is the IDE's thread.
            IntPtr foreThread = GetWindowThreadProcessId(GetForegroundWindow(), IntPtr.Zero);
            IntPtr appThread = new IntPtr(GetCurrentThreadId());

            if (foreThread != appThread)
            {
                // AttachThreadInput shares input state between the two threads so that
                // BringWindowToTop and ShowWindow can act on the IDE window. The detach call right
                // after it separates the input queues again.
                AttachThreadInput(foreThread, appThread, true);
                BringWindowToTop(p.MainWindowHandle);
                ShowWindow(p.MainWindowHandle, ShowWindowCommands.SW_SHOWNORMAL);
                AttachThreadInput(foreThread, appThread, false);
            }
            else
            {
                BringWindowToTop(p.MainWindowHandle);
                ShowWindow(p.MainWindowHandle, ShowWindowCommands.SW_SHOWNORMAL);
            }
        }

        /// <summary>
        /// Sleeps before each of up to 50 lookups, so even an open window costs at least 100 ms and
        /// a missing one about 5 seconds. Finding the window sets IsJapanese to true.
        /// </summary>
        private static IntPtr GetToDoListWindowHandleJA(string windowname)
        {
            IntPtr todolistWindowHWND = IntPtr.Zero;

            for (int i = 1; i <= 50; i++)
            {
                if (todolistWindowHWND == IntPtr.Zero)
                {
                    Thread.Sleep(100);
                    todolistWindowHWND = FindWindowByCaption(IntPtr.Zero, windowname);
                    if (todolistWindowHWND != IntPtr.Zero)
                    {
                        VETraceHelper.Write("Japanese = True; attempt - " + i.ToString() + "; todolistWindowHandle : " + todolistWindowHWND.ToString());
                        IsJapanese = true;
                        break;
                    }
                }
            }
            return todolistWindowHWND;
        }

        /// <summary>
        /// Works the same way as the Japanese variant, but a found window sets IsJapanese to false.
        /// </summary>
        private static IntPtr GetToDoListWindowHandleEN(string windowname)
        {
            IntPtr todolistWindowHWND = IntPtr.Zero;

            for (int i = 1; i <= 50; i++)
            {
                if (todolistWindowHWND == IntPtr.Zero)
                {
                    Thread.Sleep(100);
                    todolistWindowHWND = FindWindowByCaption(IntPtr.Zero, windowname);
                    if (todolistWindowHWND != IntPtr.Zero)
                    {
                        VETraceHelper.Write("Japanese= false;attempt - " + i.ToString() + "; todolistWindowHandle : " + todolistWindowHWND.ToString());
                        IsJapanese = false;
                        break;
                    }
                }
            }
            return todolistWindowHWND;
        }

        /// <summary>
        /// Takes the first top-level position whose text contains "tools" (in any case), "ツール(T)"
        /// or "(&amp;T)". The refs stay untouched when nothing matches, so callers that pass 0 can
        /// test for 0 afterwards.
        /// </summary>
        private static void GetToolsMenu(uint menuHandle, uint menuItemCount, ref uint submenuHandle, ref uint submenuItemCount)
        {
            for (int i = 0; i < menuItemCount; i++)
            {
                StringBuilder itemtext = new StringBuilder(32);
                GetMenuString(new IntPtr((int)menuHandle), (uint)i, itemtext, _WM_KEYDOWN, _MF_BYPOSITION);
                VETraceHelper.Write("Get Menu string  - " + itemtext.ToString());
                string menustring = itemtext.ToString();

                if (menustring.ToLower().Contains("tools") || menustring.Contains("ツール(T)") || menustring.Contains("(&T)"))
                {
                    VETraceHelper.Write("Found the menu Tools " + menustring.ToString());
                    submenuHandle = GetSubMenu(menuHandle, i);
                    VETraceHelper.Write($"Found the Tools submenuHandle : {submenuHandle} ");
                    submenuItemCount = GetMenuItemCount(submenuHandle);
                    VETraceHelper.Write($"Found the Tools submenuItemCount : {submenuItemCount} ");

                    break;
                }
            }
        }
        /// <summary>
        /// Takes the first Tools position whose text contains "to do" in any case, or contains
        /// "(&amp;T)". GetMenuItemID by position gives the command ID later sent in WM_COMMAND. The
        /// ref stays at 0 when nothing matches.
        /// </summary>
        private static void GetToDoListMenuItem(uint submenuHandle, uint submenuItemCount, ref uint todomenuitemId)
        {
            for (int i = 0; i < submenuItemCount; i++)
            {
                StringBuilder itemtext = new StringBuilder(32);
                GetMenuString(new IntPtr((int)submenuHandle), (uint)i, itemtext, _WM_KEYDOWN, _MF_BYPOSITION);

                VETraceHelper.Write("Get Sub Menu string  - " + itemtext.ToString());

                if (itemtext.ToString().ToLower().Contains("to do") || itemtext.ToString().ToLower().Contains("To-Do リスト(T)...") || itemtext.ToString().Contains("(&T)"))
                {
                    uint todolistmenuHandle = GetSubMenu(submenuHandle, i);
                    VETraceHelper.Write($"Got todo list menu handle: {todolistmenuHandle}");

                    todomenuitemId = GetMenuItemID(submenuHandle, i);
                    VETraceHelper.Write($"Got todo list MenuItemID: {todomenuitemId}");

                    break;
                }
            }
        }        

        /// <summary>
        /// Drops the folder and the last four characters, the dot plus a three-letter extension.
        /// For example, "C:\app\main.pbt" gives "main (C:\app)". A path with no backslash makes the
        /// second Substring call throw.
        /// </summary>
        private static string GetTargetValueForToDoCombobox(string targetPath)
        {
            // construct target todo entry combobox target value from the target path
            int pos = targetPath.LastIndexOf('\\');
            string targetFileName = targetPath.Substring(pos + 1, targetPath.Length - pos - 1 - 3 - 1);
            string containingFolder = targetPath.Substring(0, pos);

            return string.Format("{0} ({1})", targetFileName, containingFolder);
        }
        /// <summary>
        /// Matches by case-insensitive name prefix, so "PB115" finds a process named "pb115". When
        /// several processes match, the one returned depends on the order Process.GetProcesses
        /// yields them.
        /// </summary>
        private static Process GetPowerbuilderProcess(string processName)
        {
            try
            {
                return Process.GetProcesses().FirstOrDefault(x => x.ProcessName.ToLower().StartsWith(processName.ToLower()));
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// GetItemEntryType
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static string GetItemEntryType(VEItemType type)
        {
            string entryType = string.Empty;

            switch (type)
            {
                case VEItemType.PBUserObject:
                    entryType = "userobject";
                    break;
                case VEItemType.PBWindow:
                    entryType = "window";
                    break;
                case VEItemType.PBDataWindow:
                    entryType = "datawindow";
                    break;
                case VEItemType.PBFunctionObject:
                    entryType = "function";
                    break;
                case VEItemType.PBMenu:
                    entryType = "menu";
                    break;
                case VEItemType.PBStructure:
                    entryType = "structure";
                    break;
                case VEItemType.Application:
                    entryType = "application";
                    break;
                default:
                    break;
            }

            return entryType;
        }

        /// <summary>
        /// GetToDoListEntryFormatForItem : This function will return todo item entry depending on the paramteres given
        /// </summary>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="lineNumber"></param>
        /// <param name="itemType"></param>
        /// <param name="parentItemName"></param>
        /// <param name="parentItemType"></param>
        /// <param name="pblpath"></param>
        /// <param name="targetpath"></param>
        /// <returns></returns>
        private static string GetToDoListEntryFormatForItem(string name, string description, int lineNumber, int itemType, string parentItemName, int parentItemType, string pblpath, string targetpath,bool openSourceViewForITem)
        {
            string typestring = string.Empty;
            string objectparent = string.Empty;
            string targetstring = string.Empty;

            try
            {
                // The pbl path is rewritten for the entry's address: ':' becomes '|', spaces
                // become %20 and backslashes become slashes. No other characters are encoded.
                pblpath = pblpath.Replace(":", "|");
                pblpath = pblpath.Replace(" ", "%20");
                pblpath = pblpath.Replace('\\', '/');

                // manipulate parent item name,type and target
                if (!string.IsNullOrEmpty(parentItemName) && parentItemType > 0)
                {
                    typestring = GetItemEntryType((VEItemType)parentItemType);
                    objectparent = parentItemName;

                    // The value of _WM_EXITMENULOOP adds "&function=", 544 adds "&event=" and 538
                    // adds "&control=".
                    if (itemType == _WM_EXITMENULOOP || itemType == 544)
                    {
                        if (itemType == 544)
                            targetstring = "&event=" + name;
                        else
                            targetstring = "&function=" + name;
                    }
                    else if (itemType == 538)
                    {
                        targetstring = "&control=" + name;
                    }
                }
                else
                {
                    typestring = GetItemEntryType((VEItemType)itemType);
                    objectparent = name;
                }


                StringBuilder builder = new StringBuilder();
                builder.Append("n");
                builder.Append("\t");

                // The description is shown in the list when present; otherwise the item name is
                // used.
                if (string.IsNullOrEmpty(description))
                {
                    builder.Append(name);
                }
                else
                {
                    builder.Append(description);
                }

                builder.Append("\t");
                builder.Append(typestring);
                builder.Append(":///");
                builder.Append(pblpath);
                builder.Append("?");

                if(openSourceViewForITem)
                {
                    builder.Append("action=opensource");
                }
                else
                {
                    builder.Append("action=open");
                }

                builder.Append("&");
                builder.Append("entry=" + objectparent);
                builder.Append(targetstring);
                // A line number is added only for the source view. The plain open action ignores
                // lineNumber.
                if (openSourceViewForITem)
                {
                    builder.Append("&line=" + lineNumber.ToString());
                }
                builder.Append("\t");
                builder.Append(targetpath);

                return builder.ToString();
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Search order: the exact default version, then the same major version ascending, then
        /// newer versions newest first, then any version left in config order. Example: with
        /// default 12.5 missing on disk and 12.1, 12.6, 11.5 and 19.2 configured, the order is
        /// 12.1, 12.6, 19.2, 11.5. The first existing executable wins.
        /// </summary>
        private static bool GetPowerBuilderVersionInstalledOnMachine(out PBVersionInfo strPBCorrectVersion, out string strErrorMessage, Version strDefaultPBVersion)
        {
            try
            {
                VETraceHelper.Write("Trying to get currently installed powerbuilder version");

                strErrorMessage = string.Empty;
                string strPBPath = string.Empty;

                PBIDEConfig pbIDEConfig = new PBIDEConfig();
                if (pbIDEConfig == null)
                {
                    throw new InvalidOperationException("PBIDEConfig is null");
                }

                // The default version must appear in the configuration, otherwise the method
                // throws before any file check.
                PBVersionInfo defaultVersionInfo = pbIDEConfig.PBVersions.Find((X) => X.Version == strDefaultPBVersion);
                if (defaultVersionInfo == null)
                {
                    throw new InvalidOperationException("defaultVersionInfo is null");
                }

                // This returns false only when the default version's install folder is missing
                // and no listed version's executable exists; every other failure throws.
                if (!Directory.Exists(defaultVersionInfo.InstallationDirectory) && !pbIDEConfig.PBVersions.Any((X) => File.Exists(X.ExePath)))
                {
                    VETraceHelper.Write("Powerbuilder Editor is not installed on your machine");
                    strErrorMessage = "You must have Powerbuilder application installed on your machine for successfully executing this macro!!!";
                    strPBCorrectVersion = null;
                    return false;
                }

                if (strDefaultPBVersion != null)
                {
                    // Works on a copy so that removing tested candidates does not change
                    // pbIDEConfig.PBVersions. Each candidate is removed so later stages do not
                    // test it again.
                    List<PBVersionInfo> lst = new List<PBVersionInfo>(pbIDEConfig.PBVersions);

                    PBVersionInfo pbVersion = lst.FirstOrDefault((X) => X.Version == strDefaultPBVersion);
                    if (pbVersion != null)
                    {
                        lst.Remove(pbVersion);
                        if (File.Exists(pbVersion.ExePath))
                        {
                            strPBCorrectVersion = pbVersion;
                            strErrorMessage = string.Empty;
                            VETraceHelper.Write("Powerbuilder Editor Found on Machine, Version Number: " + strPBCorrectVersion.Version?.ToString());
                            return true;
                        }
                    }
                    else
                    {
                        VETraceHelper.Write("Powerbuilder Editor doesn't found the version in the list, Version Number: " + strDefaultPBVersion?.ToString());
                    }

                    //try major version
                    var orderedMajorPBVersions = lst.FindAll((X) => X.Version.Major == strDefaultPBVersion.Major).OrderBy((X) => X.Version);
                    if (0 < orderedMajorPBVersions.Count())
                    {
                        foreach (var child in orderedMajorPBVersions)
                        {
                            lst.Remove(child);
                            if (File.Exists(child.ExePath))
                            {
                                strPBCorrectVersion = child;
                                strErrorMessage = string.Empty;
                                VETraceHelper.Write("Powerbuilder Editor Found on Machine, Version Number: " + strPBCorrectVersion.Version?.ToString());
                                return true;
                            }
                        }

                    }
                    else
                    {
                        VETraceHelper.Write("Powerbuilder Editor doesn't found any major version, Version Number: " + strDefaultPBVersion?.ToString());
                    }

                    //get the latest version available
                    var orderedPBVersions = lst.FindAll((X) => strDefaultPBVersion < X.Version).OrderByDescending((X) => X.Version);
                    if (0 < orderedPBVersions.Count())
                    {
                        foreach (var child in orderedPBVersions)
                        {
                            lst.Remove(child);
                            if (File.Exists(child.ExePath))
                            {
                                strPBCorrectVersion = child;
                                strErrorMessage = string.Empty;
                                VETraceHelper.Write("Powerbuilder Editor Found on Machine, Version Number: " + strPBCorrectVersion.Version?.ToString());
                                return true;
                            }
                        }
                    }
                    else
                    {
                        VETraceHelper.Write("Powerbuilder Editor doesn't found any major version 2, Version Number: " + strDefaultPBVersion?.ToString());
                    }

                    //if no powerbuilder version find so far take the first installed powerbuilder and return it
                    List<PBVersionInfo> lstgeneric = new List<PBVersionInfo>();
                    lstgeneric.AddRange(lst);
                    foreach (var child in lstgeneric)
                    {
                        lst.Remove(child);
                        if (File.Exists(child.ExePath))
                        {
                            strPBCorrectVersion = child;
                            strErrorMessage = string.Empty;
                            VETraceHelper.Write("Powerbuilder Editor Found on Machine, Version Number: " + strPBCorrectVersion.Version?.ToString());
                            return true;
                        }
                    }
                }

                // Reaching this point means no candidate's executable exists, so the method throws
                // instead of returning false.
                VETraceHelper.Write("Powerbuilder Editor is not installed on your machine");
                strErrorMessage = "You must have Powerbuilder application installed on your machine for successfully executing this macro";
                throw new InvalidOperationException("You must have Powerbuilder application installed on your machine for successfully executing this macro");
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }
        private static Dictionary<int, string> GetAllToDoValuesFromRegistryByTargetPath(PBVersionInfo strPBVersionToRun, string strTargetPath)
        {
            Dictionary<int, string> dicobjectToDo = new Dictionary<int, string>();
            try
            {
                if (string.IsNullOrEmpty(strTargetPath))
                {
                    VETraceHelper.Write("TargetPath is empty for this item");
                    throw new Exception("Invalid operation, Target path is empty");
                }

                strTargetPath = strTargetPath.Replace("\\", "$");

                string regkeypath = strPBVersionToRun.RegistryKey;
                regkeypath += "\\Target\\" + strTargetPath + "\\ToDo";

                using (RegistryKey regkey = Registry.CurrentUser.CreateSubKey(regkeypath))
                {
                    if (regkey != null)
                    {
                        int toDolistCount = GetToDoListCountFromRegistry(regkey);

                        for (int i = 0; i < toDolistCount; i++)
                        {
                            string sEntry = Convert.ToString(regkey.GetValue(i.ToString()));
                            if (!dicobjectToDo.ContainsKey(i))
                            {
                                dicobjectToDo.Add(i, sEntry);
                            }
                        }
                    }
                }

                return dicobjectToDo;
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Uses the same key path as the entries and also creates the key when it is absent. A
        /// missing Selection value reads as 0.
        /// </summary>
        private static int GetLastSelectedIndexFromRegistryByTargetPath(PBVersionInfo strPBVersionToRun, string strTargetPath)
        {
            if (string.IsNullOrEmpty(strTargetPath))
            {
                VETraceHelper.Write("TargetPath is empty for this item");
                throw new Exception("Invalid operation, Target path is empty");
            }

            strTargetPath = strTargetPath.Replace("\\", "$");
            string toDoRegistryPath = strPBVersionToRun.RegistryKey;
            toDoRegistryPath += "\\Target\\" + strTargetPath + "\\ToDo";

            using (RegistryKey toDoRegistryKey = Registry.CurrentUser.CreateSubKey(toDoRegistryPath))
            {
                if (toDoRegistryKey != null)
                {
                    return GetLastSelectedIndexFromRegistryByTargetPath(toDoRegistryKey);
                }
            }
            return 0;
        }
        /// <summary>
        /// Opens the key for writing without creating it; a missing key is only traced and the
        /// method still returns true. Only non-empty values are deleted, since an absent value
        /// reads as "" and DeleteValue would throw for it. Count and Selection are then reset to 0.
        /// </summary>
        private static bool RemoveAllToDoValuesFromRegistry(PBVersionInfo strPBVersionToRun, string strTargetPath)
        {
            try
            {
                VETraceHelper.Write("Trying to remove all existing todo values from registry path...");

                if (string.IsNullOrEmpty(strTargetPath))
                {
                    VETraceHelper.Write("TargetPath is empty for this item");
                    throw new Exception("Invalid operation, Target path is empty");
                }

                strTargetPath = strTargetPath.Replace("\\", "$");
                

                string strToDoObjectsRegPath = strPBVersionToRun.RegistryKey;
                strToDoObjectsRegPath += "\\Target\\" + strTargetPath + "\\ToDo";

                VETraceHelper.Write(string.Format("Registry Path - {0} ", strToDoObjectsRegPath));
                using (RegistryKey objectToDoRegkey = Registry.CurrentUser.OpenSubKey(strToDoObjectsRegPath,true))
                {
                    VETraceHelper.Write("opened Reg Key...");
                    if (objectToDoRegkey != null)
                    {
                        VETraceHelper.Write("Trying to get todo count");

                        int toDolistCount = GetToDoListCountFromRegistry(objectToDoRegkey);

                        VETraceHelper.Write("Got todo count");

                        for (int i = 0; i < toDolistCount; i++)
                        {
                            if (!string.IsNullOrEmpty(Convert.ToString(objectToDoRegkey.GetValue(i.ToString()))))
                            {
                                VETraceHelper.Write("Trying to delete registry item : " + i.ToString());
                                objectToDoRegkey.DeleteValue(i.ToString());
                                VETraceHelper.Write("Deleted registry item : " + i.ToString());
                            }
                        }

                        SetToDoListCountInRegistry(objectToDoRegkey, 0);
                        VETraceHelper.Write("Set todo count = 0: ");


                        SetLastSelectedToDoIndex(objectToDoRegkey, 0);
                        VETraceHelper.Write("Set last selected index = 0: ");
                    }
                    else
                    {
                        VETraceHelper.Write("Could not find the Registry");
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.Write("Error Message - " + ex.Message);
                VETraceHelper.Write("Error Trace - " + ex.StackTrace);
                throw VETraceHelper.WriteException(ex);
            }

            return true;
        }
        /// <summary>
        /// Appends after the existing Count. Each key k is written as value Count+k, and Count
        /// grows by the number of entries. Selection points at the entry whose key equals the
        /// number of entries minus 1. The keys are expected to run 0 to n-1. An empty dictionary
        /// changes neither Count nor Selection.
        /// </summary>
        private static bool SetAllToDoValuesInRegistryByTargetPath(PBVersionInfo strPBVersionToRun, string strTargetPath,  Dictionary<int, string> lstNewToDoEntries)
        {
            try
            {
                VETraceHelper.Write("Trying to Set new todo values at registry path...");

                if(string.IsNullOrEmpty(strTargetPath))
                {
                    VETraceHelper.Write("TargetPath is empty for this item");
                    throw new Exception("Invalid operation, Target path is empty");
                }

                strTargetPath = strTargetPath.Replace("\\", "$");
                
                string strToDoObjectsRegPath = strPBVersionToRun.RegistryKey;
                strToDoObjectsRegPath += "\\Target\\" + strTargetPath + "\\ToDo";

                VETraceHelper.Write(string.Format("Registry Path - {0} ", strToDoObjectsRegPath));

                using (RegistryKey objectToDoRegkey = Registry.CurrentUser.CreateSubKey(strToDoObjectsRegPath))
                {
                    if (objectToDoRegkey != null)
                    {
                        int toDolistCount = GetToDoListCountFromRegistry(objectToDoRegkey);

                        SetToDoListCountInRegistry(objectToDoRegkey, toDolistCount + lstNewToDoEntries.Count);

                        foreach (int key in lstNewToDoEntries.Keys)
                        {
                            int newToDoListCount = toDolistCount + key;
                            objectToDoRegkey.SetValue(newToDoListCount.ToString(), lstNewToDoEntries[key], RegistryValueKind.String);
                            if (key == lstNewToDoEntries.Count - 1)
                                SetLastSelectedToDoIndex(objectToDoRegkey, newToDoListCount);

                        }

                    }
                    else
                    {
                        VETraceHelper.Write("Could not open the Registry!!!");
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.Write("Exception caught while writing to registry - " + ex.Message);
                VETraceHelper.Write("Error Trace - " + ex.StackTrace);
                throw VETraceHelper.WriteException(ex);
            }

            return true;
        }

        /// <summary>
        /// Keeps only the digits before parsing, so "12" gives 12 and "-1" gives 1. A value with no
        /// digits gives int.Parse("") and throws FormatException. More than int.MaxValue throws
        /// OverflowException.
        /// </summary>
        private static int ConvertRegistryObjectValueToInteger(object obj)
        {
            string count = Convert.ToString(obj);
            var onlyIfDigits = new HashSet<char>("0123456789");
            return int.Parse(new string(count.Where(c => onlyIfDigits.Contains(c)).ToArray()));
        }

        /// <summary>
        /// GetToDoListCountFromRegistry : get todolist count for a target   from the registry passed
        /// </summary>
        /// <param name="registry"></param>
        /// <returns></returns>
        private static int GetToDoListCountFromRegistry(RegistryKey registry)
        {
            return ConvertRegistryObjectValueToInteger(registry.GetValue("Count", "0", RegistryValueOptions.DoNotExpandEnvironmentNames));
        }

        /// <summary>
        /// SetToDoListCountInRegistry : Set todolist count for a target  in registry passed
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="countValue"></param>
        private static void SetToDoListCountInRegistry(RegistryKey registry,int countValue)
        {
            object dummyval = registry.GetValue("Count");
            registry.SetValue("Count", countValue, RegistryValueKind.String);
        }
        /// <summary>
        /// GetLastSelectedIndexFromRegistryByTargetPath :  get last selected todo Itme from registry created
        /// </summary>
        /// <param name="registry"></param>
        /// <returns></returns>
        private static int GetLastSelectedIndexFromRegistryByTargetPath(RegistryKey registry)
        {
            return ConvertRegistryObjectValueToInteger(registry.GetValue("Selection", "0", RegistryValueOptions.None));
        }

        /// <summary>
        /// SetLastSelectedToDoIndex: set the selected todo item of the registry created
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="selectionIndex"></param>
        private static void SetLastSelectedToDoIndex(RegistryKey registry, int selectionIndex)
        {
            object dummyval = registry.GetValue("Selection");
            registry.SetValue("Selection", selectionIndex, RegistryValueKind.String);
        }

        /// <summary>
        /// SetLastSelectedToDoIndex : set the selected todo item of the registry path
        /// </summary>
        /// <param name="strPBVersion"></param>
        /// <param name="strTargetPath"></param>
        /// <param name="selectionIndex"></param>
        private static void SetLastSelectedToDoIndex(PBVersionInfo strPBVersion, string strTargetPath, int selectionIndex)
        {
            strTargetPath = strTargetPath.Replace("\\", "$");
            string strToDoObjectsRegPath = strPBVersion.RegistryKey;
            strToDoObjectsRegPath += "\\Target\\" + strTargetPath + "\\ToDo";

            using (RegistryKey objectToDoRegkey = Registry.CurrentUser.CreateSubKey(strToDoObjectsRegPath))
            {
                if (objectToDoRegkey != null)
                {
                    object dummyval = objectToDoRegkey.GetValue("Selection");
                    if (dummyval == null)
                    {
                        objectToDoRegkey.CreateSubKey("Selection");
                        objectToDoRegkey.SetValue("Selection", selectionIndex, RegistryValueKind.String);
                    }
                    else
                    {
                        objectToDoRegkey.SetValue("Selection", selectionIndex, RegistryValueKind.String);
                    }
                }
            }
        }

        /// <summary>
        /// IsSourceControlProviderExists : check if source control provider exists for a workspace in registry
        /// </summary>
        /// <param name="strPBVersionToRun"></param>
        /// <param name="strworkspace"></param>
        /// <returns></returns>
        private static bool IsSourceControlProviderExists(PBVersionInfo strPBVersionToRun, string strworkspace)
        {
            try
            {
                if (string.IsNullOrEmpty(strworkspace))
                {
                    throw new Exception("Invalid operation, workspace is empty for this item");
                }

                string regkeypath = strPBVersionToRun.RegistryKey;
                strworkspace = strworkspace.Replace("\\", "$");
                regkeypath += "\\Workspace\\" + strworkspace + "\\SourceControl";

                using (RegistryKey regkey = Registry.CurrentUser.OpenSubKey(regkeypath))
                {
                    if (regkey == null)
                    {
                        VETraceHelper.Write("Source control does not exist -> " + regkeypath);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                VETraceHelper.Write(ex.Message);
                throw VETraceHelper.WriteException(ex);
            }
        }
        #region ExtendedHelpers

        /// <summary>
        /// Copies the source into a zero-filled array of fixed size. For example, 3 bytes with
        /// arraysize 8 gives those 3 bytes followed by 5 zeros. A source longer than arraysize
        /// throws ArgumentException.
        /// </summary>
        private static byte[] CreateByteArrary(byte[] usernamebytes, int arraysize)
        {

            int usernamebyteslength = usernamebytes.Count();
            if (arraysize < usernamebyteslength)
                throw new ArgumentException("Invalid Argument, Max arraysize is less than current values' size");
            byte[] byteArray = new byte[arraysize];

            for (int i = 0; i < usernamebyteslength; i++)
            {
                byteArray[i] = usernamebytes[i];
            }

            return byteArray;
        }
        /// <summary>
        /// Closes the provider project before uninitializing the provider. The session is closed
        /// only when one is open, using the entry point chosen by IsUnicodeSession.
        /// </summary>
        private static void Disconnect()
        {
            PBExternalFunctions.SccCloseProject();
            PBExternalFunctions.SccUninitialize();
            if (IsSessionOpen())
                CloseSession();

        }

        /// <summary>
        /// Statuses 4 and 5 check out the single file through the provider. Status 3 returns -2
        /// without calling it. Any other status returns 0, which callers treat as success.
        /// </summary>
        private static int SccCheckout(int resultstatus, string newitemName, string comment)
        {
            int checkoutResult = 0;
            {
                switch (resultstatus)
                {
                    case 4:
                    case 5:
                        string[] filenames = new string[1] { newitemName };
                        checkoutResult = PBExternalFunctions.SccCheckout(1, filenames, comment);
                        break;
                    case 3:
                        checkoutResult = -2;
                        break;
                    default:
                        //do nothing
                        checkoutResult = 0;
                        break;
                }
            }
            return checkoutResult;
        }

        /// <summary>
        /// The extension follows the parent's type when there is a parent. For example, an event on
        /// a window gives "window" and then "srw". Unknown types give "", so the combined file name
        /// ends in a bare dot.
        /// </summary>
        private static string GetFileSCCExtension(string name, int itemType, string parentControlName, int parentControlType)
        {
            string typestring = string.Empty;
            string objectparent = string.Empty;
            string targetstring = string.Empty;
            string sccextn = string.Empty;

            try
            {
                // manipulate parent item name,type and target
                if (!string.IsNullOrEmpty(parentControlName) && parentControlType > 0)
                {
                    typestring = GetItemEntryType((VEItemType)parentControlType);
                }
                else
                {
                    typestring = GetItemEntryType((VEItemType)itemType);
                }

                sccextn = GetSCCFilenameExtension(typestring);
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }

            return sccextn;
        }
        /// <summary>
        /// The status array gets one slot per file name, GetUpperBound(0)+1. The method returns 1
        /// whatever the query reports.
        /// </summary>
        private static int SccQueryInfo(string[] filenames, int[] status)
        {
            status = new int[filenames.GetUpperBound(0) + 1];

            PBExternalFunctions.SccQueryInfo(1, filenames, ref status);

            return 1;
        }
        /// <summary>
        /// Checked-in maps to 4, or to 5 when SccDiff returns 6. Unlisted statuses give -1, which
        /// SccCheckout treats as nothing to do.
        /// </summary>
        private static int SccStatusToPicture(int status, string filename)
        {
            int picture = -1;
            switch (status)
            {
                case (int)eSCCStatus.scc_NoControl:
                    picture = 1;
                    break;
                case (int)eSCCStatus.scc_NoFile:
                    picture = 2;
                    break;
                case (int)eSCCStatus.scc_Locked:
                    picture = 3;
                    break;
                case (int)eSCCStatus.scc_CheckedIn:
                    picture = 4;
                    int result = PBExternalFunctions.SccDiff(filename, 0x0070);
                    if (result == (int)6)
                        picture = 5;
                    break;
                default:
                    picture = -1;
                    break;
            }
            return picture;
        }
        /// <summary>
        /// GetSourceControlInformationFromRegistryByWSPath : get source control information from registry at target path specified
        /// </summary>
        /// <param name="strPBVersionToRun"></param>
        /// <param name="workspace"></param>
        /// <returns></returns>
        private static SourceControlInformation GetSourceControlInformationFromRegistryByWSPath(PBVersionInfo strPBVersionToRun, string workspace)
        {
            SourceControlInformation scorc = null;
            string strregpath = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(workspace))
                {
                    throw new Exception("Invalid operation, workspace is empty for this item");
                }

                strregpath = strPBVersionToRun.RegistryKey;
                workspace = workspace.Replace("\\", "$");
                strregpath += "\\Workspace\\" + workspace + "\\SourceControl";

                using (RegistryKey objRegKey = Registry.CurrentUser.CreateSubKey(strregpath))
                {
                    if (objRegKey != null)
                    {
                        scorc = new SourceControlInformation();
                        scorc.Provider = Convert.ToString(objRegKey.GetValue("Provider", ""));
                        scorc.Project = Convert.ToString(objRegKey.GetValue("Project", ""));
                        scorc.LocalRoot = Convert.ToString(objRegKey.GetValue("LocalRoot", ""));
                        scorc.UserId = Convert.ToString(objRegKey.GetValue("UserID", ""));
                        scorc.AuxProject = Convert.ToString(objRegKey.GetValue("AuxProject", ""));
                    }
                    else
                    {
                        throw new Exception("Regkey not found for - " + strregpath);
                    }
                }

                return scorc;
            }
            catch (Exception ex)
            {
                VETraceHelper.Write("Error in Get Source control information -> " + ex.Message);
                VETraceHelper.Write("WS -> " + workspace.ToString());
                VETraceHelper.Write("Regpath -> " + strregpath.ToString());
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// GetSCCFilenameExtension : get the source file extension for an object type
        /// </summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        private static string GetSCCFilenameExtension(string objectType)
        {
            string sccextn = string.Empty;

            switch (objectType.ToLower())
            {
                case "application": sccextn = "sra"; break;
                case "datawindow": sccextn = "srd"; break;
                case "function": sccextn = "srf"; break;
                case "menu": sccextn = "srm"; break;
                case "pipeline": sccextn = "srp"; break;
                case "project": sccextn = "srj"; break;
                case "proxyobject": sccextn = "srx"; break;
                case "query": sccextn = "srq"; break;
                case "structure": sccextn = "srs"; break;
                case "userobject": sccextn = "sru"; break;
                case "window": sccextn = "srw"; break;
            }

            return sccextn;
        }

        #endregion
        #region PBFunctions
        /// <summary>
        /// IsSessionOpen : Check the orca session status -open or close.
        /// </summary>
        /// <returns></returns>
        private static bool IsSessionOpen()
        {
            try
            {
                bool status = false;

                if (IsUnicodeSession)
                    status = PBExternalFunctions.uIsSessionOpen();
                else
                    status = PBExternalFunctions.aIsSessionOpen();

                return status;
            }
            catch (Exception ex)
            {
                VETraceHelper.Write("Error While Checking if a session open()- IsUnicodeSession = " + IsUnicodeSession.ToString());
                VETraceHelper.Write(ex.Message);
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// CloseSession : Close orca session
        /// </summary>
        private static void CloseSession()
        {
            try
            {
                if (IsUnicodeSession)
                    PBExternalFunctions.uSessionClose();
                else
                    PBExternalFunctions.aSessionClose();

            }
            catch (Exception ex)
            {
                VETraceHelper.Write("Error While Closing a session - IsUnicodeSession = " + IsUnicodeSession.ToString());
                VETraceHelper.Write(ex.Message);
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// OpenSession : Open orca session
        /// </summary>
        /// <returns></returns>
        private static bool OpenSession()
        {
            long result = 0L;
            string bakstring = "YOUR_ORCA_KEY";
            try
            {
                if (!IsUnicodeSession)
                {
                    result = PBExternalFunctions.aLibraryLoad(PBVersion.Major, PBVersion.Minor, IsDesktop, IsJapanese, bakstring);
                }
                else
                {
                    result = PBExternalFunctions.uLibraryLoad(PBVersion.Major, PBVersion.Minor, IsDesktop, IsJapanese, bakstring);
                }

                if (result == 0L)
                {
                    MessageBox.Show(string.Format("Could not load Orca for pb version:{0}.{1}", PBVersion.Major, PBVersion.Minor));
                    return false;
                }  
                
                if (PBVersion.Major < 10)
                {
                    PBExternalFunctions.aSessionOpen();
                    IsUnicodeSession = false;
                }
                else
                {
                    PBExternalFunctions.uSessionOpenA();
                    IsUnicodeSession = true;
                }
                
                

                return true;
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        #endregion




        /// <summary>
        /// Only suppresses finalization. The ORCA session and provider are released by Disconnect
        /// inside CheckoutItem, not here.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
