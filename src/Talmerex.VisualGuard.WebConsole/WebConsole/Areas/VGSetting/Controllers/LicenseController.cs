using System;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Talmerex.PACS.Runtime;
using Talmerex.PACS.Runtime.Model;
using Talmerex.VisualGuard.Security.License;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGSetting.Controllers
{
    /// <summary>
    /// The licence page on ASP.NET Core (Areas/VGSetting/Controllers/LicenseController.cs is the older
    /// System.Web version): the repository licence's details by group, in the view's three columns,
    /// the MFA licence and the repository's licence request. Limited, as the older one, to the holders
    /// of the master administrator role.
    /// The request's actions go to the licence service through PACSRuntime (HttpClient; its address is
    /// the PACS_BASEURL setting); the repository keeps the request's record (its data, id and status).
    /// </summary>
    [Area("VGSetting")]
    [VGAuthorize(RoleIds = "5689cb14-fe04-4a93-a930-23f53e7184fa")]
    public class LicenseController : VGWebConsoleControllerBase
    {
        public IActionResult Index()
        {
            var license = VGWebConsoleManager.Runtime.License;
            var groups = license.GetLicenseInformation(out string licenseKey);
            var model = new LicenseInfoModel
            {
                LicenseKey = licenseKey,
                MFALicense = license.GetMFALicense() ?? new Security.Repository.License.VGMFALicense(),
                LicenseData = groups.Chunk((groups.Count + 2) / 3).Select(column => column.ToList()).ToList(),
            };

            // the repository's request record: its status, id, and whether its key can be downloaded or it can be cancelled
            VGLicenseRequestInfo request = VGWebConsoleManager.Runtime.Repository.GetCurrentRepository().LicenseRequestInfo;
            if (request != null)
            {
                model.KeyRequestStatus = request.Status;
                model.RequestIdentifier = request.RequestId;
                model.LicenseStatus = request.Status switch
                {
                    VGLicenseRequestInfo.RequestStatus.Requested => LicenseStatus.Requested,
                    VGLicenseRequestInfo.RequestStatus.Received => LicenseStatus.Received,
                    VGLicenseRequestInfo.RequestStatus.Refused => LicenseStatus.Refused,
                    _ => LicenseStatus.NotSent,
                };
                model.CanDownloadLicenseRequest = model.CanCancelLicenseRequest = request.Status == VGLicenseRequestInfo.RequestStatus.Requested;
            }
            return View(model);
        }

        /// <summary>The request form, filled with the repository's last request.</summary>
        [HttpGet]
        public IActionResult RequestLicenseKey()
        {
            VGRepository repository = VGWebConsoleManager.Runtime.Repository.GetCurrentRepository();
            VGLicenseRequestInfo last = repository.LicenseRequestInfo;
            var model = new LicenseModel
            {
                RepositoryId = repository.Id.ToString(),
                KeyRequest = new KeyRequest
                {
                    EmailAddress = last?.Email,
                    FirstName = last?.Name,
                    LastName = last?.LastName,
                    CompanyName = last?.Company,
                    PhoneNumber = last?.PhoneNumber,
                    State = last?.State,
                },
            };
            return RequestForm(model);
        }

        /// <summary>
        /// Records the request in the repository (not sent), sends it to the licence service and, once the service has
        /// given it an identifier, records it as requested; a failure shows the form again with the reason.
        /// </summary>
        [HttpPost]
        public IActionResult RequestLicenseKey(LicenseModel model)
        {
            try
            {
                VGRepository repository = VGWebConsoleManager.Runtime.Repository.GetCurrentRepository();
                KeyRequest request = model.KeyRequest ?? new KeyRequest();
                request.RepositoryId = repository.Id.ToString();
                request.ProductIdentityName = "VG";
                request.Version = typeof(VGRepository).Assembly.GetName().Version.ToString(2);

                VGLicenseRequestInfo info = repository.CreateNewLicenseRequest(request.EmailAddress, request.FirstName, request.LastName,
                    request.CompanyName, request.PhoneNumber, request.State, request.Comments, 0);
                VGWebConsoleManager.Runtime.Repository.UpdateLicenseRequest(info);

                string response = new PACSRuntime(true).CreateRequest(request);
                info.RequestId = ((KeyRequest)response).RequestIdentifier;
                VGWebConsoleManager.Runtime.Repository.UpdateLicenseRequest(info);
                return RedirectToAction(nameof(Index));
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                ModelState.AddModelError(string.Empty, exception.Message);
                return RequestForm(model);
            }
        }

        /// <summary>Downloads the key of the repository's request from the licence service; { Success, Data } as the page's script reads.</summary>
        [HttpGet]
        public JsonResult DownloadLicenseRequest()
        {
            try
            {
                VGLicenseRequestInfo info = WaitingRequest();
                new PACSRuntime(true).DownloadLicenseKey(info.RequestId);
                info.Status = VGLicenseRequestInfo.RequestStatus.Received;
                VGWebConsoleManager.Runtime.Repository.UpdateLicenseRequest(info);
                return Successful("The licence key of the request " + info.RequestId + " has been received.");
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        /// <summary>Cancels the repository's request at the licence service; { Success, Data } as the page's script reads.</summary>
        [HttpGet]
        public JsonResult CancelLicenseRequest()
        {
            try
            {
                VGLicenseRequestInfo info = WaitingRequest();
                string requestId = info.RequestId;
                new PACSRuntime(true).CancelRequest(requestId);
                info.Status = VGLicenseRequestInfo.RequestStatus.NotSended;
                VGWebConsoleManager.Runtime.Repository.UpdateLicenseRequest(info);
                return Successful("The licence request " + requestId + " has been cancelled.");
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        /// <summary>The repository's request sent to the licence service and waiting for its key.</summary>
        private static VGLicenseRequestInfo WaitingRequest()
        {
            VGLicenseRequestInfo info = VGWebConsoleManager.Runtime.Repository.GetCurrentRepository().LicenseRequestInfo;
            if (info == null || info.Status != VGLicenseRequestInfo.RequestStatus.Requested)
            {
                throw new InvalidOperationException("No licence request of this repository is waiting for its key.");
            }
            return info;
        }

        private IActionResult RequestForm(LicenseModel model)
        {
            model.Country = new PACSRuntime().GetCountryList();
            return View("RequestLicenseKey", model);
        }
    }
}
