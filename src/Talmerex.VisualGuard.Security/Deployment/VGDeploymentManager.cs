/*
 * Public entry point for packaging deployment actions into a file and applying them to a target
 * runtime. Each constructor fixes a mode: source and target runtimes with actions (package then
 * apply), a source runtime only (package), or an existing file and a target runtime (apply).
 * CreateDeployFile and ExecuteDeployment send requests to a runtime's CraftSystem, first a
 * CreateDeployFile request to the source that returns the file bytes, then an ExecuteDeployActions
 * request to the target carrying those bytes. After an apply attempt the target's caches are
 * cleared, and a non-success status is raised as an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using VGIProgressReporter = Talmerex.VisualGuard.Security.Common.VGIProgressReporter;
using Talmerex.VisualGuard.Security;

// ReSharper disable once CheckNamespace
namespace Talmerex.VisualGuard.Security.Deployment
{
    /// <summary>
    /// Which fields are set depends on the constructor used: _actions for the two source
    /// constructors, and _fileData either from disk or after packaging.
    /// </summary>
    public sealed class VGDeploymentManager
    {
	    private VGSecurityRuntime _runtimeSource;
	    private VGSecurityRuntime _runtimeTarget;

	    VGDeploymentOptions _deployOptions;

        internal VGIProgressReporter ProgressReporter { get; set; }
        
        string ClassName
        {
            get
            {
                return "VGDeploymentManager";
            }
        }

        // only be used in export/deploy mode
	    private List<Deployment.Common.VGIDeploymentAction> _actions = null;

	    /// <summary>
	    /// Set when a file is read in, or by ExecuteDeployment after the source packages its
	    /// actions.
	    /// </summary>
	    private byte[] _fileData = null; // this variable only be used in Target Machine

	    /// <summary>
	    /// An empty action list is rejected, since a deployment with nothing to do is treated as an
	    /// error.
	    /// </summary>
	    public VGDeploymentManager(VGSecurityRuntime runtimeSource, VGSecurityRuntime runtimeTarget, List<Deployment.Common.VGIDeploymentAction> deploymentActions, VGDeploymentOptions deployOptions)
        {
	        VGArgumentValidation.CheckForNullReference(runtimeSource, "runtimeSource");
	        VGArgumentValidation.CheckForNullReference(runtimeTarget, "runtimeTarget");
	        VGArgumentValidation.CheckForNullReference(deploymentActions, "deploymentActions");
	        VGArgumentValidation.CheckForNullReference(deployOptions, "deployOptions");

			if (deploymentActions.Count == 0)
				throw new InvalidOperationException("You do not have a deployment action");

			_deployOptions = deployOptions;

	        _actions = deploymentActions;
	        _runtimeSource = runtimeSource;
	        _runtimeTarget = runtimeTarget;

	        // The reporter property starts out null on a new instance, so a default reporter is
	        // created here; the internal setter can replace it before any call.
	        if (ProgressReporter == null)
		        ProgressReporter = new VGProgressReporter();
        }

        /// <summary>
        /// With no target runtime, ExecuteDeployment only packages the actions and skips the apply
        /// step.
        /// </summary>
        public VGDeploymentManager(VGSecurityRuntime runtimeSource, List<Deployment.Common.VGIDeploymentAction> deploymentActions, VGDeploymentOptions deployOptions)
        {
	        VGArgumentValidation.CheckForNullReference(runtimeSource, "runtimeSource");
	        VGArgumentValidation.CheckForNullReference(deploymentActions, "deploymentActions");
	        VGArgumentValidation.CheckForNullReference(deployOptions, "deployOptions");

            if (deploymentActions.Count == 0)
                throw new InvalidOperationException("You do not have a deployment action");

            _deployOptions = deployOptions;
            
            _actions = deploymentActions;
            _runtimeSource = runtimeSource;

	        if (ProgressReporter == null)
		        ProgressReporter = new VGProgressReporter();
        }

	    /// <summary>
	    /// The whole file is read into memory at construction, so later changes to the file on disk
	    /// do not affect the deployment.
	    /// </summary>
	    public VGDeploymentManager(string file, VGSecurityRuntime runtimeTarget)
        {
	        if (!File.Exists(file))
		        throw new InvalidOperationException(string.Format("The file {0} does not exist", file));

	        _fileData = File.ReadAllBytes(file);
	        _runtimeTarget = runtimeTarget;

	        if (ProgressReporter == null)
		        ProgressReporter = new VGProgressReporter();
        }
			
	    /// <summary>
	    /// The file is written only on Success, and only if the reply carries DeploymentFileData;
	    /// otherwise the request's exception is thrown.
	    /// </summary>
	    public void CreateDeployFile(string filepath)
	    {
            VGCraftFinderParams<VGCraftFinderParamType> finderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            finderParams.Set(VGCraftFinderSubParams.GetDeployActions(Actions));
            finderParams.Set(VGCraftFinderSubParams.GetVGDeploymentOptions(_deployOptions));
            finderParams.Set(VGCraftFinderSubParams.GetVGDeploymentProgressReporter(ProgressReporter));
            CraftSystem.Common.VGCraftDeployAction craftDeployAction = new CraftSystem.Common.VGCraftDeployAction(VGDeployAction.CreateDeployFile, finderParams);
            CraftSystem.Common.VGCraftDeployAction craftDeployActionReturned = RuntimeSource.CraftSystem.DeployAction(craftDeployAction);
            if (craftDeployAction.Status == CraftSystem.Common.VGCraftDeployActionStatus.Success)
            {
                if (!craftDeployActionReturned.ParamsReturn.HasParam(VGCraftFinderParamType.DeploymentFileData))
                    throw new InvalidOperationException("The answer of the DeployAction is correct, the answer missing DeploymentFileData argument");
                byte[] deploymentFileData = craftDeployActionReturned.ParamsReturn.Get<byte[]>(VGCraftFinderParamType.DeploymentFileData);
		        File.WriteAllBytes(filepath, deploymentFileData);
            }
            else
            {
                throw craftDeployAction.Exception;
            }
	    }

	    /// <summary>
	    /// The mode is chosen by state: with Actions, the bytes are packaged from the source; with
	    /// no actions but file bytes, the packaging step counts as already successful.
	    /// </summary>
	    public void ExecuteDeployment()
	    {
		    Exception exception = null;
            CraftSystem.Common.VGCraftDeployActionStatus status = CraftSystem.Common.VGCraftDeployActionStatus.Error;

            if (Actions != null)
            {
                // we need to set up the CreateDeploymentFile because we need the deployment file data
                VGCraftFinderParams<VGCraftFinderParamType> finderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
                finderParams.Set(VGCraftFinderSubParams.GetDeployActions(Actions));
                finderParams.Set(VGCraftFinderSubParams.GetVGDeploymentOptions(DeploymentOptions));
                finderParams.Set(VGCraftFinderSubParams.GetVGDeploymentProgressReporter(ProgressReporter));
                CraftSystem.Common.VGCraftDeployAction craftDeployAction = new CraftSystem.Common.VGCraftDeployAction(VGDeployAction.CreateDeployFile, finderParams);
                CraftSystem.Common.VGCraftDeployAction craftDeployActionResult = RuntimeSource.CraftSystem.DeployAction(craftDeployAction);
                status = craftDeployActionResult.Status;
                // If packaging succeeds but returns no file data, _fileData keeps its earlier
                // value.
                if (craftDeployActionResult.ParamsReturn.HasParam(VGCraftFinderParamType.DeploymentFileData))
                {
                    _fileData = craftDeployActionResult.ParamsReturn.Get<byte[]>(VGCraftFinderParamType.DeploymentFileData);
                }
            }
            else if (_fileData != null)
            {
                // File mode skips packaging, so the status is set to Success directly to let the
                // apply step run.
                status = CraftSystem.Common.VGCraftDeployActionStatus.Success;
            }

            // A source-only manager, with a null RuntimeTarget, stops here and keeps the packaging
            // status.
            if (status == CraftSystem.Common.VGCraftDeployActionStatus.Success && RuntimeTarget != null)
            {
                VGCraftFinderParams<VGCraftFinderParamType> craftFinderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
                craftFinderParams.Set(VGCraftFinderSubParams.GetDeployFile(_fileData));
                craftFinderParams.Set(VGCraftFinderSubParams.GetVGDeploymentProgressReporter(ProgressReporter));
                CraftSystem.Common.VGCraftDeployAction craftDeployAction = new CraftSystem.Common.VGCraftDeployAction(VGDeployAction.ExecuteDeployActions, craftFinderParams);
                CraftSystem.Common.VGCraftDeployAction craftDeployActionResult = RuntimeTarget.CraftSystem.DeployAction(craftDeployAction);
                VGTrace.WriteVerbose("DeployAction completed in Manager", ClassName, "ExecuteDeployment");

                // A target exception is only traced at this point; it is thrown below, and only if
                // the final status is not Success.
                if (craftDeployActionResult.Exception != null)
                {
                    VGTrace.TraceException(new Exception("DeployAction exception found", craftDeployActionResult.Exception));
                }
                VGTrace.WriteVerbose(String.Format("DeployAction Status: {0}", craftDeployActionResult.Status), ClassName, "ExecuteDeployment");

                // Target caches are cleared and a repository refresh is flagged whatever the apply
                // status, so the target reloads from its repository after any apply attempt.
                RuntimeTarget.Cache.CleanUpAllCache();
                RuntimeTarget.Cache.NeedToUpdateRepository = true;
                RuntimeTarget.CleanUpApi(true);
                VGTrace.WriteVerbose("DeployAction Cleanup done", ClassName, "ExecuteDeployment");

                // The target's status and exception replace the packaging results, so the final
                // outcome reflects the apply step.
                status = craftDeployActionResult.Status;
                exception = craftDeployActionResult.Exception;
            }

            VGTrace.WriteVerbose(String.Format("Deployment Action Status: {0}", status), ClassName, "ExecuteDeployment");
            if (status != CraftSystem.Common.VGCraftDeployActionStatus.Success)
            // we caught the exception and later throw it again to handle at higher level
            {
                // A failure that carries no exception is still raised, wrapped in a generic
                // InvalidOperationException.
                if (exception == null)
                    exception = new InvalidOperationException("Internal problem inside of deployment system");
                throw exception;
            }
        }

        /// <summary>
        /// Only repository-deploy actions trigger the source's repository deployment check, once
        /// for each such action in the list.
        /// </summary>
        public void CheckValidityConfig()
        {
            foreach (var action in Actions)
            {
                // The `as` test matches that action type and any subclass of it.
                if (action as Actions.VGDeployRepositoryAction != null)
                {
                    _runtimeSource.Administration.AdministrationInternal.CheckDeployRepository();
                }
            }
        }

	    /// <summary>
	    /// These internal accessors expose the constructor inputs; each is null when the mode in
	    /// use did not supply that input.
	    /// </summary>
	    internal VGDeploymentOptions DeploymentOptions { get { return _deployOptions; }}
	    internal List<Deployment.Common.VGIDeploymentAction> Actions { get { return _actions; } }
	    internal VGSecurityRuntime RuntimeSource { get { return _runtimeSource; } }
	    internal VGSecurityRuntime RuntimeTarget { get { return _runtimeTarget; } }
    }
}
