/*
 * Applies a principal's granted security actions to objects that are created or handed in. Actions
 * are gathered from every permission of the principal and indexed by target type. In interception
 * mode the target types are resolved at construction and passed to VGInterceptionManager;
 * otherwise the actions stay unresolved and are matched by full type name the first time each type
 * is seen. SetSecurity finds the actions for an object's type and wraps each one in a
 * TargetedAction, which runs the action at once or subscribes to a named event and runs it when
 * that event fires. Failures go through SecurityErrorHandler, where SecurityError subscribers
 * choose between continuing and throwing, and one lock object guards the shared lookups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Activation;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.Permission.Execution
{
    internal sealed class VGExecutionEngine : IDisposable
    {
        /// <summary>
        /// The principal must be non-null and is cast to VGPrincipal, so any other VGIPrincipal
        /// implementation fails with an InvalidCastException. The handler is subscribed before
        /// InitializeForInterception runs, so target-type errors raised during construction already
        /// reach it. If that handler throws, the exception escapes the constructor.
        /// </summary>
        internal VGExecutionEngine(VGIPrincipal principal, VGSecurityErrorEventHandler securityErrorHandler, bool useInterception, bool checkForAspNet)
        {
            this.lockObj = new object();
            this.enabled = true;
            this.lastCleanUp = DateTime.MinValue;
            VGArgumentValidation.CheckForNullReference(principal, "principal");
            this.SecurityError += securityErrorHandler;
            this.principal = (VGPrincipal)principal;
            this.useInterception = useInterception;
            this.checkForAspNet = checkForAspNet;

            // With interception, target types are resolved eagerly here; without it, the lookups
            // are built lazily by Initialize on the first SetSecurity call.
            if (this.useInterception)
            {
                VGInterceptionManager.RegisterEngine(this);
                this.InitializeForInterception();
            }
        }

        internal event VGSecurityErrorEventHandler SecurityError;

        /// <summary>
        /// Builds the lookups once, using a double-checked lock. No Type is loaded here: every
        /// VGGrantedAction goes into unresolvedActions, and TryGetActions later matches it by name.
        /// Actions of any other class in Actions are skipped.
        /// </summary>
        private void Initialize()
        {
            if (this.targetedActionLookup == null)
            {
                lock (this.lockObj)
                {
                    if (this.targetedActionLookup == null)
                    {
                        this.CreateList();
                        foreach (VGIGrantedPermission grantedPermission in this.principal._GetAllPermissions().Values)
                        {
                            grantedPermission.PrepareActions();
                            List<VGIGrantedAction> actions = new List<VGIGrantedAction>(grantedPermission.Actions);
                            List<VGIGrantedAction> tempActions = actions.FindAll(actionTmp => actionTmp is VGGrantedAction);
                            List<VGGrantedActionExecution> grantedActions = tempActions.ConvertAll(X => new VGGrantedActionExecution(grantedPermission, (VGGrantedAction)X));
                            this.unresolvedActions.AddRange(grantedActions);
                        }
                    }
                }
            }
        }

        private void CreateList()
        {
            this.targetedActionLookup = new List<TargetedAction>();
            this.actionByTypeLookup = new Dictionary<Type, List<VGGrantedActionExecution>>();
            this.unresolvedActions = new List<VGGrantedActionExecution>();
        }

        /// <summary>
        /// Uses the same double-checked pattern as Initialize, but resolves RuntimeTargetType for
        /// each action. The first action found for a type also calls
        /// VGInterceptionManager.Intercept for that type; later actions for the same type only join
        /// its list.
        /// </summary>
        private void InitializeForInterception()
        {
            if (this.targetedActionLookup == null)
            {
                lock (this.lockObj)
                {
                    if (this.targetedActionLookup == null)
                    {
                        this.CreateList();
                        foreach (VGIGrantedPermission grantedPermission in this.principal._GetAllPermissions().Values)
                        {
                            grantedPermission.PrepareActions();
                            foreach (VGGrantedAction action in new List<VGIGrantedAction>(grantedPermission.Actions).FindAll(actionTmp => actionTmp is VGGrantedAction))
                            {
                                Type targetRuntimeType = null;
                                try
                                {
                                    targetRuntimeType = action.RuntimeTargetType;
                                }
                                catch (Exception ex)
                                {
                                    // A failed resolution is reported per action. If the handler
                                    // lets execution continue, targetRuntimeType stays null and
                                    // the action is kept as unresolved below.
                                    this.SecurityErrorHandler(new VGGrantedActionExecution(grantedPermission, action),
                                                              VGTrace.TraceExceptionIf(VGTrace.TraceVerbose,
                                                                                       new
                                                                                           VGInvalidTargetTypeException(
                                                                                           SR.
                                                                                               ExceptionInvalidTargetType
                                                                                               (action.TargetTypeName,
                                                                                                action.DisplayName,
                                                                                                ex.Message), ex)));
                                }
                                // Actions whose type could not be resolved can still match later,
                                // by full name, in TryGetActions.
                                if (targetRuntimeType != null)
                                {
                                    List<VGGrantedActionExecution> actions;
                                    if (!this.actionByTypeLookup.TryGetValue(targetRuntimeType, out actions))
                                    {
                                        actions = new List<VGGrantedActionExecution>();
                                        VGInterceptionManager.Intercept(targetRuntimeType);
                                        this.actionByTypeLookup[targetRuntimeType] = actions;
                                    }
                                    actions.Add(new VGGrantedActionExecution(grantedPermission, action));
                                }
                                else
                                {
                                    this.unresolvedActions.Add(new VGGrantedActionExecution(grantedPermission, action));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the instance through the sink and applies security to it unless the engine is
        /// disposed. The instance, including null, is returned to the caller in every case.
        /// </summary>
        private object ConstructionInterception(IConstructionCallMessage call, VGICreationInterceptionSink execSink)
        {
            object result = execSink.CreateInstance(call);
            if (result != null)
            {
                if (VGTrace.TraceVerbose)
                {
                    VGTrace.WriteLineIf(true, SR.TraceSecurityInterception(result.GetType().FullName));
                }
                if (!this.disposed)
                {
                    this.SetSecurity(result, result.GetType());
                }
            }
            else
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Caches the result per type, including an empty list, so each type is scanned only once.
        /// Example: if one unresolved action names "Ns.Form1", the first call for Ns.Form1 caches a
        /// one-item list and returns true; a type with no match caches an empty list and returns
        /// false from then on. Callers hold lockObj here, and the nested lock in Initialize
        /// re-enters it.
        /// </summary>
        private bool TryGetActions(Type type, out List<VGGrantedActionExecution> actions)
        {
            this.Initialize();
            if (!this.actionByTypeLookup.TryGetValue(type, out actions))
            {
                actions = new List<VGGrantedActionExecution>();
                if (this.unresolvedActions.Count > 0)
                {
                    string typeFullName = type.FullName;
                    for (int i = 0; i < this.unresolvedActions.Count; i++)
                    {
                        // The comparison is ordinal and case-sensitive against Type.FullName, so a
                        // generic definition has to be named with its backtick arity.
                        if (string.CompareOrdinal(this.unresolvedActions[i].Action.TargetTypeName, typeFullName) == 0)
                        {
                            actions.Add(this.unresolvedActions[i]);
                        }
                    }
                }
                this.actionByTypeLookup.Add(type, actions);
            }
            bool result = actions.Count > 0;
            return result;
        }

        /// <summary>
        /// Returns without doing anything while the engine is disposed or disabled. Otherwise it
        /// normalises the type, then attaches every matching action to the target.
        /// </summary>
        internal void SetSecurity(object target, Type type)
        {
            if (this.disposed || !this.enabled)
            {
                return;
            }

            // ASP.NET compiles pages into classes in the "ASP" or "_ASP" namespace, so one
            // base-type step lets rules written for the code-behind class apply. Only a single
            // level is climbed.
            if (this.checkForAspNet && (type.Namespace == "ASP" || type.Namespace == "_ASP"))
            {
                type = type.BaseType;
            }
            // A closed generic such as Foo<int> is mapped to Foo<>, so an action targeting the
            // open definition applies to every constructed form.
            if (type.IsGenericType && !type.IsGenericTypeDefinition)
            {
                type = type.GetGenericTypeDefinition();
            }

            if (VGTrace.TraceInfo)
            {
                VGTrace.WriteInfo(SR.TraceSetSecurity(type.FullName));
            }

            lock (this.lockObj)
            {
                List<VGGrantedActionExecution> actions;
                if (this.TryGetActions(type, out actions))
                {
                    foreach (VGGrantedActionExecution action in actions)
                    {
                        try
                        {
                            this.AddTargetedAction(new TargetedAction(target, action, this, type));
                        }
                        catch (VGInvalidActionException ex)
                        {
                            VGTrace.TraceException(ex);
                            throw;
                        }
                        catch (Exception ex)
                        {
                            this.SecurityErrorHandler(action, ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With no SecurityError subscribers, it always throws the wrapped exception. When
        /// subscribers exist, only Continue = true makes it trace and return. With Continue = false
        /// it throws, wrapping ex.Exception when that is set and the original exception otherwise.
        /// </summary>
        private void SecurityErrorHandler(VGGrantedActionExecution action, Exception e)
        {
            VGArgumentValidation.CheckForNullReference(action, "action");
            VGArgumentValidation.CheckForNullReference(e, "e");

            // A missing permission is shown as SR.NoneText in the message, which keeps the
            // exception text building instead of failing.
            string permissionName = (action.Permission != null) ? action.Permission.Name : SR.NoneText;
            Exception invalidActionException = e;

            if (this.SecurityError != null)
            {
                VGSecurityErrorEventArgs ex =
                    new VGSecurityErrorEventArgs(principal, e);
                this.SecurityError(action, ex);
                if (!ex.Continue)
                {
                    if (ex.Exception != null)
                    {
                        throw VGTrace.TraceException(new VGInvalidActionException(SR.ExceptionInvalidAction(permissionName, action.Action.DisplayName, ex.Exception)));
                    }
                }
                else
                {
                    VGTrace.TraceException(new VGInvalidActionException(SR.ExceptionInvalidAction(permissionName, action.Action.DisplayName, ex.Exception)));
                    return;
                }
            }

            throw VGTrace.TraceException(new VGInvalidActionException(SR.ExceptionInvalidAction(permissionName, action.Action.DisplayName, invalidActionException)));
        }

        #region internal member
        /// <summary>
        /// Disabling stops SetSecurity and also stops event-based actions, because Execute checks
        /// the flag each time it runs. Subscriptions that already exist stay attached. Setting the
        /// current value again does nothing and writes no trace.
        /// </summary>
        internal bool Enabled
        {
            get { return this.enabled; }
            set
            {
                lock (this.lockObj)
                {
                    if (value != this.enabled)
                    {
                        this.enabled = value;
                        VGTrace.WriteInfo(value ? SR.TraceSecurityEnabled : SR.TraceSecurityDisable);
                    }
                }
            }
        }
        #endregion internal member

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only an explicit Dispose does any work. The finalizer path returns without touching
        /// managed objects. The disposed flag is set last, under the lock; SetSecurity,
        /// ConstructionInterception and TargetedAction.Execute all check it.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (this.disposed)
            {
                return;
            }

            if (disposing)
            {
                lock (this.lockObj)
                {
                    // UnRegisterEngine is called whether or not interception was used.
                    VGInterceptionManager.UnRegisterEngine(this);

                    if (this.principal != null)
                    {
                        this.principal = null;
                    }
                    if (this.targetedActionLookup != null && this.targetedActionLookup.Count > 0)
                    {
                        this.targetedActionLookup.Clear();
                    }
                    if (this.actionByTypeLookup != null && this.actionByTypeLookup.Count > 0)
                    {
                        this.actionByTypeLookup.Clear();
                    }

                    this.disposed = true;
                }
            }
        }
        #endregion IDisposable Members

        /// <summary>
        /// Prunes entries whose target has been garbage collected. This runs only when more than
        /// 200 entries are stored and the last pruning was over 2 seconds ago. Example: with 250
        /// entries and the last cleanup 5 seconds back, dead entries are removed and lastCleanUp is
        /// reset, so no further pruning happens for the next 2 seconds however large the list
        /// grows.
        /// </summary>
        private void AddTargetedAction(TargetedAction action)
        {
            if (this.targetedActionLookup.Count > 200 && this.lastCleanUp.AddSeconds(2) < DateTime.Now)
            {
                lock (((ICollection)this.targetedActionLookup).SyncRoot)
                {
                    for (int i = this.targetedActionLookup.Count - 1; i >= 0; i--)
                    {
                        if (!this.targetedActionLookup[i].IsAlive)
                        {
                            this.targetedActionLookup.RemoveAt(i);
                        }
                    }
                }
                this.lastCleanUp = DateTime.Now;
            }

            // An action not bound to an event never sets its weak reference, so IsAlive is false
            // and it is not stored once it has run.
            if (action.IsAlive)
            {
                this.targetedActionLookup.Add(action);
            }
        }

        /// <summary>
        /// The finalizer calls Dispose(false), which returns without doing anything.
        /// </summary>
        ~VGExecutionEngine()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Holds a list for each type seen so far, and for interception mode each resolved type.
        /// Empty lists are kept so the name scan in TryGetActions is not repeated.
        /// </summary>
        private Dictionary<Type, List<VGGrantedActionExecution>> actionByTypeLookup;
        /// <summary>
        /// Keeps the event-bound TargetedAction objects, pruned in AddTargetedAction once their
        /// targets are gone.
        /// </summary>
        private List<TargetedAction> targetedActionLookup;
        /// <summary>
        /// Holds actions whose target type is known only by name; entries are matched but never
        /// removed.
        /// </summary>
        private List<VGGrantedActionExecution> unresolvedActions;
        private VGPrincipal principal;
        private object lockObj;
        private bool disposed;
        private bool enabled;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first pruning only waits for the list to pass 200
        /// entries.
        /// </summary>
        private DateTime lastCleanUp;
        private bool useInterception;
        private bool checkForAspNet;

        /// <summary>
        /// Pairs a granted action with the permission that granted it, so errors and executions can
        /// name both.
        /// </summary>
        private sealed class VGGrantedActionExecution
        {
            internal VGGrantedActionExecution(VGIGrantedPermission permission, VGGrantedAction action)
            {
                this.Permission = permission;
                this.Action = action;
            }

            #region internal member
            internal VGIGrantedPermission Permission
            {
                get { return this.permission; }
                set { this.permission = value; }
            }
            internal VGGrantedAction Action
            {
                get { return this.grantedAction; }
                set { this.grantedAction = value; }
            }
            #endregion internal member

            private VGIGrantedPermission permission;
            private VGGrantedAction grantedAction;
        }

        /// <summary>
        /// Binds one granted action to one target object. Construction either runs the action
        /// immediately or wires it to an event, which is then the only trigger for Execute.
        /// </summary>
        private sealed class TargetedAction
        {
            public TargetedAction(object target, VGGrantedActionExecution grantedAction, VGExecutionEngine engine, Type targetType)
            {
                this._grantedAction = grantedAction.Action;
                this._permission = grantedAction.Permission;
                this.engine = engine;
                this.targetType = targetType;

                if (this._grantedAction.EventName != null && this._grantedAction.EventName.Length > 0)
                {
                    // Real event
                    EventInfo eventInfo;
                    object eventSource;
                    // An event name such as "button1.Click" is split at the last dot: the field
                    // "button1" is read from the target, and "Click" is looked up on that field
                    // value's runtime type. A name with no dot, or a dot only at position 0, is
                    // looked up directly on targetType.
                    int index = this._grantedAction.EventName.LastIndexOf('.');
                    if (index > 0)
                    {
                        string fieldName = this._grantedAction.EventName.Substring(0, index);
                        eventSource = VGReflectionHelper.GetField(target, fieldName, targetType);
                        if (eventSource == null)
                        {
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new InvalidOperationException(SR.InvalidEventName(this._grantedAction.EventName, target.GetType())));
                        }
                        eventInfo = eventSource.GetType().GetEvent(this._grantedAction.EventName.Substring(index + 1));
                    }
                    else
                    {
                        eventSource = target;
                        eventInfo = targetType.GetEvent(this._grantedAction.EventName);
                    }
                    if (eventInfo != null)
                    {
                        // Only the exact EventHandler type is bound directly to
                        // OnEventHandlerEvent. Any other delegate type goes through an emitted
                        // adapter, because its signature cannot bind to that method.
                        if (eventInfo.EventHandlerType == typeof(EventHandler))
                        {
                            this.handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, "OnEventHandlerEvent");
                            eventInfo.AddEventHandler(eventSource, this.handler);
                        }
                        else
                        {
                            // Custom dynamic delegate
                            this.AddEventHandler(eventInfo, eventSource);
                        }
                    }
                    else
                    {
                        throw VGTrace.TraceException(new InvalidOperationException(SR.InvalidEventName(this._grantedAction.EventName, target.GetType())));
                    }

                    // The target is held only weakly, so this object does not keep it alive;
                    // handlers check IsAlive before running.
                    this._target = new WeakReference(target);
                }
                else
                {
                    // Not based on event
                    this.Execute(target, new object[] { });
                }
            }

            #region Properties

            /// <summary>
            /// Returns false both for collected targets and for actions that were never
            /// event-bound.
            /// </summary>
            public bool IsAlive
            {
                get
                {
                    bool result = this._target != null ? this._target.IsAlive : false;
                    return result;
                }
            }
            #endregion Properties

            #region Methods

            /// <summary>
            /// Resolves the runtime permission by IdOrOriginalId from the principal, and the
            /// security action from the granted action, on the first run. Both are cached for later
            /// events. Any failure goes to the engine's SecurityErrorHandler, which can throw back
            /// into the event source.
            /// </summary>
            private void Execute(object target, object[] eventArgs)
            {
                if (this.engine.disposed || !this.engine.enabled)
                {
                    return;
                }

                try
                {
                    if (this.permission == null)
                    {
                        this.permission = (VGRuntimePermission)this.engine.principal.GetPermission(this._permission.IdOrOriginalId);
                    }
                    if (this.action == null)
                    {
                        this.action = this._grantedAction.GetSecurityAction();
                    }

                    if (VGTrace.TraceInfo)
                    {
                        if (this._grantedAction.EventName != null && this._grantedAction.EventName.Length > 0)
                        {
                            VGTrace.WriteInfo(SR.TraceExecuteActionOnEvent(this._grantedAction.DisplayName, this._grantedAction.EventName, this._permission.FullName));
                        }
                        else
                        {
                            VGTrace.WriteInfo(SR.TraceExecuteAction(this._grantedAction.DisplayName, this._permission.FullName));
                        }
                    }

                    this.action.Execute(target, this.permission, eventArgs, this.targetType);
                }
                catch (Exception ex)
                {
                    this.engine.SecurityErrorHandler(new VGGrantedActionExecution(this._permission, this._grantedAction), ex);
                }

            }

            /// <summary>
            /// Caches emitted adapter types keyed by delegate type, shared by every TargetedAction
            /// and engine and guarded by the static lockObj, so each delegate type is emitted once.
            /// </summary>
            static Hashtable eventHandlers = new Hashtable();
            static object lockObj = new object();

            /// <summary>
            /// Runs the action with the event's sender and arguments, but only while the target is
            /// still alive.
            /// </summary>
            public void OnEventHandlerEvent(object sender, EventArgs e)
            {
                if (this._target.IsAlive)
                {
                    this.Execute(this._target.Target, new object[] { sender, e });
                }
            }

            /// <summary>
            /// Receives events forwarded by the emitted adapter; args holds the raw event
            /// arguments.
            /// </summary>
            public void OnCommonEvent(Type eventType, object[] args)
            {
                if (this._target.IsAlive)
                {
                    this.Execute(this._target.Target, args);
                }
            }

            /// <summary>
            /// The emitted type must offer a constructor taking EventInfo, a CustomEventHandler
            /// method matching the event's delegate, and a CommonEvent event that OnCommonEvent can
            /// handle. The source event calls the adapter, and the adapter raises CommonEvent back
            /// into this object.
            /// </summary>
            private void AddEventHandler(EventInfo info, object source)
            {
                Type type;
                lock (lockObj)
                {
                    type = (Type)eventHandlers[info.EventHandlerType];
                    if (type == null)
                    {
                        type = VGEventHandlerTypeEmitter.GetEventHandlerType(info);
                        eventHandlers.Add(info.EventHandlerType, type);
                    }
                }

                ConstructorInfo constructor = type.GetConstructor(new Type[] { typeof(EventInfo) });
                this.eventHandler = constructor.Invoke(new object[] { info });

                Delegate source_eventHandler = Delegate.CreateDelegate(info.EventHandlerType, this.eventHandler, "CustomEventHandler");
                info.AddEventHandler(source, source_eventHandler);

                EventInfo eventHandlerEvent = this.eventHandler.GetType().GetEvent("CommonEvent");
                Delegate handler = Delegate.CreateDelegate(eventHandlerEvent.EventHandlerType, this, "OnCommonEvent");
                lock (lockObj)
                {
                    eventHandlerEvent.AddEventHandler(this.eventHandler, handler);
                }
            }
            #endregion Methods

            #region Fields

            private VGGrantedAction _grantedAction;
            private Talmerex.VisualGuard.Security.Action.VGSecurityAction action;
            private VGIGrantedPermission _permission;
            private WeakReference _target;
            private Delegate handler;
            private VGExecutionEngine engine;
            private object eventHandler;
            private Type targetType;
            private VGRuntimePermission permission;

            #endregion Fields
        }
    }
}
