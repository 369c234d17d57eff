/*
 * Wraps one granted action with two references: Original, the object passed in, and BeforeUpdate,
 * a clone that the display properties read and that edits replace. VGActionInstance finds the
 * stored action through Original's Id and saves BeforeUpdate.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.Membership
{
	public sealed class VGAction : VGIDocumentationMembershipObject
	{
		private VGIGrantedAction _actionBeforeUpdate = null;
		private VGIGrantedAction _actionOriginal = null;

		internal VGAction(VGIGrantedAction action, VGActionInstance instance)
		{
			SetData(action);
		}

		internal void SetData(VGIGrantedAction action)
		{
			_actionOriginal = action;
			_actionBeforeUpdate = (VGIGrantedAction)action.Clone();
		}

		internal VGIGrantedAction BeforeUpdate
		{
			get
			{
				return _actionBeforeUpdate;
			}
		}


		internal VGIGrantedAction Original
		{
			get
			{
				return _actionOriginal;
			}
		}

		public VGIGrantedAction InternalAction
		{
			get
			{
				return this.BeforeUpdate;
			}
		}

		public string DisplayName
		{
			get
			{
				return BeforeUpdate.DisplayName;
			}
		}
		public string ActionType
		{
			get
			{
				return BeforeUpdate.ActionType;
			}
		}

		public string Description
		{
			get
			{
				return BeforeUpdate.Description;
			}
		}

		/// <summary>
		/// Replaces only the editable copy; Original stays as it was, so the action can still be
		/// found by its old Id.
		/// </summary>
		internal void SetAction(VGIGrantedAction grantedAction)
		{
			VGArgumentValidation.CheckForNullReference(grantedAction, "grantedAction");
			_actionBeforeUpdate = grantedAction;
		}
	}
}
