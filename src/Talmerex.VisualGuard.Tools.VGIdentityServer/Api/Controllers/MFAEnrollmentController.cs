using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Response;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Exceptions;
using System;
using System.Collections.Generic;
using System.Security.Principal;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers
{
    /// <summary>
    /// MFA Manager for the user.
    /// </summary>
    [Route("api/[controller]")]
    public class MFAEnrollmentController : BaseApiController
    {
        #region MFA Enrollment

        /// <summary>
        /// This function sends verification code for enrolling Mobile Number.
        /// </summary>
        /// <param name="mfaEnrollmentRequest">The Mobile Number request.</param>
        /// <returns>The Mobile Number verification information.</returns>
        /// <exception cref="VGValidationException">VGValidationException occurs when fluentValidation fails. In case of failure, throws VGValidationException with the list of all errors raised in Fluentvalidation.</exception>
        [SwaggerOperation(Summary = "This function generates a verification code and sends an sms to the user with the verification code.", OperationId = "MFAEnrollment.SendMobileNumberVerification", Tags = new[] { "MFAEnrollment" })]
        [HttpPost("SendMobileNumberVerification")]
        [AllowAnonymous]
        public VGMFAEnrollmentInformationResponse SendMobileNumberVerification([FromBody] VGMFAEnrollmentInformationRequest mfaEnrollmentRequest)
        {
            // The names select which validator rules run. They must match the rule names defined
            // for VGMFAEnrollmentInformationRequest, and rules not listed here, such as
            // SecureCodeRule, are skipped for this call.
            var propertiesToValidate = new List<string>
            {
                "RequestIdRule",
                "DestinationRule"
            };
            VGValidationHelper.ValidateAndThrowException(mfaEnrollmentRequest, propertiesToValidate.ToArray());
            // Only the id and destination are passed on. SecureCode stays unset because sending a
            // code does not need one.
            var mfaSendSMSRequest = new VGMFAEnrollmentRequest(mfaEnrollmentRequest.RequestId, mfaEnrollmentRequest.Destination);
            var response = RequestPipe.Runtime.MFA.SendMobileNumberVerification(mfaSendSMSRequest);
            // Status is sent as its string name, so renaming a member of the status type changes
            // what clients receive.
            return new VGMFAEnrollmentInformationResponse(response.RequestId, response.Status.ToString());
        }

        /// <summary>
        /// This function sends verification code for enrolling email.
        /// </summary>
        /// <param name="mfaEnrollmentRequest">The email request.</param>
        /// <returns>The email verification information.</returns>
        /// <exception cref="VGValidationException">VGValidationException occurs when fluentValidation fails. In case of failure, throws VGValidationException with the list of all errors raised in Fluentvalidation.</exception>
        [SwaggerOperation(Summary = "This function generates a verification code and sends an email to the user with the verification code.", OperationId = "MFAEnrollment.SendEmailVerification", Tags = new[] { "MFAEnrollment" })]
        [HttpPost("SendEmailVerification")]
        [AllowAnonymous]
        public VGMFAEnrollmentInformationResponse SendEmailVerification([FromBody] VGMFAEnrollmentInformationRequest mfaEnrollmentRequest)
        {
            // Same rule subset as the SMS endpoint. Any check on whether Destination is a mobile
            // number or an email address happens inside those rules, not here.
            var propertiesToValidate = new List<string>
            {
                "RequestIdRule",
                "DestinationRule"
            };
            VGValidationHelper.ValidateAndThrowException(mfaEnrollmentRequest, propertiesToValidate.ToArray());
            var mfaSendSMSRequest = new VGMFAEnrollmentRequest(mfaEnrollmentRequest.RequestId, mfaEnrollmentRequest.Destination);
            // Apart from this call, the flow is identical to SendMobileNumberVerification. The
            // request variable name does not mean an SMS is sent.
            var response = RequestPipe.Runtime.MFA.SendEmailVerification(mfaSendSMSRequest);
            return new VGMFAEnrollmentInformationResponse(response.RequestId, response.Status.ToString());
        }

        /// <summary>
        /// This method generates an image with a QR code for enrolling in Microsoft Authenticator.
        /// </summary>
        /// <param name="requestId">The request id.</param>
        /// <param name="mfaEnrollmentRequest">The Microsoft Authenticator request.</param>
        /// <returns>The Microsoft Authenticator enrollment response.</returns>
        /// <exception cref="VGValidationException">VGValidationException occurs when fluentValidation fails. In case of failure, throws VGValidationException with the list of all errors raised in Fluentvalidation.</exception>
        [SwaggerOperation(Summary = "This function generates an image with a QR code for enrolling in Microsoft Authenticator.", OperationId = "MFAEnrollment.EnrollUserToMicrosoftAuthenticatorByImage", Tags = new[] { "MFAEnrollment" })]
        [HttpPost("EnrollUserToMicrosoftAuthenticatorByImage")]
        [AllowAnonymous]
        public IActionResult EnrollUserToMicrosoftAuthenticatorByImage([FromQuery(Name = "requestId")] string requestId = "", [FromBody] VGMFAEnrollmentInformationRequest mfaEnrollmentRequest = null)
        {
            List<string> propertiesToValidate = new List<string>();

            // Both branches assign requestIdToEnroll before use. The initial Guid.Empty only
            // satisfies definite assignment.
            Guid requestIdToEnroll = Guid.Empty;
            // Only a null or empty query string falls back to the body. In that case only
            // RequestIdRule runs, because enrolling by QR code needs nothing but the request id.
            if (string.IsNullOrEmpty(requestId))
            {
                propertiesToValidate.Add("RequestIdRule");
                VGValidationHelper.ValidateAndThrowException(mfaEnrollmentRequest, propertiesToValidate.ToArray());
                requestIdToEnroll = mfaEnrollmentRequest.RequestId;
            }
            else
            {
                // A non-empty query requestId takes precedence over the body. The body is then
                // never read or validated, so a client may send both, and only the query value
                // counts. Any text that does not parse as a Guid is rejected here.
                if (!Guid.TryParse(requestId, out requestIdToEnroll))
                {
                    // PropertyName carries the raw query value, for example "requestId:abc", so
                    // the caller can see which input was rejected. Code stays empty because no
                    // rule code applies to this hand-built error.
                    throw new VGValidationException(new VGValidationError()
                    {
                        PropertyName = "requestId:" + requestId.ToString(),
                        ErrorMessage = string.Format("Either requestId is empty or Invalid Guid format"),
                        SeverityType = "Error",
                        Code = string.Empty
                    });
                }
            }

            var mfaEnrollmentRequestObject = new VGMFAEnrollmentRequest(requestIdToEnroll);
            var bytes = RequestPipe.Runtime.MFA.EnrollUserToMicrosoftAuthenticatorByBytes(mfaEnrollmentRequestObject);
            // The same runtime call as the bytes endpoint. Only the response differs: here the
            // bytes are sent as a file body with an image/jpeg content type, not serialized as
            // data.
            return File(bytes, "image/jpeg");
        }


        /// <summary>
        /// This method generates an image bytes with a QR code for enrolling in Microsoft Authenticator.
        /// </summary>
        /// <param name="requestId">The request id.</param>
        /// <param name="mfaEnrollmentRequest">The Microsoft Authenticator request.</param>
        /// <returns>The Microsoft Authenticator enrollment response.</returns>
        /// <exception cref="VGValidationException">VGValidationException occurs when fluentValidation fails. In case of failure, throws VGValidationException with the list of all errors raised in Fluentvalidation.</exception>
        [SwaggerOperation(Summary = "This function generates an image bytes with a QR code for enrolling in Microsoft Authenticator.", OperationId = "MFAEnrollment.EnrollUserToMicrosoftAuthenticatorByBytes", Tags = new[] { "MFAEnrollment" })]
        [HttpPost("EnrollUserToMicrosoftAuthenticatorByBytes")]
        [AllowAnonymous]
        public byte[] EnrollUserToMicrosoftAuthenticatorByBytes([FromQuery(Name = "requestId")] string requestId = "", [FromBody] VGMFAEnrollmentInformationRequest mfaEnrollmentRequest = null)
        {
            List<string> propertiesToValidate = new List<string>();

            Guid requestIdToEnroll = Guid.Empty;
            // Null or empty query requestId falls back to the body, with only RequestIdRule
            // checked.
            if (string.IsNullOrEmpty(requestId))
            {
                propertiesToValidate.Add("RequestIdRule");
                VGValidationHelper.ValidateAndThrowException(mfaEnrollmentRequest, propertiesToValidate.ToArray());

                requestIdToEnroll = mfaEnrollmentRequest.RequestId;
            }
            else
            {
                // Same precedence as the image endpoint: a non-empty query value wins over the
                // body and must parse as a Guid, or a VGValidationException is thrown before the
                // runtime is called.
                if (!Guid.TryParse(requestId, out requestIdToEnroll))
                {
                    throw new VGValidationException(new VGValidationError()
                    {
                        PropertyName = "requestId:" + requestId.ToString(),
                        ErrorMessage = string.Format("Either requestId is empty or Invalid Guid format"),
                        SeverityType = "Error",
                        Code = string.Empty
                    });
                }
            }

            var mfaEnrollmentRequestObject = new VGMFAEnrollmentRequest(requestIdToEnroll);
            // These bytes come from the same runtime call as the image endpoint. Returned as
            // byte[], they go through the output formatter, which writes them as a base64 string
            // under the default JSON settings.
            return RequestPipe.Runtime.MFA.EnrollUserToMicrosoftAuthenticatorByBytes(mfaEnrollmentRequestObject);
        }


        /// <summary>
        /// This method will do the email verification by validating the secure code that is sent to the user's email address.
        /// </summary>
        /// <param name="mfaEnrollmentRequest">The MFA enrollment request.</param>
        /// <returns>The email verification information.</returns>
        /// <exception cref="VGValidationException">VGValidationException occurs when fluentValidation fails. In case of failure, throws VGValidationException with the list of all errors raised in Fluentvalidation.</exception>
        [SwaggerOperation(Summary = "This function does the email verification by validating the secure code that is sent to the user's email address.", OperationId = "MFAEnrollment.ValidateEmail", Tags = new[] { "MFAEnrollment" })]
        [HttpPost("ValidateEmail")]
        [AllowAnonymous]
        public VGMFAEnrollmentInformationResponse ValidateEmail([FromBody] VGMFAEnrollmentInformationRequest mfaEnrollmentRequest)
        {
            // Validation needs the request id and the code the user entered. Destination is not
            // checked because the runtime looks up the pending enrollment by id.
            var propertiesToValidate = new List<string>
            {
                "RequestIdRule",
                "SecureCodeRule"
            };
            VGValidationHelper.ValidateAndThrowException(mfaEnrollmentRequest, propertiesToValidate.ToArray());
            // The id-only constructor is used, so SecureCode must be copied across on the next
            // line, or the runtime receives the request without the code to check.
            var mfaSendSMSRequest = new VGMFAEnrollmentRequest(mfaEnrollmentRequest.RequestId);
            mfaSendSMSRequest.SecureCode = mfaEnrollmentRequest.SecureCode;
            var response = RequestPipe.Runtime.MFA.ValidateEmail(mfaSendSMSRequest);
            return new VGMFAEnrollmentInformationResponse(response.RequestId, response.Status.ToString());
        }

        /// <summary>
        /// This method will do the TOTP verification by validating the secure code that is generated by the Authenticator application.
        /// </summary>
        /// <param name="mfaEnrollmentRequest">The MFA enrollment request.</param>
        /// <returns>The TOTP verification information.</returns>
        /// <exception cref="VGValidationException">VGValidationException occurs when fluentValidation fails. In case of failure, throws VGValidationException with the list of all errors raised in Fluentvalidation.</exception>
        [SwaggerOperation(Summary = "This function does the TOTP verification by validating the secure code that is generated by the Authenticator application.", OperationId = "MFAEnrollment.ValidateMicrosoftTOTP", Tags = new[] { "MFAEnrollment" })]
        [HttpPost("ValidateMicrosoftTOTP")]
        [AllowAnonymous]
        public VGMFAEnrollmentInformationResponse ValidateMicrosoftTOTP([FromBody] VGMFAEnrollmentInformationRequest mfaEnrollmentRequest)
        {
            // Same rule subset as the other validation endpoints: request id plus the code shown
            // by the authenticator app.
            var propertiesToValidate = new List<string>
            {
                "RequestIdRule",
                "SecureCodeRule"
            };
            VGValidationHelper.ValidateAndThrowException(mfaEnrollmentRequest, propertiesToValidate.ToArray());
            var mfaSendSMSRequest = new VGMFAEnrollmentRequest(mfaEnrollmentRequest.RequestId);
            mfaSendSMSRequest.SecureCode = mfaEnrollmentRequest.SecureCode;
            // The provider is fixed to Microsoft, matching the QR code endpoints. A second
            // authenticator would need its own endpoint or a provider parameter.
            var response = RequestPipe.Runtime.MFA.ValidateOTPAuthenticator(mfaSendSMSRequest, VGOTPAuthenticatorProvider.Microsoft);
            return new VGMFAEnrollmentInformationResponse(response.RequestId, response.Status.ToString());
        }

        /// <summary>
        /// This method will do the sms verification by validating the secure code that is sent to the user's mobile number.
        /// </summary>
        /// <param name="mfaEnrollmentRequest">The MFA enrollment request.</param>
        /// <returns>The sms verification information.</returns>
        /// <exception cref="VGValidationException">VGValidationException occurs when fluentValidation fails. In case of failure, throws VGValidationException with the list of all errors raised in Fluentvalidation.</exception>
        [SwaggerOperation(Summary = "This function does the sms verification by validating the secure code that is sent to the user's mobile number.", OperationId = "MFAEnrollment.ValidateMobileNumber", Tags = new[] { "MFAEnrollment" })]
        [HttpPost("ValidateMobileNumber")]
        [AllowAnonymous]
        public VGMFAEnrollmentInformationResponse ValidateMobileNumber([FromBody] VGMFAEnrollmentInformationRequest mfaEnrollmentRequest)
        {
            // Request id and secure code are required. The mobile number was bound to the request
            // id when the code was sent.
            var propertiesToValidate = new List<string>
            {
                "RequestIdRule",
                "SecureCodeRule"
            };
            VGValidationHelper.ValidateAndThrowException(mfaEnrollmentRequest, propertiesToValidate.ToArray());
            // SecureCode is set after construction, since the constructor used here takes only the
            // request id.
            var mfaSendSMSRequest = new VGMFAEnrollmentRequest(mfaEnrollmentRequest.RequestId);
            mfaSendSMSRequest.SecureCode = mfaEnrollmentRequest.SecureCode;
            var response = RequestPipe.Runtime.MFA.ValidateMobileNumber(mfaSendSMSRequest);
            return new VGMFAEnrollmentInformationResponse(response.RequestId, response.Status.ToString());
        }

        #endregion MFA Enrollment
    }
}
