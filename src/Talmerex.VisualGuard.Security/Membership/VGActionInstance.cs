/*
 * Reads and edits the actions granted by a permission. Each change copies
 * permission.BeforeUpdate.Actions into a list, alters it, writes the array back, sends
 * BeforeUpdate to CraftSystem.UpdatePermission, and passes the returned information to
 * permission.Update. Actions are matched by the Id of VGAction.Original, and the getters for
 * target, event and condition read type-specific fields from Original.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission;
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
	public class VGActionInstance : VGIMembershipInstance
	{
		private VGSecurityRuntime _runtime;

		internal VGActionInstance(VGSecurityRuntime runtime)
		{
			_runtime = runtime;
		}

		VGSecurityRuntime VGIMembershipInstance.Runtime
		{
			get
			{
				return _runtime;
			}
		}


		/// <summary>
		/// Builds new wrappers on each call, one per action in the permission's editable copy, in
		/// array order.
		/// </summary>
		public List<VGAction> GetAllActionFromPermission(VGPermission permission)
		{
			VGArgumentValidation.CheckForNullReference(permission, "permission");
			List<VGAction> actions = new List<VGAction>();

			foreach (var action in permission.BeforeUpdate.Actions)
			{
				VGAction newAction = new VGAction(action, this);
				actions.Add(newAction);
			}
			return actions;
		}
		/// <summary>
		/// The returned wrapper is built from the passed action, not from the information the
		/// update returns. Actions is assigned before the update call, so if that call throws,
		/// BeforeUpdate already holds the longer list.
		/// </summary>
		public VGAction AddActionToPermission(VGPermission permission, VGIGrantedAction action)
		{
			VGArgumentValidation.CheckForNullReference(permission, "permission");
			VGArgumentValidation.CheckForNullReference(action, "action");

			List<VGIGrantedAction> actions = new List<VGIGrantedAction>(permission.BeforeUpdate.Actions);
			actions.Add(action);
			permission.BeforeUpdate.Actions = actions.ToArray();
			VGIPermissionInformation newPermission = this._runtime.CraftSystem.UpdatePermission(permission.BeforeUpdate);

			permission.Update(newPermission);
			return new VGAction(action,this);
		}
		public void DeleteAction(VGPermission permission, VGAction action)
		{
			VGArgumentValidation.CheckForNullReference(permission, "permission");
			VGArgumentValidation.CheckForNullReference(action, "action");

			List<VGIGrantedAction> oldActions = new List<VGIGrantedAction>(permission.BeforeUpdate.Actions);
			var currentAction = action.Original;
			// Find returns the first action with the same Id and Remove drops that one entry, so
			// if Ids repeat only the first goes.
			var actToRemove = oldActions.Find((actionFinder) =>
			{
				return (currentAction.Id == actionFinder.Id);
				
			});
			// No match means the wrapper's action is not in this permission; nothing has been
			// changed before this throw.
			if (actToRemove == null)
				throw new InvalidOperationException("No found action in this permission");
			oldActions.Remove(actToRemove);
			
			permission.BeforeUpdate.Actions = oldActions.ToArray();
			VGIPermissionInformation newPermission = this._runtime.CraftSystem.UpdatePermission(permission.BeforeUpdate);
			
			permission.Update(newPermission);
			
		}
		

		public void UpdateAction(VGPermission permission, VGAction action)
		{
			VGArgumentValidation.CheckForNullReference(permission, "permission");
			VGArgumentValidation.CheckForNullReference(action, "action");

			List<VGIGrantedAction> oldActions = new List<VGIGrantedAction>(permission.BeforeUpdate.Actions);
			var currentAction = action.Original;
			var actToRemove = oldActions.Find((actionFinder) =>
			{
				return (currentAction.Id == actionFinder.Id);

			});
			if (actToRemove == null)
				throw new InvalidOperationException("No found action in this permission");
			// The old entry is removed and the edited copy appended, so it moves to the end:
			// actions A, B, C with A edited become B, C, A'.
			oldActions.Remove(actToRemove);
			oldActions.Add(action.BeforeUpdate);

			permission.BeforeUpdate.Actions = oldActions.ToArray();
			VGIPermissionInformation newPermission = this._runtime.CraftSystem.UpdatePermission(permission.BeforeUpdate);
			permission.Update(newPermission);
		}

		/// <summary>
		/// Reads Original, so edits held only in BeforeUpdate are not reflected; a VGGrantedAction
		/// gives TargetTypeName, a VGPBGrantedAction gives Target, and any other type an empty
		/// string.
		/// </summary>
		public string GetTargetTypeName(VGAction action)
		{
			VGArgumentValidation.CheckForNullReference(action, "action");
			if (action.Original is VGGrantedAction)
			{
				return ((VGGrantedAction)action.Original).TargetTypeName;
			}
			else if (action.Original is VGPBGrantedAction)
			{
				return ((VGPBGrantedAction)action.Original).Target;
			}
			return string.Empty;
		}
		/// <summary>
		/// Same type dispatch as GetTargetTypeName: EventName or EventToExecute, else an empty
		/// string.
		/// </summary>
		public string GetEventName(VGAction action)
		{
			VGArgumentValidation.CheckForNullReference(action, "action");
			if (action.Original is VGGrantedAction)
			{
				return ((VGGrantedAction)action.Original).EventName;
			}
			else if (action.Original is VGPBGrantedAction)
			{
				return ((VGPBGrantedAction)action.Original).EventToExecute;
			}
			return string.Empty;
		}
		/// <summary>
		/// Same dispatch: ConditionExpression or ActionCondition, else an empty string.
		/// </summary>
		public string GetConditionExpression(VGAction action)
		{
			VGArgumentValidation.CheckForNullReference(action, "action");
			if (action.Original is VGGrantedAction)
			{
				return ((VGGrantedAction)action.Original).ConditionExpression;
			}
			else if (action.Original is VGPBGrantedAction)
			{
				return ((VGPBGrantedAction)action.Original).ActionCondition;
			}
			return string.Empty;
		}
	}
}
