using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Principal;
using System.Text;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.MFA.Action;
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using Talmerex.VisualGuard.Security.MFA;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Class VGMFAInstance.
    /// </summary>
    public class VGMFAInstance : VGIMembershipInstance
    {
        #region Properties

        /// <summary>
        /// Gets the class name.
        /// </summary>
        /// <value>The class name.</value>
        private string ClassName { get { return "VGMFAInstance"; } }

        /// <summary>
        /// Runtime of the VisualGuard.
        /// </summary>
        private VGSecurityRuntime __runtime;

        /// <summary>
        /// Gets the runtime.
        /// </summary>
        /// <value>The runtime.</value>
        public VGSecurityRuntime Runtime
        {
            get
            {
                return __runtime;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VGMFAInstance"/> class.
        /// </summary>
        /// <param name="runtime">The runtime.</param>
        internal VGMFAInstance(VGSecurityRuntime runtime)
        {
            this.__runtime = runtime;
        }

        #endregion

        #region Method activate MFA

        /// <summary>
        /// Activate MFA for the specified user.
        /// </summary>
        /// <param name="user">The user.</param>
        public void ActiveMFA(VGMembershipUser user)
        {
            // Check for null references
            VGArgumentValidation.CheckForNullReference(user, "user");

            // Activate the MFA for this user
            this.SetMFAUpdate(user.RepositoryId, true, null, null);
        }

        /// <summary>
        /// Activate MFA for the current user.
        /// </summary>
        public void ActiveMFA()
        {
            // Principal object
            VGIPrincipal currentPrincipal = this.Runtime.Principal;

            // Activate the MFA for the current user.
            this.ActiveMFA(currentPrincipal);
        }

        /// <summary>
        /// Activate MFA for the specified user identity.
        /// </summary>
        /// <param name="principal">The Principal object.</param>
        public void ActiveMFA(VGIPrincipal principal)
        {
            // Check for null references
            VGArgumentValidation.CheckForNullReference(principal, "user");

            // Activate the MFA for this user
            this.SetMFAUpdate(principal.RepositoryId, true, null, null);
        }
        #endregion

        #region Method set email address

        /// <summary>
        /// Set email address and send validation for the specified user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="email">The email address.</param>
        public void SetEmail(VGMembershipUser user, string email)
        {
            // Check for null references
            VGArgumentValidation.CheckForNullReference(user, "user");
            VGArgumentValidation.CheckForEmptyString(email, "email");

            // Set the email for this user
            this.SetMFAUpdate(user.RepositoryId, null, email, null);
        }

        /// <summary>
        /// Set email address and send validation for the current user.
        /// </summary>
        /// <param name="email">The email address.</param>
        public void SetEmail( string email)
        {
            // Principal object
            VGIPrincipal currentPrincipal = this.Runtime.Principal;

            // Set the email for the current user.
            this.SetEmail(currentPrincipal, email);
        }

        /// <summary>
        /// Set email address and send validation for the specified user.
        /// </summary>
        /// <param name="principal">The Principal object.</param>
        /// <param name="email">The email address.</param>
        public void SetEmail(VGIPrincipal principal, string email)
        {
            // Check for null references
            VGArgumentValidation.CheckForNullReference(principal, "principal");
            VGArgumentValidation.CheckForEmptyString(email, "email");

            // Set the email for this user
            this.SetMFAUpdate(principal.RepositoryId, null, email, null);
        }

        #endregion

        #region Method set mobile phone

        /// <summary>
        /// Set mobile phone and send validation for the specified user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="mobilePhone">The mobile phone.</param>
        public void SetMobilePhone(VGMembershipUser user, string mobilePhone)
        {
            // Check for null references
            VGArgumentValidation.CheckForNullReference(user, "user");
            VGArgumentValidation.CheckForEmptyString(mobilePhone, "email");

            // Set the mobile phone for this user
            this.SetMFAUpdate(user.RepositoryId, null, null, mobilePhone);
        }

        /// <summary>
        /// Set mobile phone and send validation for the current user.
        /// </summary>
        /// <param name="mobilePhone">The mobile phone.</param>
        public void SetMobilePhone(string mobilePhone)
        {
            // Principal object
            VGIPrincipal currentPrincipal = this.Runtime.Principal;

            // Set the mobile phone for the current user.
            this.SetMobilePhone(currentPrincipal, mobilePhone);
        }

        /// <summary>
        /// Set mobile phone and send validation for the specified user.
        /// </summary>
        /// <param name="principal">The Principal object.</param>
        /// <param name="mobilePhone">The mobile phone.</param>
        public void SetMobilePhone(VGIPrincipal principal, string mobilePhone)
        {
            // Check for null references
            VGArgumentValidation.CheckForNullReference(principal, "principal");
            VGArgumentValidation.CheckForEmptyString(mobilePhone, "email");

            // Set the mobile phone for this user
            this.SetMFAUpdate(principal.RepositoryId, null, null, mobilePhone);
        }
        #endregion

        #region Method set actif, mail and mobile phone bridge.

        /// <summary>
        /// Set MFA configuration for the specified user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="actived">The value.</param>
        /// <param name="email">The email address.</param>
        /// <param name="mobilePhone">The mobile phone.</param>
        public void SetMFAUpdate(VGMembershipUser user, bool? actived, string email, string mobilePhone)
        {
            // Check for null references
            VGArgumentValidation.CheckForNullReference(user, "principal");

            // Bridge.
            this.SetMFAUpdate(user.RepositoryId, actived, email, mobilePhone);
        }

        /// <summary>
        /// Set MFA configuration for the current user.
        /// </summary>
        /// <param name="actived">The value.</param>
        /// <param name="email">The email address.</param>
        /// <param name="mobilePhone">The mobile phone.</param>
        public void SetMFAUpdate(bool? actived, string email, string mobilePhone)
        {
            // Acts on the runtime's current principal; its null check happens in the overload
            // called below.
            VGIPrincipal currentPrincipal = this.__runtime.Principal;

            this.SetMFAUpdate(currentPrincipal, actived, email, mobilePhone);
        }

        /// <summary>
        /// Set MFA configuration for the specified user.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="actived">The value.</param>
        /// <param name="email">The email address.</param>
        /// <param name="mobilePhone">The mobile phone.</param>
        public void SetMFAUpdate(VGIPrincipal principal, bool? actived, string email, string mobilePhone)
        {
            // Check for null references
            VGArgumentValidation.CheckForNullReference(principal, "principal");

            // Bridge.
            this.SetMFAUpdate(principal.RepositoryId, actived, email, mobilePhone);
        }

        /// <summary>
        /// Set MFA configuration for the specified user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="actived">The value.</param>
        /// <param name="email">The email address.</param>
        /// <param name="mobilePhone">The mobile phone.</param>
        private void SetMFAUpdate(string userId, bool? actived, string email, string mobilePhone)
        {
            // Check for null references
            VGArgumentValidation.CheckForEmptyString(userId, "userId");

            // Only non-null arguments are added to the action, so a call can change one setting
            // without sending the others. An empty string is not null and is still sent.
            VGCraftCustomAction<VGCraftCustomActionUser> customAction = new VGCraftCustomAction<VGCraftCustomActionUser>(VGCraftCustomActionUser.MFASetUpdate);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetUserId(userId));

            // Add null value
            if (actived.HasValue)
            {
                // Sent only when the caller gave a value; null leaves the flag out of the request
                // entirely.
                customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetBool(actived.Value));
            }

            // Add null value
            if (email != null)
            {
                // An empty email can reach this point only through the public overloads that take
                // an explicit email, because SetEmail rejects it first.
                customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEmail(email));
            }

            // Add null value
            if (mobilePhone != null)
            {
                customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetMobilePhone(mobilePhone));
            }

            // All public overloads end here, each with a checked user id.
            VGICraftCustomAction<VGCraftCustomActionUser> customActionReturn = __runtime.CraftSystem.MakeCustomActionUser(customAction);
        }
        #endregion

        #region Method dealing with the license

        /// <summary>
        /// Sends the current MFA license to the server again and refreshes it.
        /// </summary>
        /// <exception cref="VGInvalidSerialNumberException">Invalid license</exception>
        public VGMFALicense RefreshLicense()
        {
            // Resends the runtime's current MFA licence, whatever its status.
            return this.UpdateMFALicense(this.Runtime.MFALicence);
        }

        /// <summary>
        /// Set and save the MFA license.
        /// </summary>
        /// <param name="serialNumber">Valid license serial number.</param>
        /// <returns>Returns activated MFA license.</returns>
        /// <exception cref="VGInvalidSerialNumberException">
        /// Invalid license.
        /// </exception>
        public VGMFALicense SetMFALicense(string serialNumber)
        {
            // The new license starts with whatever status its constructor gives it, and
            // SetMFALicense then requires New.
            return this.SetMFALicense(new VGMFALicense(serialNumber));            
        }

        /// <summary>
        /// Save the MFA license.
        /// </summary>
        /// <param name="license">A valid license.</param>
        /// <returns>Return Security license.</returns>
        /// <exception cref="VGInvalidSerialNumberException">
        /// Invalid license.
        /// </exception>
        public VGMFALicense SetMFALicense( VGMFALicense license)
        {
            //Check the null reference.
            VGArgumentValidation.CheckForNullReference(license, "license");

            // Check for license activation...
            if (license.Status != VGMFALicense.VGMFALicenseStatus.New)
            {
                throw new VGInvalidSerialNumberException("The MFA license don't have the status new !");
            }
            return this.UpdateMFALicense(license);
        }
        #endregion

        #region Dealing with enrollment information for later use.
        /// <summary>
        /// Cancels the enrollment information.
        /// </summary>
        /// <param name="requestId">The request identifier.</param>
        public void CancelEnrollment(Guid requestId)
        {
            //Check the null reference
            VGArgumentValidation.CheckForEmptyGuid(requestId, "requestId");

            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.CancelEnrollmentInformation);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(requestId));

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
        }

        /// <summary>
        /// Gets the enrollment information.
        /// </summary>
        /// <param name="requestId">The request identifier.</param>
        /// <returns>VGMFAEnrollmentData.</returns>
        public VGMFAEnrollmentData GetEnrollmentInformation(Guid requestId)
        {
            //Check the null reference
            VGArgumentValidation.CheckForEmptyGuid(requestId, "requestId");

            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.GetEnrollmentInformation);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(requestId));

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            VGMFAEnrollmentTransientDataInformation enrollmentInformation = customActionReturn.ParamsReturn.Get<VGMFAEnrollmentTransientDataInformation>(VGCraftFinderParamType.VGMFAEnrollmentTransientInformation);

            // No enrollment for this request id gives null rather than an empty data object.
            if (enrollmentInformation == null)
                return null;

            VGMFAEnrollmentData returnData = new VGMFAEnrollmentData(enrollmentInformation);

            return returnData;
        }
        #endregion

        #region Validation of email address for a user that is not validated

        /// <summary>
        /// Sends the email verification.
        /// </summary>
        /// <param name="enrollmentRequest">The enrollment request.</param>
        /// <returns>VGMFAEnrollmentResponse.</returns>
        public VGMFAEnrollmentResponse SendEmailVerification(VGMFAEnrollmentRequest enrollmentRequest)
        {
            //Check the null reference
            VGArgumentValidation.CheckForNullReference(enrollmentRequest, "enrollmentRequest");
            VGArgumentValidation.CheckForEmptyGuid(enrollmentRequest.RequestId, "RequestId");
            VGArgumentValidation.CheckForEmptyString(enrollmentRequest.Destination, "Destination");

            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.SendMFAVerification);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(enrollmentRequest.RequestId));
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEmail(enrollmentRequest.Destination));
            // Email mode with the destination sent as an email tells this apart from SMS
            // verification, which uses the same action.
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetMFATransportMode(VGMFATransportMode.Email));

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            VGMFAEnrollmentResponse enrollmentResponse = customActionReturn.ParamsReturn.Get<VGMFAEnrollmentResponse>(VGCraftFinderParamType.VGMFAEnrollmentResponse);

            return enrollmentResponse;
        }

        /// <summary>
        /// Validates the email.
        /// </summary>
        /// <param name="enrollmentRequest">The enrollment request.</param>
        /// <returns>VGMFAEnrollmentResponse.</returns>
        public VGMFAEnrollmentResponse ValidateEmail(VGMFAEnrollmentRequest enrollmentRequest)
        {
            //Check the null reference
            VGArgumentValidation.CheckForNullReference(enrollmentRequest, "enrollmentRequest");
            VGArgumentValidation.CheckForEmptyGuid(enrollmentRequest.RequestId, "RequestId");
            VGArgumentValidation.CheckForEmptyString(enrollmentRequest.SecureCode, "SecureCode");

            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.ValidateMFAVerification);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(enrollmentRequest.RequestId));
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetSecureCode(enrollmentRequest.SecureCode));
            // Validation uses the same action for every channel; the transport mode selects email.
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetMFATransportMode(VGMFATransportMode.Email));

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            VGMFAEnrollmentResponse enrollmentResponse = customActionReturn.ParamsReturn.Get<VGMFAEnrollmentResponse>(VGCraftFinderParamType.VGMFAEnrollmentResponse);

            return enrollmentResponse;
        }

        #endregion

        #region Validation of mobile phone for a user that is not validated

        /// <summary>
        /// Sends the mobile number verification.
        /// </summary>
        /// <param name="enrollmentRequest">The enrollment request.</param>
        /// <returns>VGMFAEnrollmentResponse.</returns>
        public VGMFAEnrollmentResponse SendMobileNumberVerification(VGMFAEnrollmentRequest enrollmentRequest)
        {
            //Check the null reference
            VGArgumentValidation.CheckForNullReference(enrollmentRequest, "enrollmentRequest");
            VGArgumentValidation.CheckForEmptyGuid(enrollmentRequest.RequestId, "RequestId");
            VGArgumentValidation.CheckForEmptyString(enrollmentRequest.Destination, "Destination");

            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.SendMFAVerification);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(enrollmentRequest.RequestId));
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetMobilePhone(enrollmentRequest.Destination));
            // Same action as email verification; the destination is sent as a mobile number with
            // SMS mode.
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetMFATransportMode(VGMFATransportMode.SMS));

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            VGMFAEnrollmentResponse enrollmentResponse = customActionReturn.ParamsReturn.Get<VGMFAEnrollmentResponse>(VGCraftFinderParamType.VGMFAEnrollmentResponse);

            return enrollmentResponse;
        }

        /// <summary>
        /// Validates the mobile number.
        /// </summary>
        /// <param name="enrollmentRequest">The enrollment request.</param>
        /// <returns>VGMFAEnrollmentResponse.</returns>
        public VGMFAEnrollmentResponse ValidateMobileNumber(VGMFAEnrollmentRequest enrollmentRequest)
        {
            //Check the null reference
            VGArgumentValidation.CheckForNullReference(enrollmentRequest, "enrollmentRequest");
            VGArgumentValidation.CheckForEmptyGuid(enrollmentRequest.RequestId, "RequestId");
            VGArgumentValidation.CheckForEmptyString(enrollmentRequest.SecureCode, "SecureCode");

            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.ValidateMFAVerification);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(enrollmentRequest.RequestId));
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetSecureCode(enrollmentRequest.SecureCode));
            // SMS mode makes the server check the code against the mobile verification.
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetMFATransportMode(VGMFATransportMode.SMS));

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            VGMFAEnrollmentResponse enrollmentResponse = customActionReturn.ParamsReturn.Get<VGMFAEnrollmentResponse>(VGCraftFinderParamType.VGMFAEnrollmentResponse);

            return enrollmentResponse;
        }
        #endregion

        #region Dealing with enrollment properties for later use.

        /// <summary>
        /// Sets the enrollment property by requestId of the MFA Enrollment.
        /// </summary>
        /// <param name="requestId">The request identifier of the MFA Enrollment.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyValue">The property value.</param>
        /// <returns>Returns enrollment information if found, if not returns null.</returns>
        public VGMFAEnrollmentData SetEnrollmentProperty(Guid requestId, string propertyName, string propertyValue)
        {
            //Check the null reference
            VGArgumentValidation.CheckForEmptyGuid(requestId, "requestId");
            // Empty names and values are rejected before the call; a value cannot be cleared this
            // way.
            VGArgumentValidation.CheckForEmptyString(propertyName, "propertyName");
            VGArgumentValidation.CheckForEmptyString(propertyValue, "propertyValue");

            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.SetEnrollmentProperties);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(requestId));
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetPropertyName(propertyName));
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetPropertyValue(propertyValue));

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            VGMFAEnrollmentTransientDataInformation enrollmentInformation = customActionReturn.ParamsReturn.Get<VGMFAEnrollmentTransientDataInformation>(VGCraftFinderParamType.VGMFAEnrollmentTransientInformation);

            // Null means no enrollment was found for the request id, and it is returned as null.
            if(enrollmentInformation != null)
            {
                VGMFAEnrollmentData data = new VGMFAEnrollmentData(enrollmentInformation);
                return data;
            }

            return null;
        }

        /// <summary>
        /// Gets the enrollment properties by requestId of the MFA Enrollment.
        /// </summary>
        /// <param name="requestId">The request identifier of the MFA Enrollment.</param>
        /// <returns>Dictionary{System.StringSystem.String}.</returns>
        public Dictionary<string, string> GetEnrollmentProperties(Guid requestId)
        {
            //Check the null reference
            VGArgumentValidation.CheckForEmptyGuid(requestId, "requestId");

            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.GetEnrollmentProperties);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(requestId));

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            Dictionary<string, string> enrollmentProperties = customActionReturn.ParamsReturn.Get<Dictionary<string, string>>(VGCraftFinderParamType.Properties);

            return enrollmentProperties;
        }

        /// <summary>
        /// Gets the enrollment property by requestId of the MFA Enrollment and by the property name.
        /// </summary>
        /// <param name="requestId">The request identifier of the MFA Enrollment.</param>
        /// <param name="propertyName">Name of the property..</param>
        /// <returns>Returns propert value if found, if not returns null.</returns>
        public string GetEnrollmentProperty(Guid requestId, string propertyName)
        {
            //Check the null reference
            VGArgumentValidation.CheckForEmptyGuid(requestId, "requestId");

            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.GetEnrollmentProperties);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(requestId));

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            Dictionary<string, string> enrollmentProperties = customActionReturn.ParamsReturn.Get<Dictionary<string, string>>(VGCraftFinderParamType.Properties);

            // Returns null when the property is absent. Lookup uses the comparer of the dictionary
            // returned by the server.
            if(enrollmentProperties != null && propertyName != null && enrollmentProperties.ContainsKey(propertyName))
            {
                return enrollmentProperties[propertyName];
            }

            return null;
        }
        #endregion

        #region Clear authentication requests associated with the specified RepositoryId

        /// <summary>
        /// Clears the authentication request associated with the condition
        /// </summary>
        public void ClearAuthenticationRequest()
        {
            // No parameters are sent; which requests are cleared is decided by the server.
            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.ClearAuthenticationRequest);
            
            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
        }

        #endregion

        #region Utility methods

        /// <summary>
        /// Update the license on server.
        /// </summary>
        /// <param name="license">
        /// The license serial number.
        /// </param>
        /// <returns>
        /// Return returned license.
        /// </returns>
        /// <exception cref="VGInvalidSerialNumberException">
        /// Invalid license.
        /// </exception>
        private VGMFALicense UpdateMFALicense(VGMFALicense license)
        {            
            // Check the null reference
            VGArgumentValidation.CheckForNullReference(license, "license");            

            //Create the license...
            VGCraftCustomAction<VGCraftCustomActionType> customAction = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.UpdateMFALicence);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetString(license.SerialNumber));

            //Call the custom action on the server.
            VGICraftCustomAction<VGCraftCustomActionType> customActionServerReturn = __runtime.CraftSystem.MakeCustomAction(customAction);

            // The server must return the repository object. Without it the cache cannot be
            // refreshed, so this throws rather than returning a stale license.
            if (!customActionServerReturn.ParamsReturn.HasParam(VGCraftFinderParamType.VGEntityInformation))
            {
                throw new InvalidOperationException("The return value doesn't contain the repository object.");
            }

            //Clear cache.
            object repositoryObject = customActionServerReturn.ParamsReturn.Get<object>(VGCraftFinderParamType.VGEntityInformation);
            // A value of any other type is rejected before the cast, so the cache never receives
            // an object of the wrong type.
            if (!(repositoryObject is VGIRepositoryInformation))
            {
                throw new InvalidOperationException("The return value is not repository information.");
            }
            VGIRepositoryInformation repository = (VGIRepositoryInformation)repositoryObject;

            // Set the repository to the cache.
            this.__runtime.Cache.Repository = repository;

            // Clear the runtime cache.
            __runtime.CleanUpApi(false);

            // Reset Consume license
            this.__runtime.Administration.AdministrationInternal.ResetSecurity();

            // The license returned is the one inside the repository the server sent back, not the
            // argument passed in.
            return repository.MFALicense;
        }

        /// <summary>
        /// Gets the MFA policy..
        /// </summary>
        /// <param name="mfaPolicyId">The MFA policy identifier.</param>
        /// <returns>VGIMFAPolicyInformation.</returns>
        private VGIMFAPolicyInformation GetPolicy(Guid mfaPolicyId)
        {
            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.GetMFAPolicy);

            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(mfaPolicyId));

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            VGIMFAPolicyInformation mfaPolicy = customActionReturn.ParamsReturn.Get<VGIMFAPolicyInformation>(VGCraftFinderParamType.VGMFAPolicy);

            return mfaPolicy;
        }

        /// <summary>
        /// Gets the repository policy.
        /// </summary>
        /// <returns>VGMFARepositoryPolicy.</returns>
        /// <exception cref="VGInvalidOperationException">Invalid cast to VGMFAPolicyRepositoryInformation</exception>
        public VGMFARepositoryPolicy GetRepositoryPolicy()
        {
            // Guid.Empty selects the repository-wide policy. GetApplicationPolicy passes an
            // application id instead.
            VGIMFAPolicyInformation policyInformation = this.GetPolicy(Guid.Empty);

            if (policyInformation != null)
            {
                // A policy of the wrong type throws. Null means none was found and gives a trace
                // entry and a null result instead.
                if(!(policyInformation is VGMFAPolicyRepositoryInformation))
                {
                    throw new VGInvalidOperationException("Invalid cast to VGMFAPolicyRepositoryInformation");
                }

                VGMFAPolicyRepositoryInformation info = policyInformation as VGMFAPolicyRepositoryInformation;

                VGMFARepositoryPolicy repPolicy = new VGMFARepositoryPolicy(info);

                return repPolicy;
            }

            VGTrace.WriteVerbose("Could not find MFA Repository Policy", ClassName, "GetRepositoryPolicy");

            return null;
        }

        /// <summary>
        /// Gets the application policy.
        /// </summary>
        /// <param name="application">The application.</param>
        /// <returns>VGMFAApplicationPolicy.</returns>
        /// <exception cref="VGInvalidOperationException">Invalid cast to VGMFAPolicyApplicationInformation</exception>
        public VGMFAApplicationPolicy GetApplicationPolicy(VGApplication application)
        {
            //Check for null reference.
            VGArgumentValidation.CheckForNullReference(application, "application");

            VGIMFAPolicyInformation policyInformation = this.GetPolicy(application.Id);

            if (policyInformation != null)
            {
                // Same rule as the repository policy: a wrong type throws, and a missing policy
                // returns null.
                if (!(policyInformation is VGMFAPolicyApplicationInformation))
                {
                    throw new VGInvalidOperationException("Invalid cast to VGMFAPolicyApplicationInformation");
                }

                VGMFAPolicyApplicationInformation info = policyInformation as VGMFAPolicyApplicationInformation;

                VGMFAApplicationPolicy appPolicy = new VGMFAApplicationPolicy(info);

                return appPolicy;
            }

            VGTrace.WriteVerbose($"Could not find MFA Application Policy by id: {application.Id}", ClassName, "GetApplicationPolicy");

            return null;
        }

        /// <summary>
        /// Updates the policy on server side.
        /// </summary>
        /// <param name="mfaPolicy">The MFA policy.</param>
        /// <exception cref="VGInvalidOperationException">VGMFAInstance.UpdatePolicy -> Invalid MFA Policy type found.</exception>
        public void UpdatePolicy(VGIMFAPolicy mfaPolicy)
        {
            VGArgumentValidation.CheckForNullReference(mfaPolicy, "mfaPolicy");

            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.UpdateMFAPolicy);

            // Only the two known policy types are sent, each with its pending "before saving"
            // state. Any other type throws before any server call.
            if (mfaPolicy is VGMFARepositoryPolicy)
            {
                VGMFARepositoryPolicy localPolicy = mfaPolicy as VGMFARepositoryPolicy;

                customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetMFAPolicy(localPolicy.RepositoryPolicyBeforeSaving));
            }
            else if (mfaPolicy is VGMFAApplicationPolicy)
            {
                VGMFAApplicationPolicy localPolicy = mfaPolicy as VGMFAApplicationPolicy;

                customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetMFAPolicy(localPolicy.ApplicationPolicyBeforeSaving));
            }
            else
            {
                throw new VGInvalidOperationException("VGMFAInstance.UpdatePolicy -> Invalid MFA Policy type found.");
            }

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
        }

        /// <summary>
        /// Enrolls user to authenticator by bytes.
        /// </summary>
        /// <param name="enrollmentRequest">The enrollment request.</param>
        /// <param name="authenticatorOTPProvider">The authenticator otp provider.</param>
        /// <returns>Returns the QR code image bytes of the OTP authenticator.</returns>
        /// <exception cref="VGInvalidOperationException">
        /// Invalid Authenticator Provider.
        /// or
        /// Invalid authenticator OTP information data. RequestId: {c.RequestId}
        /// </exception>
        private byte[] EnrollUserToAuthenticatorByBytes(VGMFAEnrollmentRequest enrollmentRequest, VGOTPAuthenticatorProvider authenticatorOTPProvider)
        {
            //Check the null reference
            VGArgumentValidation.CheckForNullReference(enrollmentRequest, "enrollmentRequest");
            VGArgumentValidation.CheckForEmptyGuid(enrollmentRequest.RequestId, "RequestId");

            // This uses the same server action as the email and SMS verification, told apart only
            // by the transport mode. No Destination is needed or checked here.
            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.SendMFAVerification);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(enrollmentRequest.RequestId));

            // Microsoft is the only provider handled; every other value throws before any server
            // call.
            switch(authenticatorOTPProvider)
            {
                case VGOTPAuthenticatorProvider.Microsoft:
                    {
                        customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetMFATransportMode(VGMFATransportMode.MicrosoftAuthenticator));

                    }
                    break;

                default:
                    {
                        throw new VGInvalidOperationException("Invalid Authenticator Provider.");
                    }
            }

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            VGMFAEnrollmentResponse enrollmentResponse = customActionReturn.ParamsReturn.Get<VGMFAEnrollmentResponse>(VGCraftFinderParamType.VGMFAEnrollmentResponse);

            VGAuthenticatorOTPInformation authenticationInformation = null;

            // A missing response or missing response data gives null and a trace entry. Data of
            // the wrong type throws instead.
            if(enrollmentResponse == null)
            {
                VGTrace.WriteVerbose("VGMFAEnrollmentResponse response is NULL", ClassName, "EnrollUserToAuthenticatorByBytes");
                return null;
            }

            if(enrollmentResponse.EnrollmentResponseData == null)
            {
                VGTrace.WriteVerbose($"EnrollmentResponseData is NULL for RequestId: {enrollmentResponse.RequestId}", ClassName, "EnrollUserToAuthenticatorByBytes");
                return null;
            }
            else
            {
                if(!(enrollmentResponse.EnrollmentResponseData is VGAuthenticatorOTPInformation))
                {
                    throw new VGInvalidOperationException($"Invalid authenticator OTP information data. RequestId: {enrollmentResponse.RequestId}");
                }

                authenticationInformation = enrollmentResponse.EnrollmentResponseData as VGAuthenticatorOTPInformation;

                //Generate the QR code...
                customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.GenerateQRCode);
                customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetAuthenticatorOTPInformation(authenticationInformation));

                //Call the custom action on the server.
                customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
                byte[] bitmap = customActionReturn.ParamsReturn.Get<byte[]>(VGCraftFinderParamType.Bitmap);
                return bitmap;
            }
        }

        /// <summary>
        /// Enrolls a user to microsoft authenticator, by getting the QR code as a byte array.
        /// </summary>
        /// <param name="enrollmentRequest">The enrollment request.</param>
        /// <returns>The QR code image bytes of the OTP authenticator.</returns>
        public byte[] EnrollUserToMicrosoftAuthenticatorByBytes(VGMFAEnrollmentRequest enrollmentRequest)
        {
            return this.EnrollUserToAuthenticatorByBytes(enrollmentRequest, VGOTPAuthenticatorProvider.Microsoft);
        }

        /// <summary>
        /// Enrolls a user to microsoft authenticator, by getting the QR code as a bitmap.
        /// </summary>
        /// <param name="enrollmentRequest">The enrollment request.</param>
        /// <returns>A system drawing Bitmap of the OTP authenticator.</returns>
        public Bitmap EnrollUserToMicrosoftAuthenticatorByImage(VGMFAEnrollmentRequest enrollmentRequest)
        {
            byte[] blob = this.EnrollUserToMicrosoftAuthenticatorByBytes(enrollmentRequest);

            // Null from the byte call passes through as null rather than failing inside image
            // decoding.
            if (blob == null)
                return null;

            return ByteToImage(blob);
        }

        /// <summary>
        /// Byte to image
        /// </summary>
        /// <param name="blob">The image bytes.</param>
        /// <returns>The resized bitmap.</returns>
        private Bitmap ByteToImage(byte[] blob)
        {
            using (MemoryStream mStream = new MemoryStream())
            {
                byte[] pData = blob;
                mStream.Write(pData, 0, Convert.ToInt32(pData.Length));
                // A Bitmap built from a stream needs that stream open for its lifetime. The
                // 200x200 copy below is made while the stream is still open, so it stays usable
                // after the stream is disposed.
                Bitmap bm = new Bitmap(mStream, false);

                // The result is always 200x200, whatever size the server image has. The
                // intermediate bitmap is not returned.
                Bitmap resizedImage = new Bitmap(bm, 200, 200); // set your picture size
                bm.Dispose();

                return resizedImage;
            }
        }

        /// <summary>
        /// Validates the verification code on the authenticator provider.
        /// </summary>
        /// <param name="enrollmentRequest">The enrollment request.</param>
        /// <param name="authenticatorProvider">The authenticator provider.</param>
        /// <returns>VGMFAEnrollmentResponse.</returns>
        /// <exception cref="VGInvalidOperationException">Unsupported authenticator provider found.</exception>
        public VGMFAEnrollmentResponse ValidateOTPAuthenticator(VGMFAEnrollmentRequest enrollmentRequest, VGOTPAuthenticatorProvider authenticatorProvider)
        {
            //Check the null reference
            VGArgumentValidation.CheckForNullReference(enrollmentRequest, "enrollmentRequest");
            VGArgumentValidation.CheckForEmptyGuid(enrollmentRequest.RequestId, "RequestId");
            VGArgumentValidation.CheckForEmptyString(enrollmentRequest.SecureCode, "SecureCode");

            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.ValidateMFAVerification);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(enrollmentRequest.RequestId));
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetSecureCode(enrollmentRequest.SecureCode));

            // Only Microsoft is accepted, matching the enrollment path; other providers throw
            // before any server call.
            switch(authenticatorProvider)
            {
                case VGOTPAuthenticatorProvider.Microsoft:
                    {
                        customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetMFATransportMode(VGMFATransportMode.MicrosoftAuthenticator));
                    }
                    break;

                default:
                    {
                        throw new VGInvalidOperationException("Unsupported authenticator provider found.");
                    }
            }

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            VGMFAEnrollmentResponse enrollmentResponse = customActionReturn.ParamsReturn.Get<VGMFAEnrollmentResponse>(VGCraftFinderParamType.VGMFAEnrollmentResponse);

            return enrollmentResponse;
        }

        /// <summary>
        /// Resets user enrollment validation.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="mode">The mode.</param>
        /// <exception cref="VGInvalidOperationException">Invalid transport mode to reset enrollment.</exception>
        public void ResetEnrollment(VGMembershipUser user, VGMFATransportMode mode)
        {
            // Check for null references
            VGArgumentValidation.CheckForNullReference(user, "user");

            // None names no channel to reset, so it is rejected before any server call.
            if (mode == VGMFATransportMode.None)
            {
                throw new VGInvalidOperationException("Invalid transport mode to reset enrollment.");
            }

            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.ResetEnrollment);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetUserId(user.RepositoryId));
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetMFATransportMode(mode));

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            // The server returns the updated principal, and the caller's user object is refreshed
            // from it so that it reflects the reset.
            VGCraftPrincipal principal = customActionReturn.ParamsReturn.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGCraftPrincipal);

            //refresh principal.
            user.Refresh(principal);
        }

        /// <summary>
        /// Gets the mfa availables.
        /// </summary>
        /// <returns>Returns a list of MFA Available.</returns>
        public VGMFAAvailableResponse GetMFAAvailables()
        {
            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.GetMFAAvailables);

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            VGMFAAvailableResponse mfaPolicy = customActionReturn.ParamsReturn.Get<VGMFAAvailableResponse>(VGCraftFinderParamType.VGMFAAvailables);

            return mfaPolicy;
        }

        /// <summary>
        /// Gets the mfa availables.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>VGMFAAvailableResponse.</returns>
        public VGMFAAvailableResponse GetMFAAvailables(VGMFAAvailableRequest request)
        {
            //Check the null reference
            VGArgumentValidation.CheckForNullReference(request, "request");

            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.GetMFAAvailables);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetMFAAvailables(request));

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            VGMFAAvailableResponse mfaPolicy = customActionReturn.ParamsReturn.Get<VGMFAAvailableResponse>(VGCraftFinderParamType.VGMFAAvailables);

            return mfaPolicy;
        }

        /// <summary>
        /// Creates the MFA request.
        /// </summary>
        /// <param name="selectedMFA">The selected MFA.</param>
        /// <returns>VGMFAActionRequest.</returns>
        public VGMFAActionRequest CreateMFARequest(VGMFAAvailable selectedMFA)
        {
            //Check the null reference
            VGArgumentValidation.CheckForNullReference(selectedMFA, "selectedMFA");

            // Both modes must be set; None in either one throws before the request is built.
            if(selectedMFA.TransportMode == VGMFATransportMode.None)
            {
                throw new VGInvalidOperationException("Select a valid MFA transport mode.");
            }

            if(selectedMFA.AuthenticationMode == VGMFAAuthMode.None)
            {
                throw new VGInvalidOperationException("Select a valid MFA authentication mode.");
            }

            VGMFAActionRequest request = new VGMFAActionRequest(selectedMFA.RequestId, selectedMFA.Id);

            // The constructor may already set an action; it is derived here only when it is still
            // None. Link gives SendLink and OTP gives SendOTP; any other mode leaves None.
            if(request.MFAAction == VGMFAAction.None)
            {
                if(selectedMFA.AuthenticationMode == VGMFAAuthMode.Link)
                {
                    request.MFAAction = VGMFAAction.SendLink;
                }
                if(selectedMFA.AuthenticationMode == VGMFAAuthMode.OTP)
                {
                    request.MFAAction = VGMFAAction.SendOTP;
                }
            }            

            return request;
        }

        /// <summary>
        /// Validates the operation.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Returns the action response.</returns>
        public VGMFAActionResponse ValidateOperation(VGMFAActionRequest request)
        {
            //Check the null reference
            VGArgumentValidation.CheckForNullReference(request, "request");

            VGCraftCustomAction<VGCraftCustomActionMFA> customAction = new VGCraftCustomAction<VGCraftCustomActionMFA>(VGCraftCustomActionMFA.ValidateMFAOperation);
            customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetValidateOperation(request));

            VGICraftCustomAction<VGCraftCustomActionMFA> customActionReturn = __runtime.CraftSystem.MakeCustomActionMFA(customAction);
            VGMFAActionResponse response = customActionReturn.ParamsReturn.Get<VGMFAActionResponse>(VGCraftFinderParamType.VGMFAValidateOperation);

            return response;
        }
        #endregion
    }
}
