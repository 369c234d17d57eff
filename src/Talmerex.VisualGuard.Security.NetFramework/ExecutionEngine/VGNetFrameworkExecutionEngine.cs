/*
 * Runs the base execution engine on .NET Framework and, when interception is enabled, links
 * granted actions to their target types. Instances of intercepted forms then get security applied
 * as they are created. The constructor registers the engine with VGNetFrameworkInterceptionManager
 * and then groups every granted action of the principal by its resolved target type. It asks the
 * manager to intercept each newly seen type, and actions whose type cannot be resolved are kept in
 * a separate list. Disposing unregisters the engine and clears its principal under the same lock
 * used while building the lookups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Remoting.Activation;
using System.Security.Principal;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Permission.Execution;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.NetFramework.ExecutionEngine
{
    internal sealed class VGNetFrameworkExecutionEngine : VGBaseExecutionEngine
    {
        private bool disposed = false;
        private bool useInterception;
        private bool checkForAspNet;
        /// <summary>
        /// Guards both the building of the action lookups and disposal, so the two cannot run at
        /// the same time on one engine.
        /// </summary>
        private object lockObj = new object();
        private DateTime lastCleanUp = DateTime.MinValue;

        public VGNetFrameworkExecutionEngine(VGIPrincipal principal, VGSecurityErrorEventHandler securityErrorHandler, bool useInterception, bool checkForAspNet)
            : base(principal, securityErrorHandler, checkForAspNet)
        {

            this.useInterception = useInterception;
            this.checkForAspNet = checkForAspNet;
            // Only engines that intercept are registered, and only registered engines are asked by
            // the manager to secure each intercepted instance it creates.
            if (this.useInterception)
            {
                VGNetFrameworkInterceptionManager.RegisterEngine(this);
                InitializeForInterception();
            }

        }

        /// <summary>
        /// type of execution engine (windows, asp.net, PPL)
        /// </summary>
        public override VGExecutionEngineType Type
        {
            get
            {
                return VGExecutionEngineType.VGNetFrameworkExecutionEngine;
            }
        }

        /// <summary>
        /// Called to check if the engine is shutdown.
        /// </summary>
        public override bool IsDisposed
        {
            get 
            {
                return this.disposed;
            }
        }

        /// <summary>
        /// Cleans up managed and unmanaged resources used by the engine.
        /// </summary>
        public override void Dispose()
        {
            // Dispose(true) unregisters the engine first; the finalizer is suppressed because
            // Dispose(false) has no work, and base cleanup runs last.
            this.Dispose(true);
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        /// <summary>
        ///  Called to cleanup the engine
        /// </summary>
        /// <param name="disposing">True if the engine is disposing, engine is in finalizer either.</param>
        private void Dispose(bool disposing)
        {
            // Repeated calls return here, so unregistering and clearing the principal happen once.
            if (this.disposed)
                return;

            // The finalizer passes false, so on that path the engine is neither unregistered nor
            // marked disposed.
            if (disposing)
            {
                // Free other state (managed objects)
                lock (this.lockObj)
                {
                    // After this the manager no longer calls SetSecurity on this engine; the call
                    // also tries to unregister the interception channel, which only succeeds while
                    // no type is intercepted.
                    VGNetFrameworkInterceptionManager.UnRegisterEngine(this);

                    if (this.Principal != null)
                    {
                        this.Principal = null;
                    }

                    // Note disposing has been done.
                    this.disposed = true;
                }
            }
        }

        ~VGNetFrameworkExecutionEngine()
        {
            this.Dispose(false);
        }

        private void InitializeForInterception()
        {
            // Double-checked lock: only a thread that still sees lstTargetedActionsLookup as null
            // inside the lock builds the lookups.
            if (this.lstTargetedActionsLookup == null)
            {
                lock (lockObj)
                {
                    if (this.lstTargetedActionsLookup == null)
                    {
                        this.CreateList();
                        // Every permission of the principal is visited, and PrepareActions is
                        // called before its Actions are enumerated.
                        foreach (VGIGrantedPermission permission in Principal._GetAllPermissions().Values)
                        {
                            permission.PrepareActions();
                            foreach (VGIGrantedAction action in permission.Actions)
                            {
                                VGGrantedAction vgAction = (VGGrantedAction)action;
                                Type targetType = null;
                                // A target type that fails to resolve is reported to the security
                                // error handler as a VGInvalidTargetTypeException, and the loop
                                // goes on. targetType stays null, so the action is recorded as
                                // unresolved below.
                                try
                                {
                                    targetType = vgAction.RuntimeTargetType;
                                }
                                catch (Exception e)
                                {
                                    this.SecurityErrorHandler(new VGGrantedActionExecution(permission, vgAction),
                                        VGTrace.TraceExceptionIf(VGTrace.TraceVerbose,
                                        new VGInvalidTargetTypeException(SR.ExceptionInvalidTargetType(vgAction.TargetTypeName, vgAction.DisplayName, e.Message), e)));
                                }
                                if (targetType != null)
                                {
                                    List<VGGrantedActionExecution> actions = null;
                                    // The first action for a type creates its list and asks the
                                    // manager to intercept that type; later actions for the same
                                    // type only append. For example, three actions on one form
                                    // type give one list of three entries and one Intercept call.
                                    if (!this.lstActionByTypeLookup.TryGetValue(targetType, out actions))
                                    {
                                        actions = new List<VGGrantedActionExecution>();
                                        VGNetFrameworkInterceptionManager.Intercept(targetType);
                                        this.lstActionByTypeLookup[targetType] = actions;
                                    }
                                    actions.Add(new VGGrantedActionExecution(permission, vgAction));
                                }
                                else
                                {
                                    this.lstUnResolvedActions.Add(new VGGrantedActionExecution(permission, vgAction));
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Creates the instance through the given sink and applies this engine's security to its
        /// runtime type unless the engine has been disposed; a null instance is returned untouched.
        /// </summary>
        private object ConstructionInterception(IConstructionCallMessage call, VGICreationInterceptionSink execSink)
        {
            // We can only intercept Windows forms here
            object instance = execSink.CreateInstance(call);
            if (instance == null)
                return instance;

            // Trace
            if (VGTrace.TraceVerbose)
                VGTrace.WriteLineIf(true, SR.TraceSecurityInterception(instance.GetType().FullName));

            // We ensure the engine is still active
            if (!this.disposed)
                // We set security on creation.
                this.SetSecurity(instance, instance.GetType());

            // Return the instance
            return instance;
        }
        
    }
}
