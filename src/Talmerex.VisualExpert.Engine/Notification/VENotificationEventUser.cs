using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;

namespace Talmerex.VisualExpert.Engine.Notification
{
	/// <summary>
	/// Notification event for the user category: chooses recipients per event type, attaches the
	/// user's data to the event, and handles accept, deny and redirect actions.
	/// </summary>
	public class VENotificationEventUser : VENotificationEventBase
	{
		/// <summary>
		/// Initialization of the notification event
		/// </summary>
		/// <param name="parameters"></param>
		public VENotificationEventUser(VENotificationEventParameters parameters) : base(parameters)
		{
		}

		#region Overrides
		/// <summary>
		/// This method allows to fetch the users who will receive the notification
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="eventData">The event's data corresponding to the notification</param>
		/// <returns>The list of users who are concerned by the notification</returns>
		protected override List<User> GetNotifyUsers<T>(T eventData) 
		{
			switch (EventType)
			{
				// A sign-up request goes to every user returned as an approver who also holds full
				// access control or can approve or reject; a user without a DataObject is left
				// out, because the null-conditional comparison is false.
				case VENotificationEventType.User_RegistrationRequested:
					// All search users that can approve the new user
					var users = Engine.Users.GetAllApproveUsers();
					return users.Where(x =>
						    x.DataObject?.FullAccessControl == true
						    || x.DataObject?.CanApproveUser == true
						    || x.DataObject?.CanRejectUser == true)
						.ToList();
				// A change or a validation goes to the full-access users only, not to the wider
				// set of approvers.
				case VENotificationEventType.User_Changed:
				case VENotificationEventType.User_Activated:
					// All administrators
					return Engine.Users.GetFullAccessUsers();
				// These events reach only the user they concern, passed as the event data; when
				// eventData is not a User, the list holds a single null entry.
				case VENotificationEventType.User_Registered:
				case VENotificationEventType.User_RegistrationRejected:
				case VENotificationEventType.Auth_PasswordChanged:
					// The concerned user
					var user = eventData as User;
					return new List<User> { user };
				// Any other event type yields an empty list, so no notification is sent.
				default:
					return new List<User>();
			}
		}

		/// <summary>
		/// This method allows to set the datas specified to the user of the notification event
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="notificationEvent">The notification event</param>
		/// <param name="eventData">The users's data of the event</param>
		protected override void SetNotificationEventData<T>(VENotificationEvent notificationEvent, T eventData)
		{
			// The as-cast gives null when eventData is not a User, and that null is what gets
			// passed to GetNotificationUserData.
			var user = eventData as User;
			var data = new VENotificationEventUserData { User = Engine.Notification.GetNotificationUserData(user) };
			// Only a sign-up request is marked as needing an action; every other event keeps the
			// default action status.
			switch (EventType)
			{
				case VENotificationEventType.User_RegistrationRequested:
					data.ActionStatus = VENotificationActionStatus.ActionRequired;
					break;
			}
			notificationEvent.DataObj = data;
		}

		/// <summary>
		/// This method allows to set the datas specified to the user of the notification event
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="user">The user related to the notification</param>
		/// <param name="notification">The notification</param>
		/// <param name="notificationEvent">The notification event</param>
		/// <param name="eventData">The user's data of the event</param>
		protected override void SetNotificationData<T>(User user, VENotification notification, VENotificationEvent notificationEvent, T eventData)
		{
			// The per-recipient data carries no fields for this category; an empty object is
			// attached anyway.
			var data = new VENotificationUserData { };
			notification.DataObj = data;
		}
		#endregion

		#region Action execution

		/// <summary>
		/// This method execute particular notification actions for user event category.
		/// </summary>
		/// <param name="notification"></param>
		/// <param name="notificationActionRequest"></param>
		/// <returns></returns>
		internal override VENotificationActionResult NotificationActionExecution(VENotification notification, VENotificationActionRequest notificationActionRequest)
		{
			// The base class handles actions shared by all categories first; the user-specific
			// handling below runs only when the base returns null.
			VENotificationActionResult notificationActionResult = base.NotificationActionExecution(notification, notificationActionRequest);
			if (notificationActionResult == null)
			{
				// The event data set by SetNotificationEventData is read back here; the accept and
				// deny branches dereference it and its User with no null check.
				VENotificationEventUserData notificationEventUserData = notification.VENotificationEvent.DataObj as VENotificationEventUserData;
				string redirection = null;
				switch (notification.VENotificationEvent.EventType)
				{
					case VENotificationEventType.User_Changed:
					case VENotificationEventType.User_Activated:
						// Redirection is the only action these events answer; any other action
						// type leaves the result null.
						if (notificationActionRequest.ActionType == VENotificationActionType.Open)
						{
							redirection = VEWebUrlHelper.GetUsersUrl();
						}
						break;

					case VENotificationEventType.User_Registered:
						if (notificationActionRequest.ActionType == VENotificationActionType.Open)
						{
							redirection = VEWebUrlHelper.GetWelcomeUrl();
						}
						break;

					// Decision about the user
					case VENotificationEventType.User_RegistrationRequested:
						switch (notificationActionRequest.ActionType)
						{
							case VENotificationActionType.Confirm:
								if (Engine.Users.UpdateUserStatus(notificationEventUserData.User.UserId, VEUserStatus.Approved))
								{
									// Marking the action Done and storing its result on the event
									// data keeps later viewers of the same event from acting on
									// the request a second time.
									notificationEventUserData.ActionStatus = VENotificationActionStatus.Completed;
									notificationEventUserData.ActionResult = GetActionResultData(notificationActionRequest.ActionType); 
									notification.VENotificationEvent.DataObj = notificationEventUserData;
									notificationActionResult = GetNotificationActionResult(notification);
								}
								break;

							case VENotificationActionType.Decline:
								if (Engine.Users.UpdateUserStatus(notificationEventUserData.User.UserId, VEUserStatus.Rejected))
								{
									notificationEventUserData.ActionStatus = VENotificationActionStatus.Completed;
									notificationEventUserData.ActionResult = GetActionResultData(notificationActionRequest.ActionType); 
									notification.VENotificationEvent.DataObj = notificationEventUserData;
									notificationActionResult = GetNotificationActionResult(notification);
								}
								break;
						}
						break;
				}
				// A redirection URL takes priority and replaces any result set earlier in this
				// call.
				if (!VECommonHelper.IsNullOrEmpty(redirection))
				{
					notificationActionResult = GetNotificationActionResultForRedirection(redirection);
				}
			}
			return notificationActionResult;
		}
		#endregion

	}
}
