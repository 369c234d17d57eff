/*
 * Opens a selected PowerBuilder item in the IDE by running an external launcher program.
 * ResultCore walks the item's ancestors to find the project file, the target's directory, version
 * and workspace, and a supported parent. It then checks registry access for that version, passes
 * everything as one command line, and collects the launcher's stderr lines as Warning items.
 * VEGetOpenInIDEParams holds the user options that feed three of those arguments. Any failure,
 * cancellation included, is returned as a single Error item instead of an exception, and a static
 * lock allows only one launch at a time.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Config.Powerbuilder;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Threading;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Macro;
using Microsoft.Win32;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Miscellaneous;

/// <summary>
/// Options for the launch, read through ParamIDE. The constructor's defaults are no source view,
/// checkout in source control on, and console window hidden.
/// </summary>
[Serializable]
public class VEGetOpenInIDEParams
{
    public VEGetOpenInIDEParams()
    {
        OpenSourceViewForItem = false;
        CheckoutInSourceControl = true;
        ShowConsoleWindow = false;
    }

    [LocalizedCategory("Options")]
    [LocalizedDisplayName("OpenSourceViewForItem")]
    [LocalizedDescription("OpenSourceViewForItem")]
    public bool OpenSourceViewForItem
    {
        get;
        set;
    }

    [LocalizedCategory("Options")]
    [LocalizedDisplayName("CheckoutInSourceControl")]
    [LocalizedDescription("CheckoutInSourceControl")]
    public bool CheckoutInSourceControl
    {
        get;
        set;
    }


    [LocalizedCategory("Options")]
    [LocalizedDisplayName("ShowConsoleWindow")]
    [LocalizedDescription("ShowConsoleWindow")]
    public bool ShowConsoleWindow
    {
        get;
        set;
    }
}

public class GetOpenInPbIDE : CommonMacroBase, VEIPBIDEMacro
{
    public GetOpenInPbIDE()
        : base("PB_GetOpenInPbIDE", VEMacroType.Miscellaneous, new VEItemType[] { }, null)
    {
    }

    private List<VEItemType> unSupportedElements;
    private List<VEItemType> supportedParentElements;

    /// <summary>
    /// This is a plain cast of the shared Parameters object. It yields null when Parameters is null
    /// and throws InvalidCastException when Parameters holds another type.
    /// </summary>
    public VEGetOpenInIDEParams ParamIDE
    {
        get => (VEGetOpenInIDEParams) Parameters;
    }

    /// <summary>
    /// Refuses number references, any type whose enum name lacks the PB prefix (for example
    /// Application), types in unSupportedElements, and system objects. The ancestor checks happen
    /// only when the macro actually runs.
    /// </summary>
    public override bool CanSupportedVeItem(VEItemUI veItem
    )
    {
        if (veItem is NumberRefVEItemType)
            return false;
        if (!veItem.Type.ToString().StartsWith("PB"))
            return false;
        if (unSupportedElements.Contains(veItem.Type))
            return false;
        if (veItem.DisplayIcon == VEDisplayIconType.PBSystemObject)
            return false;

        return true;
    }

    protected override Bitmap InitImg()
    {
        return Images.Img.ve_pbobjects;
    }

    /// <summary>
    /// The lock is static, so every instance shares it and launches are serialized across the whole
    /// process.
    /// </summary>
    private static object LOCK = new object();

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        lock (LOCK)
        {
            return ResultCore(veitem);
        }
    }

    private List<VEItemUI> ResultCore(VEItemUI veitem)
    {
        var result = new List<VEItemUI>();
        try
        {
            string pbRootDirectory = null;
            string projectFullName = null;
            Version pbVersion = null;

            VEItemUI vePBSystemItem = null;

            var isParentExist = false;
            var pbWorkSpaceName = string.Empty;
            using (SqlConnection conn = this.GetNewConnection())
            {
                // Unknown-typed ancestors are ignored. The loop stops early once a project file
                // name, a target directory and a supported parent have all been found.
                var allAncestors =
                    this.GetAllParents(conn, veitem).Where(x => x.Type != VEItemType.Unknown);
                foreach (var ancestor in allAncestors)
                {
                    CancelToken.ThrowIfCancellationRequested();
                    if (ancestor.Type == VEItemType.PBProject)
                    {
                        projectFullName = this.GetAttributValue(conn, ancestor, VEAttributeType.FileName);
                    }
                    else if (ancestor.Type == VEItemType.PBTarget)
                    {
                        pbRootDirectory = this.GetAttributValue(conn, ancestor, VEAttributeType.FileName);
                        var ancestorVersionAttribute = this.GetAttributValue(conn, ancestor, VEAttributeType.UsedVersion);
                        // An empty or unparsable UsedVersion falls back to 12.0, so pbVersion is
                        // always set whenever a target ancestor was seen.
                        if (!Version.TryParse(ancestorVersionAttribute, out pbVersion))
                        {
                            pbVersion = new Version(12,0);
                        }
                        
                        pbWorkSpaceName = this.GetAttributValue(conn, ancestor, VEAttributeType.CodeBaseLocation);
                    }
                    else if (supportedParentElements.Contains(ancestor.Type))
                    {
                        vePBSystemItem = ancestor;
                    }

                    if (!string.IsNullOrEmpty(projectFullName) && !string.IsNullOrEmpty(pbRootDirectory) && vePBSystemItem != null)
                    {
                        isParentExist = true;
                        break;
                    }
                }
            }

            CancelToken.ThrowIfCancellationRequested();

            // pbRootDirectory and pbVersion are filled in the same branch, so passing this check
            // also guarantees that pbVersion is not null below.
            if (string.IsNullOrEmpty(pbRootDirectory))
            {
                throw new InvalidOperationException(
                    "Project was setup using 'folder or files or source control', To use this macro you need to create project using powerbuilder target !!");
            }

            // The item itself can count as the supported parent. vePBSystemItem stays null in that
            // case, so the launcher receives null and 0 for those two arguments.
            if (supportedParentElements.Contains(veitem.Type))
            {
                isParentExist = true;
            }

            if (!isParentExist)
            {
                throw new InvalidOperationException("This item does not support this functionality!!");
            }

            CancelToken.ThrowIfCancellationRequested();

            var workspaceName = pbWorkSpaceName;

            // Without a CodeBaseLocation, the workspace file is searched for on disk, starting
            // from the target path.
            if (string.IsNullOrEmpty(pbWorkSpaceName))
            {
                workspaceName = GetWorkSpace(pbRootDirectory);
            }

            CancelToken.ThrowIfCancellationRequested();

            var config = new PBIDEConfig();
            
            // Matches the exact Version value, so 12.0 and 12.0.0 count as different entries.
            var pbversionInfo = config.PBVersions.Find(X => X.Version == pbVersion);
            if (pbversionInfo == null)
            {
                throw new InvalidOperationException($"PowerBuilder version {pbVersion} is not supported by this functionality!!");
            }
            // Ensure user own registryKey, if user do not own the current process will cause crash 
            try
            {
                //variable needed to have full access on registry 
                var ReadWriteRegistry = new RegistryPermission(RegistryPermissionAccess.AllAccess, pbversionInfo.RegistryKey);
                // A missing key gives null from OpenSubKey and passes without error. An exception
                // from opening or reading the key is rewrapped below with the key name.
                ReadWriteRegistry.Demand();
                using RegistryKey currentUser = Registry.CurrentUser.OpenSubKey(pbversionInfo.RegistryKey,
                    RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                // Get a registry access control list.
                if (currentUser != null)
                {
                    RegistrySecurity registryControl = currentUser.GetAccessControl();
                }
            }
            catch (Exception e)
            {
                throw new InvalidOperationException($"Please run Visual Expert in Administrator mode as user do not have permission to access :{pbversionInfo.RegistryKey}.\n{e.Message}");
            }

            // The interpolated string turns each {{{n}}} into a literal {n}, which produces a
            // composite format with placeholders 0 to 13 for String.Format. Seven of those
            // placeholders are wrapped in double quotes.
            var configParams = $"\"{{{0}}}\" \"{{{1}}}\" \"{{{2}}}\" {{{3}}} {{{4}}} \"{{{5}}}\" {{{6}}} {{{7}}} {{{8}}} {{{9}}} \"{{{10}}}\" \"{{{11}}}\" \"{{{12}}}\" {{{13}}}";
            // For example, an item named w_main with no description or full name sends w_main
            // three times, then its line number and type code. The booleans format as True or
            // False, and the last argument is always False.
            var arguments = String.Format(configParams,
                veitem.Name,
                string.IsNullOrEmpty(veitem.Description) ? veitem.Name : veitem.Description,
                string.IsNullOrEmpty(veitem.FullName) ? veitem.Name : veitem.FullName,
                veitem.LineNumber,
                (int) veitem.Type,
                vePBSystemItem != null ? vePBSystemItem.Name : "null",
                vePBSystemItem != null ? (int) vePBSystemItem.Type : 0,
                ParamIDE.OpenSourceViewForItem,
                ParamIDE.CheckoutInSourceControl,
                pbVersion.ToString(),
                pbRootDirectory,
                projectFullName,
                workspaceName,
                false
            );
            if (VEDebugConfig.IsDebugMode)
            {
                VETraceHelper.Write(arguments);
            }

            // The launcher is looked for first in a PowerBuilderLauncher subfolder beside the
            // entry assembly, then directly beside the entry assembly.
            var path = Assembly.GetEntryAssembly().Location;
            var directory = Path.GetDirectoryName(path);
            var binaryPath = Path.Combine(directory, @"PowerBuilderLauncher\Talmerex.VisualExpert.PowerBuilderLauncher.exe");
            //test dev with F5
            if (!File.Exists(binaryPath))
            {
                binaryPath = Path.Combine(directory, "Talmerex.VisualExpert.PowerBuilderLauncher.exe");
            }

            var processInfo = new ProcessStartInfo();
      
            // UseShellExecute must be false for stderr to be redirected. CreateNoWindow is the
            // inverse of the ShowConsoleWindow option.
            processInfo.UseShellExecute = false;
            processInfo.RedirectStandardError = true;
            processInfo.CreateNoWindow = !ParamIDE.ShowConsoleWindow;
            processInfo.FileName = binaryPath;
            processInfo.Arguments = arguments;

            using var process = new System.Diagnostics.Process
            {
                StartInfo = processInfo,
                EnableRaisingEvents = true
            };
            // Set once the redirected stderr reaches its end.
            var errorEnd = new ManualResetEventSlim();
            process.Start();
            // The handler is attached before BeginErrorReadLine starts reading, so no line is
            // lost. A null Data marks the end of the stream and releases errorEnd.
            process.ErrorDataReceived +=
                (sender, e) => { ProcessError(e.Data, result); if (e.Data == null) errorEnd.Set(); };
            process.BeginErrorReadLine();

            // Kill the launcher after 60 seconds
            using var timer = new Timer(c => { process.Kill(); }, null, 60 * 1000, Timeout.Infinite);
            // Waits in 60-second slices until the launcher exits. The one-shot timer, whose period
            // is Timeout.Infinite, kills the launcher if it is still running 60 seconds after the
            // timer was created, which ends this loop.
            while (!process.HasExited)
            {
                process.WaitForExit(60 * 1000);
            }
            // Waits for the redirected stderr to be fully handled. A program the launcher starts
            // may keep the stream open, so the wait is bounded.
            errorEnd.Wait(5000);

        }
        catch (Exception ex)
        {
            // Cancellation exceptions land here too, so a cancelled run returns an Error item. Any
            // warnings already collected stay in the list ahead of it.
            VETraceHelper.WriteException(ex);
            var error = new VEItemUI()
            {
                Name = "Error",
                Description = ex.Message,
                DisplayIcon = VEDisplayIconType.Internet,
                Type = VEItemType.Unknown
            };
            result.Add(error);
        }

        return result;
    }

    /// <summary>
    /// Turns each non-empty stderr line into a Warning item and skips null and empty lines. An
    /// exception while adding is only logged, so the output reader keeps going.
    /// </summary>
    private void ProcessError(String data,List<VEItemUI> result)
    {
        try
        {
            if (!string.IsNullOrEmpty(data))
            {
                var warning = new VEItemUI
                {
                    Name = "Warning",
                    Description = data,
                    DisplayIcon = VEDisplayIconType.PBInformation,
                    Type = VEItemType.Unknown
                };
                result.Add(warning);
            }
        }
        catch (Exception e)
        {
            VETraceHelper.WriteException(e);
        }
    }

    /// <summary>
    /// Recursively lists *.pbw files, then *.pbsln files, under the directory. It returns the first
    /// file whose text contains pblName anywhere, or null when none does.
    /// </summary>
    private string FindWorkSpace(string directory, string pblName)
    {
        var pbsearchPatterns = new[] { "*.pbw", "*.pbsln" };

        var files = pbsearchPatterns
            .SelectMany(pattern => Directory.GetFiles(directory, pattern, SearchOption.AllDirectories))
            .ToArray();

        foreach (var file in files)
        {
            var text = System.IO.File.ReadAllText(file);
            if (text.Contains(pblName))
            {
                return file;
            }
        }

        return null;
    }


    /// <summary>
    /// Tries the target file's own directory, then its parent, then the grandparent, for three
    /// searches in all. For a target at D:\src\app\app.pbt the searches cover D:\src\app, D:\src
    /// and D:\. A not-found result, or an error such as a null parent at a drive root, is logged
    /// and rethrown, and the message names the last directory searched.
    /// </summary>
    private string GetWorkSpace(string targetPath)
    {
        // Special case when libraries are not in the same directories or sub directories
        try
        {
            var pbName = Path.GetFileName(targetPath);
            var directory = Path.GetDirectoryName(targetPath);
            var file = FindWorkSpace(directory, pbName);
            //incase file is not found in workspace parent child directory
            if (string.IsNullOrEmpty(file))
            {
                directory = Directory.GetParent(directory).FullName;
                file = FindWorkSpace(directory, pbName);
            }


            if (string.IsNullOrEmpty(file))
            {
                directory = Directory.GetParent(directory).FullName;
                file = FindWorkSpace(directory, pbName);
            }

            if (string.IsNullOrEmpty(file))
            {
                throw new Exception("Workspace file has not been found in directory -> " + directory);
            }

            return file;
        }
        catch (Exception e)
        {
            throw VETraceHelper.WriteException(e);
        }
    }

    private bool CanSupportVeItem(VEItemUI veItem)
    {
        List<VEItemType> supportedParentTypes = new List<VEItemType>();
        //take only the one needed to support the functionality
        supportedParentTypes.Add(VEItemType.PBPbl);
        supportedParentTypes.Add(VEItemType.PBWindow);
        supportedParentTypes.Add(VEItemType.Application);
        supportedParentTypes.Add(VEItemType.PBDataWindow);
        supportedParentTypes.Add(VEItemType.PBFunction);
        supportedParentTypes.Add(VEItemType.NativeApplication);
        supportedParentTypes.Add(VEItemType.PBStoredProcedure);

        using (SqlConnection conn = this.GetNewConnection())
        {
            var Allparents = this.GetAllParents(conn, veItem).Where(x => x.Type != VEItemType.Unknown);
            var supportedAncestors = Allparents.Select(x => supportedParentTypes.Contains(x.Type));
            if (supportedAncestors.Count() > 0)
                return true;
            else
                return false;
        }
    }
}
