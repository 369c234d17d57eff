using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Deployment;
using Talmerex.VisualGuard.Security.Deployment.Actions;
using Talmerex.VisualGuard.Security.Deployment.Common;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership {
    /// <summary>
    /// This class represents the deployment instance.
    /// </summary>
    public class VGDeploymentInstance : VGIMembershipInstance {
        /// <summary>
        /// Instance of Runtime.
        /// </summary>
        private readonly VGSecurityRuntime __runtime;

        /// <summary>
        /// Progress reporter.
        /// </summary>
        private VGIProgressReporter progressReporter;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDeploymentInstance"/> class.
        /// </summary>
        /// <param name="runtime">The runtime.</param>
        internal VGDeploymentInstance(VGSecurityRuntime runtime) {
            __runtime = runtime;
        }

        /// <summary>
        /// Gets runtime of security.
        /// </summary>
        /// <value>The runtime of security.</value>
        VGSecurityRuntime VGIMembershipInstance.Runtime {
            get { return __runtime; }
        }

        /// <summary>
        /// <para>Exports the full repository to a deployment file.</para>
        /// <para>Refers to section 16.1 of the VGSecurity developper guide.</para>
        /// </summary>
        /// <param name="filename">Path to the deployment file which will contains the repository.</param>
        /// <param name="option">Recovery options.</param>
        /// <param name="deployOption">Deployment options.</param>
        /// <param name="exception">Exception thrown during the security operation</param>
        /// <returns>True if the operation was successful, false otherwise.</returns>
        /// <exception cref="VGSecurityNotEnougthPrivilegesException">The security evaluate, during the deployment, cannot be performed. The current user doesn't have enought privileges.</exception>
        /// <exception cref="VGSecurityPluginException">One of the plugin throw an exception.</exception>
        /// <exception cref="VGSecurityValidationException">An argument is not in a valid state.</exception>
        public bool CreateDeployFileForFullRepository(string filename, VGRepositoryOverwriteOptions option, VGDeploymentOptions deployOption, out Exception exception) {
            // Only deployOption is checked here; filename goes to the deployment manager
            // unchecked. The argument check and the privilege check both run outside the try, so
            // their exceptions reach the caller instead of being returned through exception.
            VGArgumentValidation.CheckForNullReference(deployOption, "deployOption");
            // The privilege check runs before any action or manager is built, so a caller without
            // deploy rights gets nothing written to disk.
            __runtime.Administration.AdministrationInternal.CheckDeployRepository();

            try {
                List<VGIDeploymentAction> lstActions = new List<VGIDeploymentAction>();
                // The export holds exactly one action. The overwrite option goes into the file and
                // takes effect when the file is imported, not when it is written.
                VGDeployRepositoryAction deploymentAction = new VGDeployRepositoryAction(option);
                lstActions.Add(deploymentAction);

                VGDeploymentManager manager = new VGDeploymentManager(__runtime, lstActions, deployOption);
                // The manager takes the lazily created reporter, so every export and deployment
                // from this instance reports through the same object.
                manager.ProgressReporter = ProgressReporter;
                // The two-argument manager has no target runtime, so this call writes a file and
                // changes no repository.
                manager.CreateDeployFile(filename);
                exception = null;
                return true;
            } catch (Exception e) {
                VGTrace.TraceException(e);
                exception = e;
                return false;
            }
        }

        /// <summary>
        /// <para>Exports an application to a deployment file.</para>
        /// <para>Refers to section 16.2 of the VGSecurity developper guide.</para>
        /// </summary>
        /// <param name="filename">Path to the deployment file which will contains the repository.</param>
        /// <param name="application">application to deploy.</param>
        /// <param name="option">Recovery options.</param>
        /// <param name="mode">The deployment mode.</param>
        /// <param name="deployOption">Deployment options.</param>
        /// <param name="exception">Exception thrown during the security operation</param>
        /// <returns>True if the operation was successful, false otherwise.</returns>
        /// <exception cref="VGSecurityNotEnougthPrivilegesException">The security evaluate, during the deployment, cannot be performed. The current user doesn't have enought privileges.</exception>
        /// <exception cref="VGSecurityPluginException">One of the plugin throw an exception.</exception>
        /// <exception cref="VGSecurityValidationException">An argument is not in a valid state.</exception>
        public bool CreateDeployFileForApplication(string filename, VGApplication application, VGApplicationOverwriteOptions option, VGApplicationDeploymentMode mode, VGDeploymentOptions deployOption, out Exception exception) {
            // Null checks come before the privilege check, because that check reads
            // application.ApplicationId.
            VGArgumentValidation.CheckForNullReference(application, "application");
            VGArgumentValidation.CheckForNullReference(deployOption, "deployOption");
            // The privilege check uses application.ApplicationId, as does the action built below.
            // DeployApplication passes ApplicationId to this same
            // check.
            __runtime.Administration.AdministrationInternal.CheckDeployApplication(application.ApplicationId);
            try {
                List<VGIDeploymentAction> lstActions = new List<VGIDeploymentAction>();
                // The third argument is always true in both application paths of this class.
                VGDeployApplicationAction deploymentAction = new VGDeployApplicationAction(option, application.ApplicationId, true, mode);
                lstActions.Add(deploymentAction);

                VGDeploymentManager manager = new VGDeploymentManager(__runtime, lstActions, deployOption);
                manager.ProgressReporter = ProgressReporter;
                manager.CreateDeployFile(filename);
                exception = null;
                return true;
            } catch (Exception e) {
                VGTrace.TraceException(e);
                exception = e;
                return false;
            }
        }

        /// <summary>
        /// <para>Exports parameters of the repository to a deployment file.</para>
        /// <para>Refers to section 16.3 of the VGSecurity developper guide.</para>
        /// </summary>
        /// <param name="filename">Path to the deployment file which will contains the repository.</param>
        /// <param name="parameter">The repostitory parameter to export.</param>
        /// <param name="options">Recovery options.</param>
        /// <param name="deployOption">Deployment options.</param>
        /// <param name="exception">Exception thrown during the security operation</param>
        /// <returns>True if the operation was successful, false otherwise.</returns>
        /// <exception cref="VGSecurityNotEnougthPrivilegesException">The security evaluate, during the deployment, cannot be performed. The current user doesn't have enought privileges.</exception>
        /// <exception cref="VGSecurityPluginException">One of the plugin throw an exception.</exception>
        /// <exception cref="VGSecurityValidationException">An argument is not in a valid state.</exception>
        public bool CreateDeployFileForRepositoryParameter(string filename, VGDeployParametersRepositoryAction.RepositoryParameter parameter, VGRepositoryOverwriteOptions options, VGDeploymentOptions deployOption, out Exception exception) {
            // Unlike the other two exports, this one checks filename and runs no privilege check
            // before it builds the action. A null parameter is passed on to the action unchecked.
            VGArgumentValidation.CheckForNullReference(filename, "filename");
            VGArgumentValidation.CheckForNullReference(deployOption, "deployOption");
            try {
                List<VGIDeploymentAction> lstActions = new List<VGIDeploymentAction>();
                VGDeployParametersRepositoryAction deploymentAction = new VGDeployParametersRepositoryAction(options, parameter);
                lstActions.Add(deploymentAction);

                VGDeploymentManager manager = new VGDeploymentManager(__runtime, lstActions, deployOption);
                manager.ProgressReporter = ProgressReporter;
                manager.CreateDeployFile(filename);
                exception = null;
                return true;
            } catch (Exception e) {
                VGTrace.TraceException(e);
                exception = e;
                return false;
            }
        }

        /// <summary>
        /// Gets the progress reporter.
        /// The default value is VGProgressReporter.
        /// </summary>
        /// <value>The progress reporter.</value>
        public VGIProgressReporter ProgressReporter {
            // The reporter is created on first read and kept from then on. The property has no
            // setter, so a caller can only use or configure the default VGProgressReporter.
            get {
                if (progressReporter == null)
                    progressReporter = new VGProgressReporter();
                return progressReporter;
            }
        }

        /// <summary>
        /// <para>Deploys the full repository to the specified runtime.</para>
        /// <para>Refers to section 17.1 of the VGSecurity developper guide.</para>
        /// </summary>
        /// <param name="runtimeTarget">Runtime target of the deployment.</param>
        /// <param name="option">Recovery options.</param>
        /// <param name="deployOption">Deployment options.</param>
        /// <param name="exception">Exception thrown during the security operation</param>
        /// <returns>True if the operation was successful, false otherwise.</returns>
        /// <exception cref="VGSecurityNotEnougthPrivilegesException">The security evaluate, during the deployment, cannot be performed. The current user doesn't have enought privileges.</exception>
        /// <exception cref="VGSecurityPluginException">One of the plugin throw an exception.</exception>
        /// <exception cref="VGSecurityValidationException">An argument is not in a valid state.</exception>
        public bool DeployFullRepository(VGSecurityRuntime runtimeTarget, VGRepositoryOverwriteOptions option, VGDeploymentOptions deployOption, out Exception exception) {
            // deployOption is not checked here, unlike the export of the full repository; a null
            // value goes straight to the manager.
            VGArgumentValidation.CheckForNullReference(runtimeTarget, "runtimeTarget");
            __runtime.Administration.AdministrationInternal.CheckDeployRepository();

            try {
                List<VGIDeploymentAction> lstActions = new List<VGIDeploymentAction>();
                VGDeployRepositoryAction deploymentAction = new VGDeployRepositoryAction(option);
                lstActions.Add(deploymentAction);

                // Passing runtimeTarget makes the manager deploy into another runtime instead of
                // writing a file. __runtime is still the source, and its privileges were checked
                // above.
                VGDeploymentManager manager = new VGDeploymentManager(__runtime, runtimeTarget, lstActions, deployOption);
                manager.ProgressReporter = ProgressReporter;
                // The target runtime is changed directly. No deployment file is produced on this
                // path.
                manager.ExecuteDeployment();
                exception = null;
                return true;
            } catch (Exception e) {
                VGTrace.TraceException(e);
                exception = e;
                return false;
            }
        }

        /// <summary>
        /// <para>Deploys an application to the specified runtime.</para>
        /// <para>Refers to section 17.2 of the VGSecurity developper guide.</para>
        /// </summary>
        /// <param name="runtimeTarget">Runtime target to deploy.</param>
        /// <param name="application">Application to deploy.</param>
        /// <param name="option">Recovery options.</param>
        /// <param name="mode">The deployment mode.</param>
        /// <param name="deployOptions">Deployment options.</param>
        /// <param name="exception">Exception thrown during the security operation</param>
        /// <returns>True if the operation was successful, false otherwise.</returns>
        /// <exception cref="VGSecurityNotEnougthPrivilegesException">The security evaluate, during the deployment, cannot be performed. The current user doesn't have enought privileges.</exception>
        /// <exception cref="VGSecurityPluginException">One of the plugin throw an exception.</exception>
        /// <exception cref="VGSecurityValidationException">An argument is not in a valid state.</exception>
        public bool DeployApplication(VGSecurityRuntime runtimeTarget, VGApplication application, VGApplicationOverwriteOptions option, VGApplicationDeploymentMode mode, VGDeploymentOptions deployOptions, out Exception exception) {
            // All three references are checked before the privilege check, so a null argument
            // throws a validation error rather than being returned through exception.
            VGArgumentValidation.CheckForNullReference(application, "application");
            VGArgumentValidation.CheckForNullReference(runtimeTarget, "runtimeTarget");
            VGArgumentValidation.CheckForNullReference(deployOptions, "deployOptions");
            // This privilege check runs on the source runtime only, outside the try, so a denial
            // is thrown to the caller.
            __runtime.Administration.AdministrationInternal.CheckDeployApplication(application.ApplicationId);
            try {                
                List<VGIDeploymentAction> lstActions = new List<VGIDeploymentAction>();
                VGDeployApplicationAction deploymentAction = new VGDeployApplicationAction(option, application.ApplicationId, true, mode);
                lstActions.Add(deploymentAction);
                
                VGDeploymentManager manager = new VGDeploymentManager(__runtime, runtimeTarget, lstActions, deployOptions);
                manager.ProgressReporter = ProgressReporter;
                manager.ExecuteDeployment();
                exception = null;
                return true;
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                exception = e;
                return false;
            }
        }

        /// <summary>
        /// Deploys the parameters repository.
        /// </summary>
        /// <param name="runtimeTarget">The runtime target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="options">The options.</param>
        /// <param name="deployOptions">Deployment options.</param>
        /// <param name="exception">Exception thrown during the security operation</param>
        /// <returns>True if the operation was successful, false otherwise.</returns>
        /// <exception cref="VGSecurityNotEnougthPrivilegesException">The security evaluate, during the deployment, cannot be performed. The current user doesn't have enought privileges.</exception>
        /// <exception cref="VGSecurityPluginException">One of the plugin throw an exception.</exception>
        /// <exception cref="VGSecurityValidationException">An argument is not in a valid state.</exception>
        public bool DeployRepositoryParameter(VGSecurityRuntime runtimeTarget, VGDeployParametersRepositoryAction.RepositoryParameter parameter, VGRepositoryOverwriteOptions options, VGDeploymentOptions deployOptions, out Exception exception) {
            // Only runtimeTarget is checked, and no privilege check runs. A null parameter or
            // deployOptions reaches the action or manager, and any error it raises there comes
            // back through exception.
            VGArgumentValidation.CheckForNullReference(runtimeTarget, "runtimeTarget");
            try {
                List<VGIDeploymentAction> lstActions = new List<VGIDeploymentAction>();
                VGDeployParametersRepositoryAction deploymentAction = new VGDeployParametersRepositoryAction(options, parameter);
                lstActions.Add(deploymentAction);

                VGDeploymentManager manager = new VGDeploymentManager(__runtime, runtimeTarget, lstActions, deployOptions);
                manager.ProgressReporter = ProgressReporter;
                manager.ExecuteDeployment();
                exception = null;
                return true;
            } catch (Exception e) {
                VGTrace.TraceException(e);
                exception = e;
                return false;
            }
        }

        /// <summary>
        /// Import a deploy file.
        /// </summary>
        /// <param name="path">Path of the deploy file.</param>
        /// <param name="exception">Exception thrown during the security operation</param>
        /// <returns>True if the operation was successful, false otherwise.</returns>
        public bool ImportDeployFile(string path, out Exception exception) {
            // A missing file is thrown as InvalidOperationException, not returned through
            // exception, so callers have to handle both styles. A null or empty path also fails
            // this test, because File.Exists returns false for them.
            if (!System.IO.File.Exists(path)) {
                throw new InvalidOperationException("The deploy do not exists");
            }

            try {
                // The file supplies the actions and options. Actions run against __runtime, the
                // runtime that owns this instance.
                VGDeploymentManager manager = new VGDeploymentManager(path, __runtime);
                // Unlike the other paths, no progress reporter is passed to the manager here.
                manager.ExecuteDeployment();
                exception = null;
                return true;
            } catch (Exception e) {
                VGTrace.TraceException(e);
                exception = e;
                return false;
            }
        }
    }
}
