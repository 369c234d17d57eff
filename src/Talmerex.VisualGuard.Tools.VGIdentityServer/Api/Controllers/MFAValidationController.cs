/*
 * Serves the HTTP side of multi-factor authentication: it lists the MFA options open to the
 * caller, opens an MFA request for one chosen option, and validates an operation by option id, by
 * transport and authentication mode, or by an explicit action. Each public action first checks its
 * body with VGValidationHelper and parses any enum fields sent as strings, ignoring case. It then
 * looks up the current options through RequestPipe.Runtime.MFA.GetMFAAvailables, builds a
 * VGMFAActionRequest and passes it to RequestPipe.Runtime.MFA.ValidateOperation. The result is
 * mapped to response DTOs that give the status both as a name and as an integer. The RequestId and
 * option Id returned by the listing endpoints are the keys the id-based endpoints match on, so a
 * client lists options before it creates or validates against one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using FluentValidation.Results;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.MFA;
using Talmerex.VisualGuard.Security.MFA.Action;
using Talmerex.VisualGuard.Security.VGIdentityServer;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Response;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Exceptions;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers
{
    /// <summary>
    /// By the ASP.NET Core [controller] token, every action below is reached under
    /// api/MFAValidation/ followed by its own Route value.
    /// </summary>
    [Route("api/[controller]")]
    public class MFAValidationController : BaseApiController
    {
        /// <summary>
        /// GET the available MFA Options
        /// </summary>
        /// <remarks>
        /// This function gets all available MFA options to validate. Returns all available MFAs and enrollment request
        /// </remarks>
        /// <response code="400">Bad request </response>
        [SwaggerOperation(Summary = "This function gets all available MFA options to validate. Returns all available MFAs and enrollment request",
            OperationId = "MFAValidation.GetMFAAvailables", Tags = new[] { "MFAValidation" })]

        [HttpGet]
        [Route("GetMFAAvailables")]
        public VGGetMFAAvailableResponse GetMFAAvailables()
        {
            // Passing null makes the helper call the parameterless GetMFAAvailables overload
            // rather than one scoped to a RequestId.
            return GetMFAAvailables_private(null);
        }

        /// <summary>
        /// GET the available MFA Options by RequestId.
        /// </summary>
        /// <remarks>
        /// This function gets all available MFA options to validate. Returns all available MFAs and enrollment request
        /// </remarks>
        /// <response code="400">Bad request </response>
        [SwaggerOperation(Summary = "This function gets all available MFA options to validate. Returns all available MFAs and enrollment request",
            OperationId = "MFAValidation.GetMFAAvailablesByRequest", Tags = new[] { "MFAValidation" })]

        [HttpGet]
        [Route("GetMFAAvailablesByRequest")]
        public VGGetMFAAvailableResponse GetMFAAvailablesByRequest([FromBody] VGGetMFAAvailableRequestItem requestItem)
        {
            VGValidationHelper.ValidateAndThrowException<VGGetMFAAvailableRequestItem>(requestItem);
            // Wrapping the RequestId in a VGMFAAvailableRequest makes the helper take its
            // request-scoped branch, so the listing is limited to that request.
            VGMFAAvailableRequest request = new VGMFAAvailableRequest(requestItem.RequestId);
            return GetMFAAvailables_private(request);
        }

        /// <summary>
        /// CreatesMFA Request.
        /// </summary>
        /// <remarks>
        /// This function creates an MFA request to validate the action
        /// </remarks>
        /// <response code="400">Bad request </response>
        [SwaggerOperation(Summary = "This function creates an MFA request to validate the action",
            OperationId = "MFAValidation.CreateMFARequest", Tags = new[] { "MFAValidation" })]

        [HttpPost]
        [Route("CreateMFARequest")]
        public VGValidateMFARequest CreateMFARequest([FromBody] VGMFAAvailableItem selectedMFA)
        {
            VGValidationHelper.ValidateAndThrowException<VGMFAAvailableItem>(selectedMFA);
            VGMFATransportMode transportMode;

            // Parsing ignores case, so the same enum name in any letter case is accepted. On
            // failure the helper builds an error that lists every valid name, and this method
            // throws it.
            if (!Enum.TryParse(selectedMFA.TransportMode, true, out transportMode))
            {
                throw CheckAndCreateExceptionForEnumProperty(typeof(VGMFATransportMode), "TransportMode", selectedMFA.TransportMode);
            }

            VGMFAAuthMode authMode;

            if (!Enum.TryParse(selectedMFA.AuthenticationMode, true, out authMode))
            {
                throw CheckAndCreateExceptionForEnumProperty(typeof(VGMFAAuthMode), "AuthenticationMode", selectedMFA.AuthenticationMode);
            }

            // The options are fetched again for the posted RequestId, so the option handed on
            // comes from the runtime's own list and not from the posted item.
            VGMFAAvailableResponse mfaResponse = RequestPipe.Runtime.MFA.GetMFAAvailables(new VGMFAAvailableRequest(selectedMFA.RequestId));

            // Use the mfa option registered for this request, matched by Id and modes.
            VGMFAAvailable selectedAvailableMFA = mfaResponse.AvailableMFA.ToList().Find(x => x.RequestId == selectedMFA.RequestId && x.Id == selectedMFA.Id && x.TransportMode == transportMode && x.AuthenticationMode == authMode);
            // Null means no option matched all four of RequestId, Id, transport mode and
            // authentication mode. A right Id sent with the wrong mode fails here just as an
            // expired or unknown option does.
            if (selectedAvailableMFA == null)
            {
                throw new VGValidationException(new VGValidationError()
                {
                    PropertyName = "VGMFAAvailable",
                    ErrorMessage = string.Format("could not find mfa available with RequestId: {0} and MFAAvailableId: {1}, either it is expired or not available", selectedMFA.RequestId.ToString(), selectedMFA.Id.ToString()),
                    SeverityType = "Error",
                    Code = String.Empty
                });
            }


            // The runtime returns an action request. Its MFAAction enum is turned into its name so
            // the returned VGValidateMFARequest can be posted as-is to ValidateOperation, which
            // parses that same string back.
            var actionRequest = RequestPipe.Runtime.MFA.CreateMFARequest(selectedAvailableMFA);

            return new VGValidateMFARequest
            {
                RequestId = actionRequest.RequestId,
                SelectedMFAId = actionRequest.SelectMFAId,
                SecureCode = actionRequest.SecureCode,
                MFAAction = actionRequest.MFAAction.ToString()
            };
        }

        /// <summary>
        /// Validation of MFA Operation. By RequestId and MFAId
        /// </summary>
        /// <remarks>
        /// This function validates an MFA Action by Ids (RequestId and MFAAvailableId)
        /// </remarks>
        /// <response code="400">Bad request </response>
        [SwaggerOperation(Summary = "This function validates an MFA Action by Ids (RequestId and MFAAvailableId)",
            OperationId = "MFAValidation.ValidateOperationById", Tags = new[] { "MFAValidation" })]

        [HttpPost]
        [Route("ValidateOperationById")]
        public VGMFAValidateOperationResponse ValidateOperationById([FromBody] VGValidateMFAByIdRequest request)
        {
            VGValidationHelper.ValidateAndThrowException<VGValidateMFAByIdRequest>(request);

            // Only RequestId and SelectedMFAId are used to find the option here. The modes are
            // taken from the stored option, not from the caller.
            VGMFAAvailableResponse mfaResponse = RequestPipe.Runtime.MFA.GetMFAAvailables(new VGMFAAvailableRequest(request.RequestId));

            // Verify if selected mfaId exists in this mfa request.
            VGMFAAvailable selectedAvailableMFA = mfaResponse.AvailableMFA.ToList().Find(x => x.RequestId == request.RequestId && x.Id == request.SelectedMFAId);
            if (selectedAvailableMFA == null)
            {
                throw new VGValidationException(new VGValidationError()
                {
                    PropertyName = "VGMFAAvailable",
                    ErrorMessage = string.Format("could not find mfa available with RequestId: {0} and MFAAvailableId: {1}, either it is expired or not available", request.RequestId.ToString(), request.SelectedMFAId.ToString()),
                    SeverityType = "Error",
                    Code = String.Empty
                });
            }

            VGMFAActionRequest actionRequest = new VGMFAActionRequest(request.RequestId, request.SelectedMFAId);


            // A Link option always gets SendLink, and any SecureCode sent with it is ignored.
            // Every other authentication mode is treated as OTP. With no code, the first call asks
            // for the OTP to be sent (SendOTP). A second call that carries the code sets
            // AuthenticateOTP and attaches the code.
            if (selectedAvailableMFA.AuthenticationMode == VGMFAAuthMode.Link)
            {
                actionRequest.MFAAction = VGMFAAction.SendLink;
            }
            else
            {
                // It is an OTP

                if (string.IsNullOrEmpty(request.SecureCode))
                {
                    // This is an authentication method request and secure code is not supplied hence, 
                    // start by sending the authentication method.
                    actionRequest.MFAAction = VGMFAAction.SendOTP;
                }
                else
                {
                    // Secure code is supplied.
                    actionRequest.MFAAction = VGMFAAction.AuthenticateOTP;
                    actionRequest.SetOTP(request.SecureCode);
                }

            }

            // The runtime runs the chosen action and reports its outcome in response.Status.
            VGMFAActionResponse response = RequestPipe.Runtime.MFA.ValidateOperation(actionRequest);

            VGMFAValidateOperationResponse validationResult = new VGMFAValidateOperationResponse();
            validationResult.RequestId = response.RequestId;

            // The status is sent both as its enum name and as its underlying integer, so clients
            // can branch on either one.
            validationResult.Status = response.Status.ToString();
            validationResult.StatusCode = (int)response.Status;

            // The enrollment URL is taken from the options lookup made earlier, not from the
            // action response. ValidateOperation below does the opposite.
            if (mfaResponse != null && mfaResponse.EnrollmentRequest != null)
            {
                validationResult.EnrollmentUrl = mfaResponse.EnrollmentRequest.EnrollmentUrl;
            }

            return validationResult;
        }

        /// <summary>
        /// Validation of MFA Operation By Auth Modes.
        /// </summary>
        /// <remarks>
        /// This function validates an MFA Action by modes (MFAAuthenticationMode and MFATransportMode)
        /// </remarks>
        /// <response code="400">Bad request </response>
        [SwaggerOperation(Summary = "This function validates an MFA Action by modes (MFAAuthenticationMode and MFATransportMode)",
            OperationId = "MFAValidation.ValidateOperationByMode", Tags = new[] { "MFAValidation" })]

        [HttpPost]
        [Route("ValidateOperationByMode")]
        public VGMFAValidateOperationResponse ValidateOperationByMode([FromBody] VGValidateMFAByModeRequest request)
        {
            VGValidationHelper.ValidateAndThrowException<VGValidateMFAByModeRequest>(request);

            // The result is created before the lookup because the no-match path below returns it
            // with, at most, an EnrollmentUrl set.
            var validationResult = new VGMFAValidateOperationResponse();

            VGMFATransportMode transportMode;
            if (!Enum.TryParse(request.TransportMode, true, out transportMode))
            {
                throw CheckAndCreateExceptionForEnumProperty(typeof(VGMFATransportMode), "TransportMode", request.TransportMode);
            }

            VGMFAAuthMode authMode;
            if (!Enum.TryParse(request.AuthenticationMode, true, out authMode))
            {
                throw CheckAndCreateExceptionForEnumProperty(typeof(VGMFAAuthMode), "AuthenticationMode", request.AuthenticationMode);
            }

            // The parameterless overload is used, so the lookup is not scoped to any RequestId.
            // Find returns the first option whose two modes both match.
            VGMFAAvailableResponse mfaResponse = RequestPipe.Runtime.MFA.GetMFAAvailables();

            // Verify if mfa is available by Transport and Authentication Mode.
            VGMFAAvailable selectedAvailableMFA = mfaResponse.AvailableMFA.ToList().Find(x => x.TransportMode == transportMode && x.AuthenticationMode == authMode);

            // A missing option is not an error on this endpoint. The caller gets a result with no
            // RequestId or status, and the enrollment URL when one is offered, so it can go on to
            // enroll that mode.
            if (selectedAvailableMFA == null)
            {
                if (mfaResponse.EnrollmentRequest != null && !string.IsNullOrEmpty(mfaResponse.EnrollmentRequest.EnrollmentUrl))
                {
                    validationResult.EnrollmentUrl = mfaResponse.EnrollmentRequest.EnrollmentUrl;
                }

                return validationResult;
            }

            // Initialize Action Request to validate.
            VGMFAActionRequest actionRequest = new VGMFAActionRequest(selectedAvailableMFA.RequestId, selectedAvailableMFA.Id);


            // The branching here is the same as in ValidateOperationById: Link sends a link,
            // otherwise an empty SecureCode means SendOTP and a supplied one means AuthenticateOTP
            // with the code attached.
            if (selectedAvailableMFA.AuthenticationMode == VGMFAAuthMode.Link)
            {
                actionRequest.MFAAction = VGMFAAction.SendLink;
            }
            else
            {
                // It is an OTP

                if (string.IsNullOrEmpty(request.SecureCode))
                {
                    // This is an authentication method request and secure code is not supplied hence, 
                    // start by sending the authentication method.
                    actionRequest.MFAAction = VGMFAAction.SendOTP;
                }
                else
                {
                    // Secure code is supplied.
                    actionRequest.MFAAction = VGMFAAction.AuthenticateOTP;
                    actionRequest.SetOTP(request.SecureCode);
                }

            }

            // Validate MFA Operation
            VGMFAActionResponse response = RequestPipe.Runtime.MFA.ValidateOperation(actionRequest);

            // RequestId is taken from the runtime response, which is the only source of it for a
            // mode-based call.
            validationResult.RequestId = response.RequestId;
            validationResult.Status = response.Status.ToString();
            validationResult.StatusCode = (int)response.Status;

            // As in ValidateOperationById, the enrollment URL comes from the options lookup and
            // not from the action response.
            if (mfaResponse != null && mfaResponse.EnrollmentRequest != null)
            {
                validationResult.EnrollmentUrl = mfaResponse.EnrollmentRequest.EnrollmentUrl;
            }


            return validationResult;
        }

        /// <summary>
        /// Validation of MFA Operation
        /// </summary>
        /// <remarks>
        /// This function validates an MFA Action
        /// </remarks>
        /// <response code="400">Bad request </response>
        [SwaggerOperation(Summary = "This function validates an MFA Action",
            OperationId = "MFAValidation.ValidateOperation", Tags = new[] { "MFAValidation" })]

        [HttpPost]
        [Route("ValidateOperation")]
        public VGMFAValidateOperationResponse ValidateOperation([FromBody] VGValidateMFARequest request)
        {
            VGValidationHelper.ValidateAndThrowException<VGValidateMFARequest>(request);

            // Unlike the other validate endpoints, no option lookup is made. The ids are passed
            // straight to the runtime, which decides whether they are still valid.
            VGMFAActionRequest actionRequest = new VGMFAActionRequest(request.RequestId, request.SelectedMFAId);
            VGMFAAction mfaAction;
            // The action comes from the caller as a string, usually the MFAAction name returned by
            // CreateMFARequest. It is parsed ignoring case.
            if (!Enum.TryParse(request.MFAAction, true, out mfaAction))
            {
                throw CheckAndCreateExceptionForEnumProperty(typeof(VGMFAAction), "MFAAction", request.MFAAction);
            }


            // Only AuthenticateOTP requires a code. SendOTP, SendLink and any other action go
            // through with an empty SecureCode.
            if (mfaAction == VGMFAAction.AuthenticateOTP && string.IsNullOrEmpty(request.SecureCode))
            {
                throw new VGValidationException(new VGValidationError()
                {
                    PropertyName = "SecureCode",
                    ErrorMessage = string.Format("SecureCode must not be empty when MFAAction='AuthenticateOTP'. Please provide secure code. ", request.RequestId.ToString(), request.SelectedMFAId.ToString()),
                    SeverityType = "Error",
                    Code = String.Empty
                });
            }
            actionRequest.MFAAction = mfaAction;


            // A non-empty code is attached whatever the action is, not only for AuthenticateOTP.
            if (!string.IsNullOrEmpty(request.SecureCode))
            {
                actionRequest.SetOTP(request.SecureCode);
            }

            // Validate MFA Operation
            VGMFAActionResponse response = RequestPipe.Runtime.MFA.ValidateOperation(actionRequest);

            // return result.
            return new Talmerex.VisualGuard.Security.VGIdentityServer.Models.Response.VGMFAValidateOperationResponse()
            {
                RequestId = response.RequestId,
                Status = response.Status.ToString(),
                StatusCode = (int)response.Status,
                EnrollmentUrl = response.EnrollmentRequest?.EnrollmentUrl
            };
        }


        #region - Private Functions -

        /// <summary>
        /// The enum names are joined with commas in declaration order. The counter stops a trailing
        /// comma, so names A, B, C give "A,B,C". The message then reads, for example, "could not
        /// parse TransportMode:xyz, Valid values are: A,B,C". The exception is returned rather than
        /// thrown, so callers write "throw" in front of the call.
        /// </summary>
        private VGValidationException CheckAndCreateExceptionForEnumProperty(Type enumType, string propertyName, string value)
        {
            StringBuilder stringBuilder = new StringBuilder();
            string[] names = Enum.GetNames(enumType);
            int i = 0;

            foreach (string s in names)
            {
                i++;
                stringBuilder.Append(s);
                if (i != names.Length)
                {
                    stringBuilder.Append(",");
                }
            }

            var errors = new VGValidationError()
            {
                PropertyName = propertyName,
                ErrorMessage = string.Format("could not parse {2}:{0}, Valid values are: {1}", value, stringBuilder.ToString(), propertyName),
                SeverityType = "Error",
                Code = String.Empty
            };

            return new VGValidationException(errors);

        }

        /// <summary>
        /// Both listing endpoints share this helper. A null request selects the unscoped runtime
        /// lookup, and the runtime entities are flattened into string-based DTOs for the API.
        /// </summary>
        VGGetMFAAvailableResponse GetMFAAvailables_private(VGMFAAvailableRequest request = null)
        {
            VGMFAAvailableResponse availableMfaResponse = null;

            if (request == null)
            {
                availableMfaResponse = RequestPipe.Runtime.MFA.GetMFAAvailables();
            }
            else
            {
                availableMfaResponse = RequestPipe.Runtime.MFA.GetMFAAvailables(request);
            }

            VGGetMFAAvailableResponse response = new VGGetMFAAvailableResponse();

            // Return available items.
            List<VGMFAAvailableItem> availableItems = new List<VGMFAAvailableItem>();

            VGMFAAvailableItem item = null;
            // Each option becomes a VGMFAAvailableItem with its modes written as enum names. That
            // is the form CreateMFARequest parses, so an item from this list can be posted back to
            // it unchanged.
            foreach (VGMFAAvailable availableMFA in availableMfaResponse.AvailableMFA)
            {
                item = new VGMFAAvailableItem();
                item.Id = availableMFA.Id;
                item.RequestId = availableMFA.RequestId;
                item.AuthenticationMode = availableMFA.AuthenticationMode.ToString();
                item.TransportMode = availableMFA.TransportMode.ToString();
                // Destination and DestinationDisplay are also converted with ToString before they
                // go into the string-based DTO.
                item.Destination = availableMFA.Destination.ToString();
                item.DestinationDisplay = availableMFA.DestinationDisplay.ToString();
                item.ExpirationTime = availableMFA.ExpirationTime;
                availableItems.Add(item);
            }
            response.MFAAvailables = availableItems;

            // The RequestId returned here is the key that CreateMFARequest and
            // ValidateOperationById later use to find this set of options again.
            response.RequestId = availableMfaResponse.RequestId;

            // The enrollment request is copied field by field. Its TransportModes list is turned
            // into enum names with List.ConvertAll, which keeps the order the runtime gave.
            response.MFAEnrollmentRequest = new VGMFAAuthenticationEnrollmentRequest()
            {
                EnrollmentUrl = availableMfaResponse.EnrollmentRequest.EnrollmentUrl,
                Id = availableMfaResponse.EnrollmentRequest.Id,
                TransportModes = availableMfaResponse.EnrollmentRequest.TransportModes.ConvertAll(x => x.ToString())
            };

            return response;
        }


        #endregion

    }
}
