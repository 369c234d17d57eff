/*
 * Turns a list of deployment actions into the bytes of a deployment file, and runs such bytes back
 * against the controller. Both directions go through a VGDeploymentExecutor and a temporary file
 * on disk. Each request carries its inputs in ParamsEntry. Creation hands the file bytes back in
 * ParamsReturn, while execution returns the request as it came in. The temporary file lives only
 * for the call and is deleted in a finally block whether the executor succeeds or throws. After a
 * successful execution the controller's cache and runtime API are reset.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Deployment;
using System.IO;
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Deployment.Common;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    /// <summary>
    /// Holds only the controller passed to the constructor, which it also hands to each executor it
    /// creates.
    /// </summary>
    internal class VGCraftDeploymentHelper
    {
        private VGCraftController _controller;
        internal VGCraftDeploymentHelper(VGCraftController controller)
        {
            _controller = controller;
        }
        internal VGCraftController Controller
        {
            get { return _controller; }
        }
        

        /// <summary>
        /// Create a VGCraftDeployAction object with the deployment file binary binded as param return
        /// </summary>
        /// <param name="action">request that contained the list of param to create a deployment file</param>
        /// <returns>return the request with ParamsReturn as VGCraftFinderParamType.DeploymentFileData </returns>
        internal VGCraftDeployAction CreateDeployFile(VGCraftDeployAction action)
        {
            // Default options are used unless the request supplies its own.
            VGDeploymentOptions options = new VGDeploymentOptions();
            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGIDeploymentActionList))
            {
                throw new System.InvalidOperationException("Does not found " + VGCraftFinderParamType.VGIDeploymentActionList + " in the request");
            }

            if (action.ParamsEntry.HasParam(VGCraftFinderParamType.VGDeploymentOptions))
            {
                options = action.ParamsEntry.Get<VGDeploymentOptions>(VGCraftFinderParamType.VGDeploymentOptions);
            }
            // The reporter is optional, and a null one is passed to the executor when the request
            // has none.
            VGIProgressReporter progressReporter = null;
            if (action.ParamsEntry.HasParam(VGCraftFinderParamType.VGProgressReporterForDeployment))
            {
                progressReporter = action.ParamsEntry.Get<VGIProgressReporter>(VGCraftFinderParamType.VGProgressReporterForDeployment);
            }

            List<VGIDeploymentAction> actionsList = (List<VGIDeploymentAction>)action.ParamsEntry.Get<List<VGIDeploymentAction>>(VGCraftFinderParamType.VGIDeploymentActionList);


            VGDeploymentExecutor deploymentExecutor = new VGDeploymentExecutor(Controller, progressReporter);
            // GetTempFileName creates an empty file with a unique name, and the executor then
            // writes the deployment into it.
            string deploymentFile = Path.GetTempFileName();

            byte[] fileData;
            // If creation or reading throws, the exception propagates after the finally block
            // removes the file, so Status is never set to Success.
            try
            {
                deploymentExecutor.CreateDeploymentFile(deploymentFile, actionsList, options);

                fileData = File.ReadAllBytes(deploymentFile);
            }
            finally
            {
                File.Delete(deploymentFile);
            }
            // The same request object is returned with the file bytes attached, so the caller
            // reads the result from ParamsReturn.
            action.Status = VGCraftDeployActionStatus.Success;
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetDeployFile(fileData));
            return action;
        }


        /// <summary>
        /// Execute the content of request in action params + VGDeploymentOptions if exists
        /// </summary>
        internal VGCraftDeployAction ExecuteActions(VGCraftDeployAction action)
        {
            VGDeploymentOptions options = new VGDeploymentOptions();

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.DeploymentFileData))
            {
                throw new System.InvalidOperationException("Does not found " + VGCraftFinderParamType.VGIDeploymentActionList + " in the request");
            }
            // Only bytes travel in the request, but the executor reads from a path, so the bytes
            // are written to a temporary file first.
            byte[] datafile = action.ParamsEntry.Get<byte[]>(VGCraftFinderParamType.DeploymentFileData);
            string tmpFile = Path.GetTempFileName();
            File.WriteAllBytes(tmpFile, datafile);
            // The path is traced; the file is deleted once the actions have run.
            VGTrace.WriteInfo("The deploy file is installed in " + tmpFile);


            if (action.ParamsEntry.HasParam(VGCraftFinderParamType.VGDeploymentOptions))
            {
                action.ParamsEntry.Get<VGDeploymentOptions>(VGCraftFinderParamType.VGDeploymentOptions);
            }
            VGIProgressReporter progressReporter = null;
            if (action.ParamsEntry.HasParam(VGCraftFinderParamType.VGProgressReporterForDeployment))
            {
                progressReporter = action.ParamsEntry.Get<VGIProgressReporter>(VGCraftFinderParamType.VGProgressReporterForDeployment);
            }




            // The executor gets the same controller it is later asked to apply the file to.
            VGDeploymentExecutor deploymentExecutor = new VGDeploymentExecutor(Controller, progressReporter);
            try
            {
                deploymentExecutor.ExecuteActions(tmpFile, Controller);
            }
            finally
            {
                File.Delete(tmpFile);
            }
            // These resets are reached only when execution finished without throwing. They clear
            // cached data and flag the repository for reload, so later reads see what the
            // deployment changed.
            Controller.Cache.CleanUpAllCache();
            this.Controller.Cache.NeedToUpdateRepository = true;
            this.Controller.Runtime.CleanUpApi(true);
            return action;
        }
    }
}
