/*
 * Adds a PowerBuilder item to a to-do list by starting an external PowerBuilderLauncher process.
 * It first walks the item's parents to collect the application name, the PBL name with its
 * PowerBuilder version, and an enclosing script. It then checks that this version is configured
 * and that its registry key can be opened with full control. Next it builds a fourteen-part
 * command line and runs the launcher with a 60-second limit. Each stderr line from the launcher
 * becomes a Warning item, and any exception becomes one Error item, all in the same returned list.
 * A static lock lets only one launcher run at a time across all instances.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Config.Powerbuilder;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Text;
using System.Threading;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Miscellaneous
{
    /// <summary>
    /// Macro class !
    /// </summary>
    /// <remarks>In PowerBuilder, executed by the PowerBuilderLauncher.</remarks>
    public class InsertItemInToDoList : CommonMacroBase, VEIPBIDEMacro
    {
        public InsertItemInToDoList()
            : base("PB_InsertItemInToDoList", VEMacroType.Miscellaneous, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Item types that CanSupportedVeItem refuses even when their type name starts with "PB".
        /// </summary>
        List<VEItemType> unSupportedElements;

        /// <summary>
        /// Item that support the right click action
        /// </summary>
        List<VEItemType> supportedParentElements;

        // Define a static object to synchronize on.
        static object LOCK = new object();

        /// <summary>
        /// Gets the parameters.
        /// </summary>
        public VEInsertItemInToDoListParams Params
        {
            // The shared Parameters object is cast to this macro's parameter class, so it must
            // hold a VEInsertItemInToDoListParams.
            get { return (VEInsertItemInToDoListParams)Parameters; }
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_pbobjects;
        }

        /// <summary>
        /// Gets if the <see cref="VEItemUI"/> can be supported by current macro.
        /// </summary>
        /// <param name="veItem">The ve item.</param>
        /// <returns>True if supported.</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // The checks run in order: NumberRef items, then the type name, then the refused
            // types, then the Cross_Star icon. The first match rejects the item.
            if (veItem is NumberRefVEItemType)
                return false;

            // The enum member name is tested, so a type such as PBFunction passes while
            // Application fails.
            if (!veItem.Type.ToString().StartsWith("PB"))
                return false;

            if (unSupportedElements.Contains(veItem.Type))
                return false;

            if ((int)veItem.DisplayIcon == (int)VEDisplayIconType.Cross_Star)
                return false;

            return true;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // LOCK is static, so calls from every instance in the process are serialized and no
            // two launchers run at once.
            lock (LOCK)
            {
                return ResultCore(veitem);
            }
        }

        private List<VEItemUI> ResultCore(VEItemUI veitem)
        {
            // The list is created before the try so that the stderr handler and the catch block
            // both append to the same result.
            List<VEItemUI> result = new List<VEItemUI>();

            try
            {
                string projectName = null;
                string systemName = null;
                Version pbVersion = null;
                VEItemUI methodScript = null;
                bool isSupported = false;

                using (SqlConnection connection1 = GetNewConnection())
                {
                    CancelToken.ThrowIfCancellationRequested();
                    // Parents of type None are skipped. The loop stops as soon as the application
                    // name, the PBL name and a script parent have all been found.
                    var parents = this.GetAllParents(connection1, veitem).Where(x => x.Type != VEItemType.None);
                    foreach (VEItemUI em in parents)
                    {
                        CancelToken.ThrowIfCancellationRequested();

                        if (em.Type == VEItemType.Application)
                        {
                            systemName = this.GetAttributValue(connection1, em, VEAttributeType.Fullname);
                        }
                        else if (em.Type == VEItemType.PBPbl)
                        {
                            projectName = this.GetAttributValue(connection1, em, VEAttributeType.Fullname);
                            string checkinVersion = this.GetAttributValue(connection1, em, VEAttributeType.Author);
                            // Version.TryParse needs at least major.minor. An Author value of
                            // "12.5" gives 12.5, while "12", an empty value or free text falls
                            // back to 12.0.
                            if (!Version.TryParse(checkinVersion, out pbVersion))
                            {
                                //Old Way, didn't contains check-in comment
                                pbVersion = new Version(12, 0);
                            }
                        }
                        else if (supportedParentElements.Contains(em.Type))
                        {
                            // A later matching parent replaces an earlier one until the loop
                            // breaks.
                            methodScript = em;
                        }

                        if (!string.IsNullOrEmpty(systemName) && !string.IsNullOrEmpty(projectName) && methodScript != null)
                        {
                            isSupported = true;
                            break;
                        }
                    }
                }

                CancelToken.ThrowIfCancellationRequested();

                // An empty project name means no PBL parent with a Fullname was met, and that
                // check comes before the support check.
                if (string.IsNullOrEmpty(projectName))
                {
                    throw new InvalidOperationException("Project was setup using 'folder or files or source control', To use this macro you need to create project using powerbuilder target !!");
                }

                // An item whose own type is a supported script type qualifies without the full
                // parent set. In that case methodScript may be null, and the system name may be
                // null and is then passed as "".
                if (supportedParentElements.Contains(veitem.Type))
                {
                    isSupported = true;
                }

                if (!isSupported)
                {
                    throw new InvalidOperationException("This item does not support this functionality!!");
                }

                CancelToken.ThrowIfCancellationRequested();
                PBIDEConfig pBIDEConfig = new PBIDEConfig();
                // Find returns null if pbVersion matches no configured entry, and that case is
                // reported as an error.
                PBVersionInfo infoDll = pBIDEConfig.PBVersions.Find(X => X.Version == pbVersion);
                if (infoDll == null)
                {
                    throw new InvalidOperationException($"PowerBuilder version {pbVersion} is not configured.");
                }
                RegistrySecurity rSecurity = null;

                try
                {
                    //check for location
                    RegistryPermission regPerm = new RegistryPermission(RegistryPermissionAccess.AllAccess, infoDll.RegistryKey);
                    // The permission demand and the key opening share one try block, so any
                    // failure in either step is reported as the administrator-mode message. A
                    // missing key makes OpenSubKey return null and is not treated as an error.
                    regPerm.Demand();
                    using (Microsoft.Win32.RegistryKey lmreg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(infoDll.RegistryKey, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree, System.Security.AccessControl.RegistryRights.FullControl))
                    if (lmreg != null)
                    {
                        rSecurity = lmreg.GetAccessControl();
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException($"Please run Visual Expert in Administrator mode as user do not have permission to access :{infoDll.RegistryKey}.\n{ex.Message}");
                }

                string prm = @"""{0}"" ""{1}"" ""{2}"" {3} {4} ""{5}"" {6} {7} {8} {9} ""{10}"" ""{11}"" ""{12}"" {13}";
                string argument = string.Format(prm,
                                    EscapeArgument(veitem.Name),
                                    EscapeArgument(string.IsNullOrEmpty(veitem.Description) ? veitem.Name : veitem.Description),
                                    EscapeArgument(string.IsNullOrEmpty(veitem.FullName) ? veitem.Name : veitem.FullName),
                                    veitem.LineNumber,
                                    (int)veitem.Type,
                                    EscapeArgument(methodScript != null ? methodScript.Name : "null"),
                                    methodScript != null ? (int)methodScript.Type : 0,
                                    false,
                                    false,
                                    pbVersion.ToString(),
                                    EscapeArgument(projectName),
                                    EscapeArgument(systemName),
                                    "null",
                                    true);

                // The full argument string is traced only in debug mode.
                if (VEDebugConfig.IsDebugMode)
                {
                    VETraceHelper.Write(argument);
                }

                string location = Assembly.GetEntryAssembly().Location;
                string directoryPath = Path.GetDirectoryName(location);
                // The launcher is looked for first in a PowerBuilderLauncher subfolder next to the
                // entry assembly, then directly beside it. If neither exists, Start throws and the
                // catch block reports it as an Error item.
                string launherLocationPath = Path.Combine(directoryPath, @"PowerBuilderLauncher\Talmerex.VisualExpert.PowerBuilderLauncher.exe");
                if (!File.Exists(launherLocationPath))
                {
                    launherLocationPath = Path.Combine(directoryPath, @"Talmerex.VisualExpert.PowerBuilderLauncher.exe");
                }

                ProcessStartInfo startInfo = new ProcessStartInfo();
                // Shell execution must be off for standard error to be redirected.
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = !Params.ShowConsoleWindow;
                startInfo.RedirectStandardError = true;
                startInfo.FileName = launherLocationPath;
                startInfo.Arguments = argument;

                using (Process exeProcess = new Process())
                {
                    exeProcess.StartInfo = startInfo;
                    exeProcess.EnableRaisingEvents = true;
                    // Set once the redirected stderr reaches its end.
                    var errorEnd = new ManualResetEventSlim();
                    exeProcess.Start();
                    // The handler is attached before BeginErrorReadLine, so no line is missed. A
                    // null Data value marks the end of the stream.
                    exeProcess.ErrorDataReceived += (sender, e) => { ProcessError(e.Data, result); if (e.Data == null) errorEnd.Set(); };
                    exeProcess.BeginErrorReadLine();
                    // The timer fires once, 60 seconds after start, and kills the launcher.
                    // Exceptions from killing a process that has already exited are swallowed. The
                    // loop waits in 60-second slices until the process has exited.
                    using (var timer = new Timer(new TimerCallback(c => { try { exeProcess.Kill(); } catch (InvalidOperationException) { } catch (Win32Exception) { } }), null, 60000, Timeout.Infinite))
                    {
                        while (!exeProcess.HasExited)
                        {
                            exeProcess.WaitForExit(60000);
                        }
                    }
                    // Waits for the redirected stderr to be fully handled. A program the launcher
                    // starts may keep the stream open, so the wait is bounded.
                    errorEnd.Wait(5000);
                }
            }
            catch (Exception ex)
            {
                // Every exception is caught here, including cancellation and the checks above, so
                // callers always get a list. Any warnings already collected stay ahead of the
                // Error item.
                VETraceHelper.WriteException(ex);

                VEItemUI error = new VEItemUI()
                {
                    Name = "Error",
                    Description = ex.Message,
                    DisplayIcon = VEDisplayIconType.Error,
                    Type = VEItemType.None
                };

                result.Add(error);
            }

            return result;
        }

        /// <summary>
        /// Escapes a value so that it can be placed between double quotes on a command line.
        /// </summary>
        private static string EscapeArgument(string value)
        {
            // A null or empty value is returned unchanged, so a null name formats as an empty
            // quoted slot.
            if (string.IsNullOrEmpty(value))
                return value;

            StringBuilder builder = new StringBuilder();
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }

                if (c == '"')
                {
                    // Backslashes before a quote are doubled, and one more is added to escape the
                    // quote. For example, a\"b becomes a\\\"b, and a"b becomes a\"b.
                    builder.Append('\\', backslashes * 2 + 1);
                    builder.Append('"');
                }
                else
                {
                    // Backslashes that are not followed by a quote are kept as they are, so
                    // C:\dir\file stays unchanged.
                    builder.Append('\\', backslashes);
                    builder.Append(c);
                }

                backslashes = 0;
            }

            // Trailing backslashes are doubled so that they cannot escape the closing quote added
            // by the format string. For example, C:\dir\ becomes C:\dir\\.
            builder.Append('\\', backslashes * 2);
            return builder.ToString();
        }

        private void ProcessError(string data, List<VEItemUI> result)
        {
            try
            {
                // Empty lines and the null end-of-stream signal add nothing. Exceptions are logged
                // rather than rethrown, so reading stderr continues.
                if (!string.IsNullOrEmpty(data))
                {
                    VEItemUI warning = new VEItemUI()
                    {
                        Name = "Warning",
                        Description = data,
                        DisplayIcon = VEDisplayIconType.Warning,
                        Type = VEItemType.None
                    };

                    result.Add(warning);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <inheritdoc/>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Paramater class !
    /// </summary>
    [Serializable]
    public class VEInsertItemInToDoListParams
    {
        public VEInsertItemInToDoListParams()
        {
            // By default the launcher runs without a visible console window.
            this.ShowConsoleWindow = false;
        }

        /// <summary>
        /// show console
        /// </summary>
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("ShowConsoleWindow")]
        [LocalizedDescription("ShowConsoleWindow")]
        public bool ShowConsoleWindow { get; set; }
    }
}
