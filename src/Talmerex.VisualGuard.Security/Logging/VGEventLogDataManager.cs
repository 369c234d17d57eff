/*
 * Builds a VGEventLogData for a predefined message and pre-registers the variables that message
 * carries. The int overload casts its argument and passes it to the enum overload. The enum
 * overload creates the data object and then calls AddVariables, whose switch adds one or two named
 * variables per message group. Messages the switch does not list come back with an empty Variables
 * dictionary. Values can be filled in later through VGEventLogData.SetVariableValue, which also
 * adds any variable still missing.
 */
using System;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Logging
{
    [Serializable]
    internal sealed class VGEventLogDataManager
    {
        internal static VGEventLogData GetEventLogData(int eventId)
        {
            // The int is cast without a check, so a number with no named VGPredefinedMessageId
            // member still yields data, just with no variables added.
            VGPredefinedMessageId eventMessageId = (VGPredefinedMessageId)eventId;
            return GetEventLogData(eventMessageId);
        }


        internal static VGEventLogData GetEventLogData(VGPredefinedMessageId eventMessageId)
        {
            // The constructor sets the message id and an empty dictionary before AddVariables
            // registers anything.
            VGEventLogData logData = new VGEventLogData(eventMessageId);
            AddVariables(eventMessageId, logData);
            return logData;
        }

        /// <summary>
        /// Add the variable in event log data according to predefined Message Id
        /// </summary>
        /// <param Name="eventMessageId">Predefined Message Id.</param>
        /// <param Name="logData">Instance of Event Log data.</param>
        private static void AddVariables(VGPredefinedMessageId eventMessageId, VGEventLogData logData)
        {
            // Each case adds variables by name through AddVariable, which skips names already
            // present. For example, RoleMemberAdded yields the keys "useraffected" and
            // "roleaffected", each with a null value.
            switch (eventMessageId)
            {
                #region Role Logging
                case VGPredefinedMessageId.RoleCreation:
                case VGPredefinedMessageId.RoleDeletion:
                case VGPredefinedMessageId.RoleModification:
                case VGPredefinedMessageId.RoleNameModified:
                    {
                        logData.AddVariable(VGEventLogVariableName.RoleAffected);
                        break;
                    }
                #endregion

                #region PermissionSet Logging

                // Grant and revoke record the role together with the plural
                // PermissionSetsAffected, of type VGPermissionSets. The creation, deletion and
                // modification cases below record the singular PermissionSetAffected instead.
                case VGPredefinedMessageId.PermissionSetGrant:
                case VGPredefinedMessageId.PermissionSetRevoke:
                    {
                        logData.AddVariable(VGEventLogVariableName.RoleAffected);
                        logData.AddVariable(VGEventLogVariableName.PermissionSetsAffected);
                        break;
                    }
                #endregion

                #region RoleMember Events

                case VGPredefinedMessageId.RoleMemberAdded:
                case VGPredefinedMessageId.RoleMemberRemoved:
                    {
                        logData.AddVariable(VGEventLogVariableName.UserAffected);
                        logData.AddVariable(VGEventLogVariableName.RoleAffected);
                        break;
                    }
                #endregion

                #region Membership Events

                // Each of these seven password and account messages records only the affected
                // user.
                case VGPredefinedMessageId.InvalidChangePasswordAttempt:
                case VGPredefinedMessageId.PasswordModification:
                case VGPredefinedMessageId.AccountLockedOut:
                case VGPredefinedMessageId.AccountModified:
                case VGPredefinedMessageId.AccountCreated:
                case VGPredefinedMessageId.AccountDeleted:
                case VGPredefinedMessageId.AccountUnlocked:
                    {
                        logData.AddVariable(VGEventLogVariableName.UserAffected);
                        break;
                    }
                #endregion

                #region Group Events
                case VGPredefinedMessageId.GroupCreation:
                case VGPredefinedMessageId.GroupModified:
                case VGPredefinedMessageId.GroupDeletion:
                    {
                        logData.AddVariable(VGEventLogVariableName.GroupAffected);
                        break;
                    }

                #endregion

                #region UserGroup Events
                // Adding or removing a user in a group records both the group and the user. The
                // role cases that follow pair the group with the role.
                case VGPredefinedMessageId.UserAddedInGroup:
                case VGPredefinedMessageId.UserRemovedInGroup:
                    {
                        logData.AddVariable(VGEventLogVariableName.GroupAffected);
                        logData.AddVariable(VGEventLogVariableName.UserAffected);
                        break;
                    }
                case VGPredefinedMessageId.RoleAddedInGroup:
                case VGPredefinedMessageId.RoleRemovedInGroup:
                    {
                        logData.AddVariable(VGEventLogVariableName.GroupAffected);
                        logData.AddVariable(VGEventLogVariableName.RoleAffected);
                        break;
                    }
                #endregion

                #region Permission Set Events
                case VGPredefinedMessageId.PermissionSetCreation:
                case VGPredefinedMessageId.PermissionSetDeletion:
                case VGPredefinedMessageId.PermissionSetModification:
                    {
                        logData.AddVariable(VGEventLogVariableName.PermissionSetAffected);
                        break;
                    }
                #endregion

                #region Permission Events
                case VGPredefinedMessageId.PermissionCreation:
                case VGPredefinedMessageId.PermissionDeletion:
                case VGPredefinedMessageId.PermissionModification:
                    {
                        logData.AddVariable(VGEventLogVariableName.PermissionAffected);
                        break;
                    }
                #endregion

                #region WorkFlow Events
                // All five work flow process messages record only WorkFlowAffected.
                case VGPredefinedMessageId.WorkFlowProcessCreation:
                case VGPredefinedMessageId.WorkFlowProcessUpdation:
                case VGPredefinedMessageId.WorkFlowProcessDeletion:
                case VGPredefinedMessageId.WorkFlowProcessCompleted:
                case VGPredefinedMessageId.WorkFlowProcessFailure:
                    {
                        logData.AddVariable(VGEventLogVariableName.WorkFlowAffected);
                        break;
                    }
                    #endregion
            }
        }
    }
}
