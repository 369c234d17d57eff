/*
 * Binds a granted security action to a target object and runs it either once, immediately, or each
 * time a named event on the target, or on one of its members, is raised. The constructor resolves
 * the event by reflection and subscribes a handler; handler callbacks and the immediate path all
 * go through Execute. Execute looks up the runtime permission and the security action on first
 * use, caches both, and passes any exception to the engine's error handler. Events whose handler
 * type is not EventHandler are bridged through an emitted handler type, cached per delegate type
 * in a static table shared by every instance.
 */
using System;
using System.Collections;
using System.Reflection;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Action;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.Permission.Execution
{
	/// <summary>
	/// A class to invoke an action when an event is thrown
	/// </summary>
	internal sealed class TargetedAction
	{
		private VGGrantedAction _grantedAction;
		private VGSecurityAction action;
		private VGIGrantedPermission _permission;
		private WeakReference _target;
		private Delegate handler;
		/// <summary>
		/// Maps an event's delegate type to the emitted handler type that wraps it; shared by all
		/// instances and guarded by lockObj.
		/// </summary>
		private static Hashtable eventHandlers = new Hashtable();
		private static object lockObj = new object();
		private VGIExecutionEngine engine;
		private object eventHandler;
		private Type targetType;
		private VGRuntimePermission permission;
		private string ClassName
		{
			get { return "TargetedAction"; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TargetedAction"/> class.
		/// </summary>
		/// <param name="target">The target to which action will be executed.</param>
		/// <param name="grantedAction">Granted action.</param>
		/// <param name="engine">execution engine.</param>
		/// <param name="targetType">the type of the target.</param>
		public TargetedAction(object target, VGGrantedActionExecution grantedAction, VGIExecutionEngine engine, Type targetType)
		{
			this._grantedAction = grantedAction.Action;
			this._permission = grantedAction.Permission;
			this.engine = engine;
			this.targetType = targetType;
			if (_grantedAction.EventName != null && _grantedAction.EventName.Length > 0)
			{
				// A dot after the first character splits the name into a member path and an event
				// name; for example, "Grid.Click" reads the member "Grid" from the target and
				// looks up "Click" on that value's runtime type.
				int parentPropertyIndex = _grantedAction.EventName.LastIndexOf('.');
				object eventSource;
				EventInfo info;
				if (parentPropertyIndex > 0)
				{
					eventSource = VGReflectionHelper.GetField(target, _grantedAction.EventName.Substring(0, parentPropertyIndex), targetType);
					if (eventSource == null)
						throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new InvalidOperationException(SR.InvalidEventName(_grantedAction.EventName, target.GetType())));
					info = eventSource.GetType().GetEvent(_grantedAction.EventName.Substring(parentPropertyIndex + 1));
				}
				else
				{
					eventSource = target;
					// Without a path, the event is looked up on targetType, not on the target's
					// runtime type.
					info = targetType.GetEvent(_grantedAction.EventName);
				}
				if (info != null)
				{
					if (info.EventHandlerType == typeof(EventHandler))
					{
						handler = Delegate.CreateDelegate(info.EventHandlerType, this, "OnEventHandlerEvent");
						info.AddEventHandler(eventSource, handler);
					}
					else
					{
						AddEventHandler(info, eventSource);
					}
				}
				else
				{
					throw VGTrace.TraceException(new InvalidOperationException(SR.InvalidEventName(_grantedAction.EventName, target.GetType())));
				}
				// The target is held weakly, and only when subscribing to an event, so IsAlive is
				// false for actions that ran immediately.
				_target = new WeakReference(target);
			}
			else
			{
				// With no event name, the action runs once during construction, with no event
				// arguments.
				Execute(target, new object[0]);
			}
		}

		public bool IsAlive
		{
			get { return _target != null && _target.IsAlive; }
		}

		private void Execute(object target, object[] eventArgs)
		{
			// Nothing runs while the engine is disposed or disabled.
			if (engine.IsDisposed || !engine.IsEnabled)
				return;
			try
			{
				if (permission == null)
				{
					VGIPermission p = null;
					// The lookup tries IdOrOriginalId first and falls back to Id.
					if(!engine.Principal.TryGetPermission(_permission.IdOrOriginalId, out p))
					{
						if(!engine.Principal.TryGetPermission(_permission.Id, out p))
						{
							throw new VGInvalidActionException(String.Format("Can not found the permission id:{0}", _permission.Id));
						}
					}

					if (p is VGRuntimePermission == false)
					{
						throw new VGInvalidActionException(String.Format("Can not support the permission 'VGRuntimePermission' id:{0}", _permission.Id));
					}

					permission = (VGRuntimePermission)p;
				}
				if (action == null)
				{
					action = _grantedAction.GetSecurityAction();
				}

				if (VGTrace.TraceInfo)
				{
					if (_grantedAction.EventName != null && _grantedAction.EventName.Length > 0)
					{
						VGTrace.WriteInfo(SR.TraceExecuteActionOnEvent(_grantedAction.DisplayName, _grantedAction.EventName, _permission.FullName), ClassName, "Execute");
					}
					else
					{
						VGTrace.WriteInfo(SR.TraceExecuteAction(_grantedAction.DisplayName, _permission.FullName), ClassName, "Execute");
					}
				}
				// Event arguments reach the action unchanged: sender and e for EventHandler
				// events, or whatever args the emitted handler supplies.
				action.Execute(target, permission, eventArgs, targetType);
			}
			catch (Exception exception)
			{
				// Failures, including a missing or unsupported permission, are reported to the
				// engine and not rethrown to the event source.
				engine.SecurityErrorHandler(new VGGrantedActionExecution(_permission, _grantedAction), exception);
			}
		}

		public void OnEventHandlerEvent(object sender, EventArgs e)
		{
			// The callback is skipped once the target has been collected.
			if (_target.IsAlive)
				Execute(_target.Target, new object[] { sender, e });
		}

		public void OnCommonEvent(Type eventType, object[] args)
		{
			if (_target.IsAlive)
				Execute(_target.Target, args);
		}

		private void AddEventHandler(EventInfo info, object source)
		{
			// The check and Add here are done under lockObj, so each delegate type is emitted
			// and added once.
			Type eventHandlerType;
			lock (lockObj)
			{
				eventHandlerType = (Type)eventHandlers[info.EventHandlerType];
				if (eventHandlerType == null)
				{
					eventHandlerType = VGEventHandlerTypeEmitter.GetEventHandlerType(info);
					eventHandlers.Add(info.EventHandlerType, eventHandlerType);
				}
			}
			// The emitted type must expose a constructor taking the EventInfo and a
			// CustomEventHandler method that matches the event's delegate.
			ConstructorInfo constructor = eventHandlerType.GetConstructor(new Type[] { typeof(EventInfo) });
			eventHandler = constructor.Invoke(new object[] { info });
			Delegate del = Delegate.CreateDelegate(info.EventHandlerType, eventHandler, "CustomEventHandler");
			info.AddEventHandler(source, del);

			// The emitted handler relays each raised event through its CommonEvent, which is wired
			// to OnCommonEvent on this instance.
			EventInfo commonInfo = eventHandler.GetType().GetEvent("CommonEvent");
			Delegate commonDel = Delegate.CreateDelegate(commonInfo.EventHandlerType, this, "OnCommonEvent");
			lock (lockObj)
			{
				commonInfo.AddEventHandler(eventHandler, commonDel);
			}
		}
	}
}
