/*
 * Moves deployment data between a VGCraftDeployAction and VGDeploymentExecutor, which works on
 * files on disk. CreateDeployFile picks a writable temp path and has the executor write the
 * deployment file there. It then reads the file back, strips the XML declaration and returns the
 * text as UTF-8 bytes in ParamsReturn. ExecuteActions does the reverse: it writes the supplied
 * bytes to a temp file, lets the executor run them, then clears the controller's caches so later
 * reads see the deployed changes. Both methods read their inputs from action.ParamsEntry and
 * delete the temp files they create, even when a step fails.
 */
using System;

using System.IO;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Common;
using Talmerex.VisualGuard.Security.Deployment;
using Talmerex.VisualGuard.Security.Deployment.Common;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal class VGCraftDeploymentHelper
    {
        private VGCraftController _controller;

        private string ClassName
        {
            get { return "VGCraftDeploymentHelper"; }
        }

        internal VGCraftDeploymentHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        internal VGCraftController Controller
        {
            get { return _controller; }
        }

        /// <summary>
        /// Tests the folder that would hold filename, not the file itself.
        /// </summary>
        private bool HasWritePermissionByFile(string filename)
        {
            string folderPath = Path.GetDirectoryName(filename);
            return HasWritePermission(folderPath);
        }

        /// <summary>
        /// Probes the folder by creating a randomly named file with DeleteOnClose, so the file
        /// vanishes when the stream is disposed; any exception, such as access denied or a missing
        /// folder, gives false instead of propagating.
        /// </summary>
        private bool HasWritePermission(string folderPath)
        {
            try
            {
                string filePath = Path.Combine(folderPath, Path.GetRandomFileName());
                using (File.Create(filePath, 1, FileOptions.DeleteOnClose)) { }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Create the DeploymentFile
        /// 
        /// For it, the action need :
        /// - VGProgressReporterForDeployment if it has a progress report
        /// - VGIDeploymentActionList the action to execute
        /// - VGDeploymentOptions the options for export deployment file generation
        /// 
        /// It return also :
        /// - GetDeployFile the deploy file
        /// </summary>
        /// <param name="action">The deploy action information</param>
        /// <returns>The deploy action with the result and the return properties</returns>
        internal VGCraftDeployAction CreateDeployFile(VGCraftDeployAction action)
        {
            // These defaults are used when the request carries no VGDeploymentOptions.
            VGDeploymentOptions options = new VGDeploymentOptions();

            // Only the action list is required; options and the progress reporter are optional,
            // and a null reporter is passed to the executor when none is given.
            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGIDeploymentActionList))
            {
                throw new InvalidOperationException("Does not found VGIDeploymentActionList in the request");
            }

            if (action.ParamsEntry.HasParam(VGCraftFinderParamType.VGDeploymentOptions))
            {
                options = action.ParamsEntry.Get<VGDeploymentOptions>(VGCraftFinderParamType.VGDeploymentOptions);
            }

            VGIProgressReporter reportProgress = null;
            if (action.ParamsEntry.HasParam(VGCraftFinderParamType.VGProgressReporterForDeployment))
            {
                reportProgress = action.ParamsEntry.Get<VGIProgressReporter>(VGCraftFinderParamType.VGProgressReporterForDeployment);
            }

            var actionList = action.ParamsEntry.Get<System.Collections.Generic.List<VGIDeploymentAction>>(VGCraftFinderParamType.VGIDeploymentActionList);

            VGDeploymentExecutor deploymentExecutor = new VGDeploymentExecutor(this.Controller, reportProgress);

            // Create a specific filename
            string filename = Path.GetTempFileName();
            // Path.GetTempFileName already creates an empty file, so the first name is kept; the
            // finally block deletes that file if a fallback path replaces it.
            string originalTempFile = filename;

            try
            {
                if (!HasWritePermissionByFile(filename))
                {
                    // Try with LocalApplicationData
                    string addFolderForData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Temp", "VGDeploy");

                    if (!Directory.Exists(addFolderForData))
                    {
                        Directory.CreateDirectory(addFolderForData);
                    }
                    //Check old file exist and delete it
                    Array.ForEach(Directory.GetFiles(addFolderForData, "*.tmp"), file =>
                    {
                        // A file that is locked or otherwise cannot be deleted is left in place,
                        // and one failure does not stop the sweep.
                        try
                        {
                            File.Delete(file);
                        }
                        catch { }
                    });
                    // Create an unique file name
                    filename = Path.Combine(addFolderForData, Guid.NewGuid().ToString() + ".tmp");
                    // The fallback folder is probed too; if that probe fails, the exception is
                    // traced by the catch below and the method goes on with this path.
                    if (!HasWritePermissionByFile(filename))
                        throw new VGInvalidOperationException("VGCraftDeploymentHelper.CreateDeployFile > Could not create a temp file at : " + filename);
                }
                else
                {
                    VGTrace.WriteVerbose("File: " + filename + " has write permission");
                }
            }
            catch (Exception ex)
            {
                // Errors while choosing the path are only traced, so the executor is still called
                // with whichever filename was assigned last.
                VGTrace.TraceException(ex);
            }

            VGTrace.WriteVerbose("Creating deploy file temp at : " + filename, this.ClassName, "CreateDeployFile");

            // The executor writes the XML deployment file to filename, and the code below reads
            // that same file back.
            deploymentExecutor.CreateDeploymentFile(filename, actionList, options);

            VGTrace.WriteVerbose("Create Deployment File '" + filename + "' completed. Reading all text.");
            // Read file
            string xmlString;
            byte[] data;
            int index;
            try
            {
                xmlString = System.IO.File.ReadAllText(filename);
                VGTrace.WriteVerbose("File content read all text " + filename, this.ClassName, "CreateDeployFile");

                if (!string.IsNullOrWhiteSpace(xmlString)) { xmlString = xmlString.Trim(); }

                VGTrace.WriteVerbose("File content read all text " + filename + " completed and trimmed", this.ClassName, "CreateDeployFile");
                /*
                 * We need to trim the xml header due to issue that do appear in encryption scenario:
                 * 1. Reading all text process default encoding is wrong 
                 * 2. Encoding.UTF8.GetBytes 
                 */

                if (xmlString.StartsWith("<?xml"))
                {
                    // Example: "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Root/>" becomes
                    // "<Root/>"; text that has no "?>" is left as it is.
                    index = xmlString.IndexOf("?>");
                    if (index != -1)
                    {
                        xmlString = xmlString.Substring(index + 2).Trim();
                    }
                }
                VGTrace.WriteVerbose("File content read all text " + filename + ", removed XML declaration if found", ClassName, "CreateDeployFile");

                // GetBytes adds no byte order mark, so the returned bytes are UTF-8 XML that
                // starts at the root element.
                data = System.Text.Encoding.UTF8.GetBytes(xmlString);
                VGTrace.WriteVerbose("File content read all text " + filename + ", GetBytes success", ClassName, "CreateDeployFile");

                // Set the action
                action.Status = VGCraftDeployActionStatus.Success;
                // Status becomes Success only on this path; a read failure is traced and rethrown,
                // and the status is left unchanged.
                action.ParamsReturn.Set(VGCraftFinderSubParams.GetDeployFile(data));
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw;
            }
            finally
            {
                // Runs after success or failure; delete errors are ignored so they cannot replace
                // the original result or exception.
                try { File.Delete(filename); }
                catch { }
                if (originalTempFile != filename)
                {
                    try { File.Delete(originalTempFile); }
                    catch { }
                }
            }
            VGTrace.WriteVerbose("CreateDeployFile Returning", this.ClassName, "CreateDeployFile");
            return action;
        }

        /// <summary>
        /// ExecuteActions:
        /// 
        /// you need the DeploymentFileData
        /// 
        /// Optionally you can add
        /// - VGProgressReporterForDeployment
        /// - VGDeploymentOptions
        /// 
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        internal VGCraftDeployAction ExecuteActions(VGCraftDeployAction action)
        {
            VGDeploymentOptions options = new VGDeploymentOptions();

            // The raw deployment file bytes are the only required parameter; options and the
            // progress reporter are optional.
            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.DeploymentFileData))
            {
                throw new InvalidOperationException("Does not found VGIDeploymentActionList in the request");
            }

            var data = action.ParamsEntry.Get<byte[]>(VGCraftFinderParamType.DeploymentFileData);
            // The executor reads from a path, so the bytes are first written to a new temp file.
            string filename = Path.GetTempFileName();
            File.WriteAllBytes(filename, data);
            VGTrace.WriteInfo("The deploy file is installed in " + filename, this.ClassName, "ExecuteActions");

            if (action.ParamsEntry.HasParam(VGCraftFinderParamType.VGDeploymentOptions))
            {
                options = action.ParamsEntry.Get<VGDeploymentOptions>(VGCraftFinderParamType.VGDeploymentOptions);
            }

            VGIProgressReporter reportProgress = null;
            if (action.ParamsEntry.HasParam(VGCraftFinderParamType.VGProgressReporterForDeployment))
            {
                reportProgress = action.ParamsEntry.Get<VGIProgressReporter>(VGCraftFinderParamType.VGProgressReporterForDeployment);
            }

            VGDeploymentExecutor deploymentExecutor = new VGDeploymentExecutor(this.Controller, reportProgress);
            try
            {
                deploymentExecutor.ExecuteActions(filename, this.Controller);
            }
            finally
            {
                // The temp file is removed whether or not execution throws.
                try { File.Delete(filename); }
                catch { }
            }
            // clean up the cache.
            this.Controller.Cache.CleanUpAllCache();
            // Need to update the permission cache
            this.Controller.Cache.NeedToUpdateRepository = true;
            // Like the two cache steps above, this runs only when the executor returned without
            // throwing; an exception skips all three resets and goes to the caller.
            this.Controller.Runtime.CleanUpApi(true);

            // The action is returned as it was received; no status or return parameter is set
            // here.
            return action;
        }


    }
}
