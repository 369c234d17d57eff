/*
 * Exposes the VisualGuard membership runtime over HTTP under api/User: password change,
 * secret-question lookup, forced password reset, log writing, and reading and writing user profile
 * values. Every action works through RequestPipe.Runtime. Each POST body first goes through
 * VGValidationHelper.ValidateAndThrowException before any runtime call is made. ChangePassword is
 * the one action with a second path: when the membership store reports that the new password
 * failed validation, it looks the user up under an impersonated runtime and retries through that
 * user's authentication mode. The two read actions flatten VGMembershipUser and VGProfileValue
 * objects into response item classes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using IdentityServer4.Extensions;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Response;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Exceptions;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers
{
    /// <summary>
    /// The controller name resolves the route to api/User, and each action's own route segment is
    /// appended to it, e.g. api/User/ChangePassword.
    /// </summary>
    [Route("api/[controller]")]
    public class UserController : BaseApiController
    {
        /// <summary>
        /// AllowAnonymous lets callers reach this action without being signed in, so the username
        /// and old password in the body are the only proof of who is changing the password.
        /// </summary>
        [HttpPost("ChangePassword")]
        [AllowAnonymous]
        [SwaggerOperation(Summary = "Changes the password of the user by old password", Description = "Requires rights for changing the password", OperationId = "User.ChangePassword", Tags = new[]{"ChangePassword","User"})]
        /// <summary>
        /// This method allows to change the password of user by givig old password
        /// </summary>
        /// <param name="userChangePasswordRequest"></param>
        /// <returns></returns>
        public VGPasswordModificationState ChangePassword([FromBody] VGUserChangePasswordRequest userChangePasswordRequest)
        {
            VGValidationHelper.ValidateAndThrowException(userChangePasswordRequest);
            VGMembershipUserCollection userCollection = new VGMembershipUserCollection();
            // First attempt goes straight to the membership store. The returned state is a flags
            // status, so it is tested with HasFlag below rather than compared for equality.
            VGPasswordModificationState vgState = RequestPipe.Runtime.Membership.ChangePassword(userChangePasswordRequest.Username, userChangePasswordRequest.OldPassword, userChangePasswordRequest.NewPassword, userChangePasswordRequest.PasswordConfirmation);

            // new password doesn't meet the underlying password complexity repository requirements but this is no issue if
            // user is authenticated with SecurID or Okta because they don't check password complexity
            if (vgState.Status.HasFlag(VGPasswordModificationStatus.NewPasswordDoesNotPassValidation))
            {
                // Filled by FindUsersByName as an out argument and used only in the emptiness
                // check below.
                int totalUserCount;
                // The lookup runs under an impersonated runtime, not the request's own one, and
                // the using block disposes it as soon as FindUsersByName returns. Page index 0
                // with size Int32.MaxValue asks for every match in a single page.
                using (VGSecurityRuntime impersonatedRuntime = VGIdentityServerCommonHelper.GetImpersonatedVGRuntime())
                    userCollection = impersonatedRuntime.Membership.FindUsersByName(userChangePasswordRequest.Username, true, 0, Int32.MaxValue, out totalUserCount);

                // Any one of the three signals counts as "not found": a null collection, an empty
                // collection, or a zero total from the out argument.
                if (userCollection == null || userCollection.Count == 0 || totalUserCount == 0)
                {
                    throw new VGValidationException(new VGValidationError()
                                                    {
                                                        PropertyName = "Username:" + userChangePasswordRequest.Username,
                                                        ErrorMessage = String.Format("Could not find user with name: {0}, Please check the username.", userChangePasswordRequest.Username),
                                                        SeverityType = "Error",
                                                        Code = String.Empty
                                                    });
                }

                // Only the first match is used. If the name search returns several users, the rest
                // are ignored.
                VGMembershipUser user = userCollection[0];

                // For Custom and WindowsByCredential users, the old password is first checked by
                // authenticating a Windows credential built from the stored UserName. The change
                // is then made through the runtime under the authenticated identity's name.
                if (user.AuthenticationMode == VGAuthenticationMode.Custom ||
                    user.AuthenticationMode == VGAuthenticationMode.WindowsByCredential)
                {
                    // The identity's Name, not the name typed in the request, is what the
                    // following ChangePassword call receives.
                    var authenticatedIdentity = RequestPipe.Runtime.Authenticate(new VGAuthenticationRequest(new VGWindowsCredential(user.UserName, userChangePasswordRequest.OldPassword))).Identity;
                    vgState = RequestPipe.Runtime.ChangePassword(authenticatedIdentity.Name, userChangePasswordRequest.OldPassword, userChangePasswordRequest.NewPassword, userChangePasswordRequest.PasswordConfirmation);
                }
                else if (user.AuthenticationMode == VGAuthenticationMode.OKTA)
                {
                    // Okta users follow the same authenticate-then-change sequence as the Windows
                    // branch, but with an Okta credential.
                    VGOktaCredential oktaCredential = new VGOktaCredential(user.UserName, userChangePasswordRequest.OldPassword);
                    var authenticatedOktaIdentity = RequestPipe.Runtime.Authenticate(new VGAuthenticationRequest(oktaCredential)).Identity;
                    vgState = RequestPipe.Runtime.ChangePassword(authenticatedOktaIdentity.Name, userChangePasswordRequest.OldPassword, userChangePasswordRequest.NewPassword, userChangePasswordRequest.PasswordConfirmation);
                }
                else
                {
                    // Every other authentication mode retries the membership change, this time
                    // with the stored user name from the lookup instead of the requested one.
                    vgState = RequestPipe.Runtime.Membership.ChangePassword(user.UserName, userChangePasswordRequest.OldPassword, userChangePasswordRequest.NewPassword, userChangePasswordRequest.PasswordConfirmation);
                }
            }

            // This check can only see the result of the retry. A state that has the flag after the
            // first call always enters the block above and has vgState replaced there.
            if (vgState.Status.HasFlag(VGPasswordModificationStatus.NewPasswordDoesNotPassValidation))
            {
                throw new VGValidationException(new VGValidationError()
                                                {
                                                    PropertyName = "Username:" + userChangePasswordRequest.Username,
                                                    ErrorMessage = String.Format("Could not find user with name: {0}, Please check the username.", userChangePasswordRequest.Username),
                                                    SeverityType = "Error",
                                                    Code = String.Empty
                                                });
            }

            // Any other failure flags in the state are returned to the caller in the response body
            // rather than raised as exceptions.
            return vgState;
        }

        /// <summary>
        /// Unlike ChangePassword, this action carries no AllowAnonymous attribute, so it does not
        /// opt out of whatever authorization applies to the controller.
        /// </summary>
        [HttpPost("ChangePasswordByAnswer")]
        [SwaggerOperation(Summary = "Changes the password of the user by answer of the secret question", Description = "Requires rights for changing the password", OperationId = "User.ChangePasswordByAnswer", Tags = new[]{"ChangePassword","User"})]
        /// <summary>
        /// This method allows to change the password of user by giving the answer of the secret question
        /// </summary>
        /// <param name="changePasswordRequestByAnswer"></param>
        /// <returns></returns>
        public VGPasswordModificationState ChangePasswordByAnswer([FromBody] VGUserChangePasswordByAnswerRequest changePasswordRequestByAnswer)
        {
            VGValidationHelper.ValidateAndThrowException(changePasswordRequestByAnswer);
            // Straight delegation to the membership store, with no lookup or authentication-mode
            // fallback.
            return RequestPipe.Runtime.Membership.ChangePasswordByAnswer(changePasswordRequestByAnswer.Username, changePasswordRequestByAnswer.Answer, changePasswordRequestByAnswer.NewPassword, changePasswordRequestByAnswer.PasswordConfirmation);
        }

        [HttpPost("GetQuestionForChangePassword")]
        [SwaggerOperation(Summary = "Gets the question for changing password by username", Description = "Requires rights for getting required information", OperationId = "User.GetQuestionForChangePassword", Tags = new[]{"ChangePassword","User"})]
        /// <summary>
        /// This method gets the secret question of user to change the password
        /// </summary>
        /// <param name="getQuestionRequest"></param>
        /// <returns></returns>
        public String GetQuestionForChangePassword([FromBody] VGUserGetQuestionRequest getQuestionRequest)
        {
            VGValidationHelper.ValidateAndThrowException(getQuestionRequest);
            VGAuthenticationMode authenticationMode;
            // The mode arrives as a string. Enum.TryParse without ignoreCase is case-sensitive, so
            // "OKTA" parses and "okta" is rejected. It also accepts numeric strings, which parse
            // even when they match no named member.
            if (!Enum.TryParse(getQuestionRequest.AuthenticationMode, out authenticationMode))
            {
                throw new VGValidationException(new VGValidationError("AuthenticationMode", "AuthenticationMode is invalid"));
            }

            // The parsed mode is passed along with the username, so the question lookup is scoped
            // by both values.
            return RequestPipe.Runtime.Membership.GetPasswordQuestion(getQuestionRequest.Username, authenticationMode);
        }

        [HttpPost("ForcePassword")]
        [SwaggerOperation(Summary = "Sets the new password of the user", Description = "Requires rights, 1) Read User 2) CanForcePassword permission", OperationId = "User.ForcePassword", Tags = new[]{"ChangePassword","ForcePassword","User"})]
        /// <summary>
        /// This method sets the new password for the user if and only if the user has the right for doing this and all password complexity rules are met
        /// </summary>
        /// <param name="forcePasswordRequest"></param>
        /// <returns></returns>
        public VGPasswordModificationState ForcePassword([FromBody] VGUserForcePasswordRequest forcePasswordRequest)
        {
            VGValidationHelper.ValidateAndThrowException(forcePasswordRequest);
            // The user is resolved by id before forcing the password. A missing user raises
            // VGInvalidOperationException here, whereas SetProfileValue reports the same situation
            // with VGValidationException.
            VGMembershipUser user = RequestPipe.Runtime.Membership.GetUserById(forcePasswordRequest.UserId);
            if (user == null)
            {
                throw new VGInvalidOperationException("could not find user with userId:" + forcePasswordRequest.UserId);
            }
            // Whatever ForcePassword returns is wrapped in a new VGPasswordModificationState, so
            // this endpoint's response has the same shape as the other password actions.
            return new VGPasswordModificationState(RequestPipe.Runtime.Membership.ForcePassword(user, forcePasswordRequest.NewPassword));
        }

        [HttpPost("WriteLog")]
        [SwaggerOperation(Summary = "Writes a log for the user", Description = "Requires rights for writing a log", OperationId = "User.WriteLog", Tags = new[]{"WriteLog","User"})]
        /// <summary>
        /// This method writes a log for user
        /// Requires rights for writing a log
        /// </summary>
        /// <param name="logEntryRequest"></param>
        /// <returns></returns>
        public void WriteLog([FromBody] VGLogEntryRequest logEntryRequest)
        {
            VGValidationHelper.ValidateAndThrowException(logEntryRequest);
            // The request's Properties are copied into a StringDictionary, and Properties must be
            // non-null for the loop to run. StringDictionary keys are case-insensitive and Add
            // rejects duplicates, so keys such as "Source" and "source" in one request make the
            // copy throw ArgumentException.
            StringDictionary sD = new StringDictionary();
            foreach (string key in logEntryRequest.Properties.Keys)
            {
                sD.Add(key, logEntryRequest.Properties[key]);
            }

            VGLogEntry logEntry = new VGLogEntry(logEntryRequest.EventId,
                                                        logEntryRequest.Title,
                                                        logEntryRequest.Message,
                                                        logEntryRequest.Severity,
                                                        sD,
                                                        logEntryRequest.UnnamedProperties);
            // The entry is written through the request's runtime, with the copied dictionary as
            // named properties and the unnamed properties passed as received.
            RequestPipe.Runtime.WriteLog(logEntry);
        }

        [HttpPost("SetProfileValue")]
        [SwaggerOperation(Summary = "Sets profile values for the user", Description = "Requires rights", OperationId = "User.SetProfileValue", Tags = new[]{"User"})]
        /// <summary>
        /// This method sets the profile value for the user with the specified properties
        /// </summary>
        /// <param name="profileValueRequest"></param>
        /// <returns></returns>
        public void SetProfileValue([FromBody] VGUserProfileValueRequest profileValueRequest)
        {
            VGValidationHelper.ValidateAndThrowException(profileValueRequest);
            // The request runtime is captured once and used for both the user lookup and the group
            // lookup.
            VGSecurityRuntime runtime = RequestPipe.Runtime;
            // An unknown UserId stops the request before any group is resolved or any value is
            // touched.
            VGMembershipUser user = runtime.Membership.GetUserById(profileValueRequest.UserId);
            if (user == null)
            {
                throw new VGValidationException(new VGValidationError()
                                                {
                                                    PropertyName = "UserId:" + profileValueRequest.UserId.ToString(),
                                                    ErrorMessage = String.Format("User with UserId : {0} does not exists", profileValueRequest.UserId.ToString()),
                                                    SeverityType = "Error",
                                                    Code = String.Empty
                                                });
            }

            // Guid.Empty in GroupId means "no group context". Any other value must name an
            // existing group, and that group then scopes the value being set.
            bool isContextualRequest = profileValueRequest.GroupId != Guid.Empty;
            VGGroup contextualGroupObj = null;
            if (isContextualRequest)
            {
                contextualGroupObj = runtime.Groups.GetGroup(profileValueRequest.GroupId);
                if (contextualGroupObj == null)
                {
                    throw new VGValidationException(new VGValidationError()
                                                    {
                                                        PropertyName = "ContextualGroupId:" + profileValueRequest.GroupId.ToString(),
                                                        ErrorMessage = String.Format("Group with GroupId : {0} does not exists", profileValueRequest.GroupId.ToString()),
                                                        SeverityType = "Error",
                                                        Code = String.Empty
                                                    });
                }
            }

            // A non-empty PropertyId takes precedence. PropertyName is used only when PropertyId
            // is Guid.Empty, so a request that sends both addresses the property by id.
            if (profileValueRequest.PropertyId != Guid.Empty)
            {
                if (isContextualRequest)
                {
                    user.ProfileValues.SetValue(contextualGroupObj, profileValueRequest.PropertyId, profileValueRequest.PropertyValue);
                }
                else
                {
                    user.ProfileValues.SetValue(profileValueRequest.PropertyId, profileValueRequest.PropertyValue);
                }
            }
            else
            {
                if (isContextualRequest)
                {
                    user.ProfileValues.SetValue(contextualGroupObj, profileValueRequest.PropertyName, profileValueRequest.PropertyValue);
                }
                else
                {
                    user.ProfileValues.SetValue(profileValueRequest.PropertyName, profileValueRequest.PropertyValue);
                }
            }
            // The SetValue calls above only change the user's in-memory profile values. Nothing is
            // persisted until Save runs, so an exception before this line stores nothing.
            user.ProfileValues.Save();
        }

        [HttpGet("GetProfileValues")]
        [SwaggerOperation(Summary = "Gets all profile values of the user.", Description = "Requires rights", OperationId = "User.GetProfileValues", Tags = new[]{"User"})]
        /// <summary>
        /// This method gets all profile values of the user
        /// </summary>
        /// <param name="userId">userId of the user</param>
        /// <returns></returns>
        public List<VGProfileValueItem> GetProfileValues([SwaggerParameter("UserId of the user")][FromQuery] string userId)
        {
            // Only null or empty is rejected here. A whitespace-only id passes on to GetUserById.
            if (String.IsNullOrEmpty(userId))
            {
                throw new VGValidationException(new VGValidationError()
                                                {
                                                    PropertyName = "UserId:",
                                                    ErrorMessage = String.Format("UserId must not be empty"),
                                                    SeverityType = "Error",
                                                    Code = String.Empty
                                                });
            }

            // An id that matches no user is reported as a validation error naming that id.
            VGMembershipUser user = RequestPipe.Runtime.Membership.GetUserById(userId);
            if (user == null)
            {
                throw new VGValidationException(new VGValidationError()
                                                {
                                                    PropertyName = "UserId:" + userId.ToString(),
                                                    ErrorMessage = String.Format("User with UserId : {0} does not exists", userId),
                                                    SeverityType = "Error",
                                                    Code = String.Empty
                                                });
            }

            // Each VGProfileValue is copied field by field into a serializable item.
            // PropertyDataType is converted to its string name, so clients receive the enum name
            // rather than its numeric value.
            List<VGProfileValueItem> profileValueItemList = new();
            foreach (VGProfileValue profileVal in user.ProfileValues)
            {
                profileValueItemList.Add(new VGProfileValueItem()
                                            {
                                                Id = profileVal.Id,
                                                GroupId = profileVal.GroupId,
                                                UserId = profileVal.UserId,
                                                PropertyName = profileVal.PropertyName,
                                                PropertyValue = profileVal.PropertyValue,
                                                PropertyValueImageBytes = profileVal.PropertyValueImageBytes,
                                                PropertyAttributeId = profileVal.PropertyAttributeId,
                                                LastModification = profileVal.LastModification,
                                                IsChanged = profileVal.IsChanged,
                                                IsReadOnly = profileVal.IsReadOnly,
                                                PropertyDataType = profileVal.PropertyDataType.ToString()
                                             });
            }
            // The list is empty, not null, when the user has no profile values.
            return profileValueItemList;
        }

        [SwaggerOperation(Summary = "Gets all users", Description = "Requires rights", OperationId = "User.GetAllUsers", Tags = new[]{"User"})]
        [HttpGet("GetAllUsers")]
        /// <summary>
        /// This method gets all users in list of VGMembershipUserItem class
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="isLoadProfileValues">Specify whether you want to load profile values of the user or not</param>
        /// <returns></returns>
        public VGGetAllUsersResponse GetAllUsers([SwaggerParameter("PageIndex")][FromQuery] int pageIndex = 0, [SwaggerParameter("PageSize")][FromQuery] int pageSize = Int32.MaxValue, [SwaggerParameter("Specify whether you want to load profile values of the user or not")][FromQuery] bool isLoadProfileValues = false)
        {
            // Set by GetAllUsers through its out argument and reported back as TotalCount,
            // independent of how many users the requested page holds.
            Int32 total = 0;

            // With the default paging of index 0 and size Int32.MaxValue, all users come back in
            // one page. A caller paging through results passes both values explicitly.
            var allUserList = RequestPipe.Runtime.Membership.GetAllUsers(pageIndex, pageSize, out total);
            VGGetAllUsersResponse getAllUsersResponse = new VGGetAllUsersResponse();
            List<VGMembershipUserItem> membershipUserItemList = new();
            foreach (VGMembershipUser user in allUserList)
            {
                // Only the fields listed below are copied into the response item, and Email is
                // exposed under the name EmailAddress.
                VGMembershipUserItem userItem = new VGMembershipUserItem();
                userItem.RepositoryId = user.RepositoryId;
                userItem.Name = user.Name;
                userItem.UserName = user.UserName;
                userItem.Comment = user.Comment;
                userItem.EmailAddress = user.Email;
                userItem.FirstName = user.FirstName;
                userItem.LastName = user.LastName;
                userItem.IsApproved = user.IsApproved;
                userItem.IsLockedOut = user.IsLockedOut;
                userItem.StartDate = user.StartDate;
                userItem.EndDate = user.EndDate;
                userItem.CreationDate = user.CreationDate;

                // Profile values are copied only when the caller asks for them. Otherwise each
                // item's ProfileValues collection is left as the item was created.
                if (isLoadProfileValues)
                {
                    foreach (VGProfileValue profileVal in user.ProfileValues)
                    {
                        // This mapping repeats the one in GetProfileValues field for field. A
                        // change to VGProfileValueItem needs the same edit in both places, or the
                        // two endpoints will return differently shaped values.
                        userItem.ProfileValues.Add(new VGProfileValueItem()
                                                        {
                                                            Id = profileVal.Id,
                                                            GroupId = profileVal.GroupId,
                                                            UserId = profileVal.UserId,
                                                            PropertyName = profileVal.PropertyName,
                                                            PropertyValue = profileVal.PropertyValue,
                                                            PropertyValueImageBytes = profileVal.PropertyValueImageBytes,
                                                            PropertyAttributeId = profileVal.PropertyAttributeId,
                                                            LastModification = profileVal.LastModification,
                                                            IsChanged = profileVal.IsChanged,
                                                            IsReadOnly = profileVal.IsReadOnly,
                                                            PropertyDataType = profileVal.PropertyDataType.ToString()
                                                        });
                    }
                }
                membershipUserItemList.Add(userItem);
            }
            // The response pairs the page of users with the total reported by the membership
            // store, which lets a client work out how many pages remain.
            getAllUsersResponse.Users = membershipUserItemList;
            getAllUsersResponse.TotalCount = total;
            return getAllUsersResponse;
        }
    }
}
