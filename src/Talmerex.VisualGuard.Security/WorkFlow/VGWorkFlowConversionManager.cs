/*
 * Turns one event log entry into a collection of workflow variables. ConvertToWorkFlowVariables
 * first adds eight variables taken from the entry itself. If the entry carries log data,
 * SetWorkFlowVariables then seeds empty user-detail variables and fills them from the claims of
 * the user named in that data. Finally it copies every log data variable over the top. All writes
 * go through SetVariable, which adds a variable by name or overwrites the value of one that
 * exists, so the order of these steps decides which value wins.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.WorkFlow
{
    internal sealed class VGWorkFlowConversionManager
    {
        #region Fields

        /// <summary>
        /// Used to look up the affected user's principal and identity module; read only in
        /// SetUserAffectedVariables.
        /// </summary>
        private VGSecurityRuntime _runtime = null;
        /// <summary>
        /// The event whose fields and log data become the variables; every conversion reads from
        /// this instance.
        /// </summary>
        private VGEventLog _eventLog = null;

        #endregion Fields

        private string ClassName
        {
            get
            {
                return "VGWorkFlowConversionManager";
            }
        }

        #region Constructors

        internal VGWorkFlowConversionManager(VGSecurityRuntime runtime, VGEventLog eventLog)
        {
            this._runtime = runtime;
            this._eventLog = eventLog;
        	
        }
        
        #endregion Constructors
        
        /// <summary>
        /// Builds a new collection on each call. The eight fixed variables below are always
        /// present; the user-detail and log data variables are added only when LogData is not null.
        /// </summary>
        internal VGWorkFlowVariables ConvertToWorkFlowVariables()
        {
            VGWorkFlowVariables result = new VGWorkFlowVariables();
            //General variable
            result.Add(new VGWorkFlowVariable(VGEventLogVariableName.EventAffected.ToString())
            {
                VariableType = VGWorkFlowVariableType.VGEvent,
                Value = this._eventLog.EventId
            });
            result.Add(new VGWorkFlowVariable(VGEventLogVariableName.EventTitle.ToString())
            {
                VariableType = VGWorkFlowVariableType.String,
                Value = this._eventLog.Title
            });
            result.Add(new VGWorkFlowVariable(VGEventLogVariableName.EventMessage.ToString())
            {
                VariableType = VGWorkFlowVariableType.String,
                Value = this._eventLog.Message
            });
            result.Add(new VGWorkFlowVariable(VGEventLogVariableName.EventSeverity.ToString())
            {
                VariableType = VGWorkFlowVariableType.String,
                Value = this._eventLog.Severity
            });
            result.Add(new VGWorkFlowVariable(VGEventLogVariableName.ApplicationExecutedOn.ToString())
            {
                VariableType = VGWorkFlowVariableType.VGApplication,
                Value = this._eventLog.ApplicationId
            });
            result.Add(new VGWorkFlowVariable(VGEventLogVariableName.UserExecutor.ToString())
            {
                VariableType = VGWorkFlowVariableType.VGUser,
                Value = this._eventLog.UserId
            });
            result.Add(new VGWorkFlowVariable(VGEventLogVariableName.MachineName.ToString())
            {
                VariableType = VGWorkFlowVariableType.String,
                Value = this._eventLog.MachineName
            });
            result.Add(new VGWorkFlowVariable(VGEventLogVariableName.UserName.ToString())
            {
                VariableType = VGWorkFlowVariableType.String,
                Value = this._eventLog.Username
            });

            // Without log data the result holds just the eight fixed variables, and no principal
            // lookup is made.
            if (this._eventLog.LogData == null)
                return result;

            //Set Variable Log Data
            SetWorkFlowVariables(this._eventLog.LogData, result);
            return result;
        }

        /// <summary>
        /// Seeds the user-detail names with empty strings so workflows can reference them even when
        /// no affected user resolves. UserName already exists from ConvertToWorkFlowVariables, so
        /// this call replaces the event's user name with an empty string; only the affected user's
        /// claim or a log data variable of that name sets it again.
        /// </summary>
        private void InitializeVariables(VGWorkFlowVariables variables)
        {
            this.SetVariable(variables, VGEventLogVariableName.UserLastName.ToString(), String.Empty, VGEventLogVariableType.String);
            this.SetVariable(variables, VGEventLogVariableName.UserFirstName.ToString(), String.Empty, VGEventLogVariableType.String);
            this.SetVariable(variables, VGEventLogVariableName.UserEmail.ToString(), String.Empty, VGEventLogVariableType.Email);
            this.SetVariable(variables, VGEventLogVariableName.UserName.ToString(), String.Empty, VGEventLogVariableType.String);
        }

        /// <summary>
        /// Reads the UserAffected log variable, resolves that user through the craft system and
        /// copies the supported name and email claims into the variables. For two specific event
        /// ids it also sets UserPassword when the user's identity module allows it. Any missing
        /// step (no variable, empty value, no principal or no claims) returns early and leaves the
        /// empty defaults in place.
        /// </summary>
        private void SetUserAffectedVariables(VGEventLogData logData, VGWorkFlowVariables variables)
        {
            // The log data dictionary is looked up by the lowercase form of the name, so an entry
            // stored under another casing is not found here.
            string keyUserAffected = VGEventLogVariableName.UserAffected.ToString().ToLower();
            if (logData.Variables.ContainsKey(keyUserAffected))
            {
                VGIEventLogVariable logUserAffected = logData.Variables[keyUserAffected];


                // Any other implementation of VGIEventLogVariable is rejected with an exception
                // instead of being skipped.
                if (!(logUserAffected is VGEventLogVariable))
                    throw new VGInvalidOperationException("Could not find type 'VGEventLogVariable' variable");

                string userAffected = ((VGEventLogVariable)logUserAffected).Value;

                if (string.IsNullOrEmpty(userAffected))
                    return;

                VGCraftPrincipal principalAffected = null;
                // A failed lookup is only traced, and principalAffected stays null, so the check
                // below returns and the conversion carries on without user details.
                try
                {
                    principalAffected = this._runtime.CraftSystem.GetPrincipal(userAffected, false);
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }

                // A principal with a null or empty claim set adds nothing.
                if (principalAffected == null || principalAffected.Principal.Claims == null || 0 >= principalAffected.Principal.Claims.Count)
                    return;

                VGClaimSet c = principalAffected.Principal.Claims;

                // Each claim is copied only if the claim set reports it as supported, so an
                // unsupported claim keeps the empty default from InitializeVariables.
                if (c.IsSupportedLastName())
                {
                    string key = VGEventLogVariableName.UserLastName.ToString();
                    SetVariable(variables, key, c.GetLastName(), VGEventLogVariableType.String);
                }

                if (c.IsSupportedFirstName())
                {
                    string key = VGEventLogVariableName.UserFirstName.ToString();
                    SetVariable(variables, key, c.GetFirstName(), VGEventLogVariableType.String);
                }

                if (c.IsSupportedUserName())
                {
                    string key = VGEventLogVariableName.UserName.ToString();
                    SetVariable(variables, key, c.GetUserName(), VGEventLogVariableType.String);
                }
                if (c.IsSupportedEmail())
                {
                    string key = VGEventLogVariableName.UserEmail.ToString();
                    SetVariable(variables, key, c.GetEmail(), VGEventLogVariableType.Email);
                }

                // Only events 20000 and 20007 get a UserPassword variable. It is set only when the
                // user's identity module is a password storage module whose AllowGetPassword is
                // true.
                if (this._eventLog.EventId == 20007 || this._eventLog.EventId == 20000)
                {
                    VGIIdentityModule identityModule = this._runtime.IdentityModules.GetIdentityModule(principalAffected.Principal.IdentityModuleName);
                    if (identityModule != null && identityModule is VGIIdentityModulePasswordStorage)
                    {
                        if (identityModule is VGIIdentityModulePasswordStorage)
                        {
                            VGIIdentityModulePasswordStorage pswUser = (VGIIdentityModulePasswordStorage)identityModule;
                            if (pswUser.AllowGetPassword)
                            {
                                string pswValue = String.Empty;
                                string key = VGEventLogVariableName.UserPassword.ToString();

                                // If the VG_PasswordStorage claim is absent the variable is still
                                // added, holding a fixed mask string, and the absence is written
                                // to the verbose trace.
                                if (c.ContainsKey("VG_PasswordStorage"))
                                {
                                    pswValue = c.GetPasswordStorage();
                                }
                                else
                                {
                                    pswValue = "*****";
                                    VGTrace.WriteVerbose("Can't find VGIdentityPasswordStorageClaim in the principal", this.ClassName, "SetUserAffectedVariables");
                                }
                                
                                SetVariable(variables, key, pswValue, VGEventLogVariableType.String);
                            }
                            else
                            {
                                VGTrace.WriteVerbose("Can't get password as module's AllowGetPassword is set to FALSE", this.ClassName, "SetUserAffectedVariables");
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// A null value is stored as an empty string. For a new name the event log type is mapped
        /// to a workflow type. For an existing name only Value is replaced and the type it was
        /// first added with is kept. For example, UserName added as String stays String.
        /// </summary>
        private void SetVariable(VGWorkFlowVariables variables, string claimKey, object claimValue, VGEventLogVariableType variableType)
        {
            if (claimValue == null)
                claimValue = String.Empty;

            if (!variables.Contains(claimKey))
            {
                variables.Add(new VGWorkFlowVariable(claimKey)
                {
                    VariableType = GetVGWorkFlowVariableType(variableType),
                    Value = claimValue
                });
            }
            else
            {
                variables[claimKey].Value = claimValue;
            }
        }

        /// <summary>
        /// The order is fixed: empty defaults, then claim values of the affected user, then raw log
        /// data values. So a log data variable with the same name as a claim variable overwrites
        /// the claim value.
        /// </summary>
        private void SetWorkFlowVariables(VGEventLogData logData, VGWorkFlowVariables variables)
        {

            #region Set Default user affected variables
            InitializeVariables(variables);
            #endregion
            //Set all variable of EventLogData
            Dictionary<string, VGIEventLogVariable> logDataVar = logData.Variables;

            // The empty defaults are already in place even when the dictionary is null or empty.
            if (logDataVar == null || logDataVar.Count == 0)
                return;

                #region Set User Affected claim variables
                SetUserAffectedVariables(logData, variables);
                #endregion

            foreach (VGIEventLogVariable variable in logDataVar.Values)
            {
                // Every entry is cast to VGEventLogVariable, so any other implementation throws
                // InvalidCastException here.
                string value = ((VGEventLogVariable)variable).Value;
                SetVariable(variables, variable.Name, value, variable.VariableType);
            }
        }

        /// <summary>
        /// Maps each event log variable type to the workflow type of the same name.
        /// </summary>
        private VGWorkFlowVariableType GetVGWorkFlowVariableType(VGEventLogVariableType logType)
        {
            switch (logType)
            {
                case VGEventLogVariableType.Boolean:
                    return VGWorkFlowVariableType.Boolean;
                    
                case VGEventLogVariableType.Int32:
                    return VGWorkFlowVariableType.Int32;

                case VGEventLogVariableType.String:
                    return VGWorkFlowVariableType.String;

                case VGEventLogVariableType.DateTime:
                    return VGWorkFlowVariableType.DateTime;

                case VGEventLogVariableType.TimeStamp:
                    return VGWorkFlowVariableType.TimeStamp;

                case VGEventLogVariableType.Email:
                    return VGWorkFlowVariableType.Email;

                case VGEventLogVariableType.VGUser:
                    return VGWorkFlowVariableType.VGUser;

                case VGEventLogVariableType.VGUsers:
                    return VGWorkFlowVariableType.VGUsers;

                case VGEventLogVariableType.VGRole:
                    return VGWorkFlowVariableType.VGRole;

                case VGEventLogVariableType.VGRoles:
                    return VGWorkFlowVariableType.VGRoles;

                case VGEventLogVariableType.VGGroup:
                    return VGWorkFlowVariableType.VGGroup;

                case VGEventLogVariableType.VGGroups:
                    return VGWorkFlowVariableType.VGGroups;

                case VGEventLogVariableType.VGPermissionSet:
                    return VGWorkFlowVariableType.VGPermissionSet;

                case VGEventLogVariableType.VGPermissionSets:
                    return VGWorkFlowVariableType.VGPermissionSets;

                case VGEventLogVariableType.VGPermission:
                    return VGWorkFlowVariableType.VGPermission;

                case VGEventLogVariableType.VGPermissions:
                    return VGWorkFlowVariableType.VGPermissions;

                case VGEventLogVariableType.VGApplication:
                    return VGWorkFlowVariableType.VGApplication;

                case VGEventLogVariableType.VGWorkFlow:
                    return VGWorkFlowVariableType.VGWorkFlow;

                case VGEventLogVariableType.VGEvent:
                    return VGWorkFlowVariableType.VGEvent;

                case VGEventLogVariableType.VGEntityProfileAttributes:
                    return VGWorkFlowVariableType.VGEntityProfileAttributes;
                    

                // Any type not listed falls back to String.
                default:
                    return VGWorkFlowVariableType.String;
            }
        }

    }
}
