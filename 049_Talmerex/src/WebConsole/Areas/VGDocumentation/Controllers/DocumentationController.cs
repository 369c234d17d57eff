using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Documentation;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Tools.Documentation;
using Talmerex.VisualGuard.Security.Tools.Documentation.PivotMatrix;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGDocumentation.Controllers
{
    /// <summary>
    /// The security documentation of an application downloaded from the console (the VGDocumentation
    /// area registration of System.Web is the older version): the PDF documentation and the Excel
    /// permission matrix of its users, written by the documentation library (018).
    /// </summary>
    [Area("VGDocumentation")]
    [VGAuthorize]
    public class DocumentationController : VGWebConsoleControllerBase
    {
        public IActionResult GenerateDocumentation(Guid applicationId)
        {
            try
            {
                var application = VGSecurityManager.Runtime.Application.GetApplication(applicationId);
                var settings = new VGDocumentationSettings();
                settings.Applications.ShowProperties = true;
                settings.Applications.Roles.ShowProperties = true;
                settings.Applications.PermissionSets.ShowProperties = true;
                settings.Applications.Permissions.ShowProperties = true;
                var pdf = new MemoryStream();
                new VGDocumentationManager(VGSecurityManager.Runtime).GenerateDocumentation(pdf, settings, application);
                return File(pdf.ToArray(), "application/pdf", application.Name + ".pdf");
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        /// <summary>The permission matrix of the selected users in the application.</summary>
        public IActionResult GeneratePermissionMatrix(Guid applicationId, List<string> userIds)
        {
            try
            {
                if (userIds == null || userIds.Count == 0)
                {
                    throw new VGInvalidOperationException(Resources.VGWebConsoleResource.SelectOneRowToGeneratePermissionMatrix);
                }
                var application = VGSecurityManager.Runtime.Application.GetApplication(applicationId);
                var members = userIds.Select(id => (VGIPermissionAuditSupported)VGSecurityManager.Runtime.Membership.GetUserById(id)).ToList();
                var settings = new VGPivotMatrixSettings(new List<Security.Membership.VGApplication> { application }) { ShowUsersAsRows = true, ShowRoles = true, ShowPermissions = true, ShowGlobalSheet = true };
                VGWebConsoleManager.Runtime.PermissionMatrix.GeneratePermissionMatrix(members, settings, out Stream matrix);
                return File(((MemoryStream)matrix).ToArray(), "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", application.Name + ".xlsx");
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }
    }
}
