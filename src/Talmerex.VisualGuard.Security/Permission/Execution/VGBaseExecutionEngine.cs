/*
 * Abstract base for engines that apply a principal's granted actions to target objects. On the
 * first SetSecurity call, Initialize flattens all of the principal's permissions into
 * unresolvedActions. TryGetActions then matches them to a type by full name and caches the result
 * per Type. Each match is wrapped in a TargetedAction and kept in a list that is pruned of dead
 * entries. Errors while adding an action go through SecurityErrorHandler, where SecurityError
 * subscribers decide whether to carry on. baseLockObj guards the lookups, the enabled flag and
 * disposal.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.Permission.Execution
{
    internal abstract class VGBaseExecutionEngine : VGIExecutionEngine, IDisposable
    {
        #region Constructors

        /// <summary>
        /// principal must be non-null and must actually be a VGPrincipal, because the cast throws
        /// for any other VGIPrincipal implementation. A null securityErrorHandler is allowed and
        /// leaves SecurityError without subscribers, so every error that reaches
        /// SecurityErrorHandler is then thrown.
        /// </summary>
        internal VGBaseExecutionEngine ( VGIPrincipal principal, VGSecurityErrorEventHandler securityErrorHandler, bool checkForAspNet )
        {
            VGArgumentValidation.CheckForNullReference ( principal, "principal" );
            this.principal = ( VGPrincipal )principal;
            this.checkForAspNet = checkForAspNet;
            SecurityError += securityErrorHandler;
        }

        #endregion

        #region VGITargetGuard implementation

        public virtual bool IsDisposed
        {
            get { return this.baseIsDisposed; }
        }

        public virtual void Dispose ()
        {
            this.Dispose( true );
            GC.SuppressFinalize( this );
        }

        public virtual bool IsEnabled
        {
            get { return enabled; }
            set
            {
                // Tracing happens only on an actual change, so setting the current value again
                // writes nothing. Disabling stops later SetSecurity calls but leaves already-added
                // targeted actions in the list.
                lock ( baseLockObj )
                {
                    if ( value != enabled )
                    {
                        enabled = value;
                        if ( value )
                        {
                            VGTrace.WriteInfo(SR.TraceSecurityEnabled, ClassName, "IsEnabled" );
                        }
                        else
                        {
                            VGTrace.WriteInfo(SR.TraceSecurityDisable, ClassName, "IsEnabled" );
                        }
                    }
                }
            }
        }

        public virtual event VGSecurityErrorEventHandler SecurityError;

        public virtual void SetSecurity ( object target, Type type )
        {
            // Disposed or disabled engines ignore the call without throwing. After Dispose the
            // lookups are null, so going past this check would fail.
            if ( this.IsDisposed || !this.IsEnabled )
            {
                return;
            }

            // IN asp.net, set security is called for each control in the current page.
            // An asp.net control inherits from a component, so if set security if
            //  set to Component, set security will be called for every control.
            // So, for asp.net control, set security is call for the current asp.net page class,
            //  and for the parent class

            if ( checkForAspNet && ( type.Namespace == "ASP" || type.Namespace == "_ASP" ) )
            {
                // Only one level is stepped up: a generated class in the ASP or _ASP namespace is
                // replaced by its direct base type, so actions that target the page's own class
                // are found.
                type = type.BaseType;
            }

            // if it is a generic type (and not its definition type), try to get
            // the security for the uninstantiates generic type
            if ( type.IsGenericType && !type.IsGenericTypeDefinition )
            {
                // This runs after the ASP step, so a closed generic such as List<int> is looked up
                // as List<>. Its FullName, System.Collections.Generic.List`1, is what
                // TargetTypeName must equal.
                type = type.GetGenericTypeDefinition();
            }

            if ( VGTrace.TraceInfo )
            {
              VGTrace.WriteInfo(SR.TraceSetSecurity(type.FullName), ClassName, "SetSecurity" );
            }

            lock ( this.baseLockObj )
            {
                List<VGGrantedActionExecution> actions;

                // TryGetActions also builds the lookups on first use. It is called inside this
                // lock so another SetSecurity call cannot change the per-type cache or the
                // targeted list at the same time.
                if ( this.TryGetActions ( type, out actions ) )
                {
                    //verify security
                    foreach ( VGGrantedActionExecution action in actions )
                    {
                        // A VGInvalidActionException from adding the action is traced and
                        // rethrown. Any other exception goes to SecurityErrorHandler, which either
                        // returns, so the loop moves on to the next action, or throws out of
                        // SetSecurity.
                        try
                        {
                            // add targeted action. It will be checked (if needed) at each component event
                            this.AddTargetedAction ( new TargetedAction ( target, action, this, type ) );
                        }
                        catch ( VGInvalidActionException e )
                        {
                            VGTrace.TraceException(e);
                            throw;
                        }
                        catch ( Exception e )
                        {
                            SecurityErrorHandler ( action, e );
                            continue;
                        }
                    }
                }
            } // End of Syncrock
        }

        /// <summary>
        /// The principal that can use components managed by this VGTargetGuard instance.
        /// </summary>
        public VGPrincipal Principal
        {
            get { return this.principal; }
            // Replacing the principal after the first SetSecurity does not rebuild anything,
            // because Initialize only runs while targetedActionLookup is null. The action lists
            // built from the old principal's permissions stay in place.
            set { this.principal = value; }
        }
        #endregion

        #region private/helper methods

        /// <summary>
        /// The unlocked null test keeps later calls cheap, and the second test under the lock stops
        /// two threads from both building the lists. PrepareActions runs before Actions is read.
        /// Only VGGrantedAction instances are kept, each paired with its permission.
        /// </summary>
        private void Initialize ()
        {
            if ( this.targetedActionLookup == null )
            {
                lock ( this.baseLockObj )
                {
                    if ( targetedActionLookup == null )
                    {
                        this.CreateList ();

                        foreach ( VGIGrantedPermission permission in this.principal._GetAllPermissions().Values )
                        {
                            permission.PrepareActions ();

                            // get all the granted actions
                            List<VGIGrantedAction> actions = new List<VGIGrantedAction>(permission.Actions);
                            List<VGIGrantedAction> grantedActionActions = actions.FindAll (
                                delegate ( VGIGrantedAction actionTmp ) { return actionTmp is VGGrantedAction; } );
                            List<VGGrantedActionExecution> realActions = grantedActionActions.ConvertAll<VGGrantedActionExecution> (
                                delegate ( VGIGrantedAction X ) { return new VGGrantedActionExecution ( permission, ( VGGrantedAction )X ); } );
                            this.unresolvedActions.AddRange ( realActions );
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Replaces all three collections with empty ones. If it is called after initialization, it
        /// drops every cached and unresolved action, and Initialize will not refill them because
        /// targetedActionLookup is no longer null.
        /// </summary>
        public void CreateList ()
        {
            this.targetedActionLookup = new List<TargetedAction> ();
            this.actionByTypeLookup = new Dictionary<Type, List<VGGrantedActionExecution>> ();
            this.unresolvedActions = new List<VGGrantedActionExecution> ();
        }


        /// <summary>
        /// Only add a targeted action if it is still alive
        /// Do some cleanup if there is more than 200 targeted actions in the lookup table
        /// </summary>
        /// <param name="action"></param>
        private void AddTargetedAction ( TargetedAction action )
        {
            // Pruning runs only when the list holds more than 200 entries and at least two seconds
            // have passed since the last pruning. lastCleanUp starts at DateTime.MinValue, so the
            // first time the count passes 200, pruning runs at once. The loop walks backwards so
            // RemoveAt never shifts unvisited entries: 201 entries with 50 dead leave 151.
            if ( this.targetedActionLookup.Count > 200 && lastCleanUp.AddSeconds ( 2 ) < DateTime.Now )
            {
                // do some lookup cleanup
                lock ( ( ( ICollection )this.targetedActionLookup ).SyncRoot )
                {
                    for ( int i = this.targetedActionLookup.Count - 1 ; i >= 0 ; i-- )
                    {
                        if ( !this.targetedActionLookup[i].IsAlive )
                        {
                            this.targetedActionLookup.RemoveAt ( i );
                        }
                    }
                }
                this.lastCleanUp = DateTime.Now;
            }

            // An action that reports not alive is dropped rather than stored.
            if ( action.IsAlive )
            {
                this.targetedActionLookup.Add ( action );
            }
        }


        /// <summary>
        /// Handles Error When a VG action can't be exectued, the default behavior performs
        /// the right action according to the security Handler type.
        /// If the event argument sets Continue to false and throws a VGSecurityException, then the exception
        /// is thrown again. 
        /// Otherwise, the default behavior is executed
        /// </summary>
        /// <param name="action"></param>
        /// <param name="e"></param>
        public void SecurityErrorHandler ( VGGrantedActionExecution action, Exception e )
        {
            VGArgumentValidation.CheckForNullReference ( action, "action" );
            VGArgumentValidation.CheckForNullReference ( e, "e" );

            // Used only in messages; a missing permission shows as SR.NoneText.
            String permDisplayName = ( action.Permission == null ? SR.NoneText : action.Permission.Name );

            // With no subscribers, the error is always thrown wrapped in a
            // VGInvalidActionException. If Continue is true, the handler only traces and returns.
            // If Continue is false and eventArgs.Exception is set, it throws with that exception.
            // If Continue is false and no exception is set, it falls through to the final throw,
            // which wraps the original e.
            if ( this.SecurityError != null )
            {
                VGSecurityErrorEventArgs eventArgs = new VGSecurityErrorEventArgs ( principal, e );
                this.SecurityError ( action, eventArgs );

                if ( !eventArgs.Continue )
                {
                    if ( eventArgs.Exception != null )
                    {
                        throw VGTrace.TraceException(new VGInvalidActionException(SR.ExceptionInvalidAction(permDisplayName, action.Action.DisplayName, eventArgs.Exception)));
                    }
                }

                else
                {
                    VGTrace.TraceException(new VGInvalidActionException(SR.ExceptionInvalidAction(permDisplayName, action.Action.DisplayName, eventArgs.Exception)));
                    return;
                }

            }

            throw VGTrace.TraceException(new VGInvalidActionException(SR.ExceptionInvalidAction(permDisplayName, action.Action.DisplayName, e)));
        }

        private bool TryGetActions ( Type type, out List<VGGrantedActionExecution> actions )
        {
            Initialize ();

            // Each type is resolved once and its matches are cached, even an empty list, so a type
            // with no actions is not scanned again. Matching is an ordinal, case-sensitive
            // comparison of TargetTypeName with FullName, so an action for Foo.Form1 matches
            // neither foo.form1 nor a derived type.
            if ( !actionByTypeLookup.TryGetValue ( type, out actions ) )
            {
                actions = new List<VGGrantedActionExecution> ();
                if ( unresolvedActions.Count > 0 )
                {
                    string name = type.FullName;
                    for ( int i = 0 ; i < unresolvedActions.Count ; i++ )
                    {
                        if ( String.CompareOrdinal ( unresolvedActions[i].Action.TargetTypeName, name ) == 0 )
                        {
                            actions.Add ( unresolvedActions[i] );
                        }
                    }
                }
                actionByTypeLookup.Add ( type, actions );
            }

            // True only when at least one action targets the type; for all other types SetSecurity
            // does nothing.
            return actions.Count > 0;
        }

        #endregion

        #region Local Variables

        /// <summary>
        /// Guards enabled changes, lazy initialization, SetSecurity's use of the lookups, and
        /// disposal.
        /// </summary>
        private object baseLockObj = new object ();

        private VGPrincipal principal;

        private bool enabled = true;
        private DateTime lastCleanUp = DateTime.MinValue;

        private bool checkForAspNet;
        private bool baseIsDisposed;

        private Dictionary<Type, List<VGGrantedActionExecution>> actionByTypeLookup = null;
        private List<TargetedAction> targetedActionLookup;
        private List<VGGrantedActionExecution> unresolvedActions;


        /// <summary>
        /// Only the disposing path clears state and sets baseIsDisposed; the finalizer path does
        /// nothing. After disposal, SetSecurity returns early.
        /// </summary>
        private void Dispose ( bool isDisposing )
        {
            if ( this.baseIsDisposed )
            {
                return;
            }

            if ( isDisposing )
            {
                lock ( this.baseLockObj )
                {
                    principal = null;
                    this.targetedActionLookup = null;
                    this.unresolvedActions = null;
                    this.actionByTypeLookup = null;
                    this.baseIsDisposed = true;
                }
            }
        }

        /// <summary>
        /// Destructor of VGBaseExecutionEngine class
        /// </summary>
        ~VGBaseExecutionEngine()
        {
            Dispose ( false );
        }

        #endregion

        /// <summary>
        /// These three accessors return the engine's own collections, not copies. Each is null
        /// until the lookups are first built and again after Dispose.
        /// </summary>
        internal Dictionary<Type, List<VGGrantedActionExecution>> lstActionByTypeLookup
        {
            get { return actionByTypeLookup; }
        }

        internal List<TargetedAction> lstTargetedActionsLookup
        {
            get { return targetedActionLookup; }
        }

        internal List<VGGrantedActionExecution> lstUnResolvedActions
        {
            get { return unresolvedActions; }
        }

        public abstract VGExecutionEngineType Type { get; }

        private string ClassName
        {
            get { return "VGBaseExecutionEngine"; }
        }
    }
}
