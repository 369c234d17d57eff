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
using Talmerex.VisualGuard.WebConsole.Models;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGDocumentation.Controllers
{
    /// <summary>
    /// Documentation of the repository from the console, written from its callers: the application's page (its PDF
    /// documentation and the matrix of its users); the permission-matrix
    /// modal (_VGPermissionMatrixModal: the selected entities, their kind and application; the applications
    /// of _VGPermissionMatrixApplicationGridView) gives an Excel matrix (018 VGPivotMatrixManager through the
    /// engine's PermissionMatrix); the PDF documentation of the selected entities, or of the repository when
    /// none is given, is 018's VGDocumentationManager, whose own right check stays in force.
    /// </summary>
    [VGAuthorize]
    [Area("VGDocumentation")]
    public class DocumentationController : VGWebConsoleControllerBase
    {
        private const string ExcelContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";

        /// <summary>The PDF documentation of an application (its roles, permission sets and permissions), from the application's page.</summary>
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

        /// <summary>The permission matrix of the selected users in the application (the application's page).</summary>
        public IActionResult GeneratePermissionMatrix(Guid applicationId, List<string> userIds)
        {
            return PermissionMatrix(VGEntityType.User, userIds?.ToArray(), new[] { applicationId });
        }

        /// <summary>The applications the matrix can cover (the modal's application grid).</summary>
        [HttpGet]
        public IActionResult GetPermissionMatrixView(VGEntityType entityType, Guid appId)
        {
            return PartialView("~/Views/Shared/_VGPermissionMatrixApplicationGridView.cshtml", new VGPermissionMatrixModel { ApplicationId = appId });
        }

        /// <summary>The permission matrix of the selected entities over the selected applications, as an Excel file.</summary>
        public IActionResult PermissionMatrix(VGEntityType entityType, string[] ids, Guid[] applicationIds)
        {
            try
            {
                VGSecurityRuntime runtime = VGSecurityManager.Runtime;
                List<VGIPermissionAuditSupported> members = GetEntities(runtime, entityType, ids).Cast<VGIPermissionAuditSupported>().ToList();
                List<Talmerex.VisualGuard.Security.Membership.VGApplication> applications = (applicationIds ?? new Guid[0]).Select(id => runtime.Application.GetApplication(id)).Where(a => a != null).ToList();
                if (members.Count == 0 || applications.Count == 0)
                {
                    throw new VGInvalidOperationException(Resources.VGWebConsoleResource.SelectOneRowToGeneratePermissionMatrix);
                }

                VGPivotMatrixSettings settings = new VGPivotMatrixSettings(applications)
                {
                    ShowUsersAsRows = entityType == VGEntityType.User,
                    ShowGroupsAsRows = entityType == VGEntityType.Group,
                    ShowRolesAsRows = entityType == VGEntityType.Role,
                    ShowPSAsRows = entityType == VGEntityType.PermissionSet,
                    ShowRoles = true,
                    ShowPermissions = true,
                    ShowGlobalSheet = true,
                };
                VGWebConsoleManager.Runtime.PermissionMatrix.GeneratePermissionMatrix(members, settings, out Stream stream);
                stream.Position = 0;
                return File(stream, ExcelContentType, "PermissionMatrix.xlsx");
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }

        /// <summary>The PDF documentation of the selected entities (none: the whole repository).</summary>
        public IActionResult Documentation(VGEntityType entityType, string[] ids)
        {
            try
            {
                VGSecurityRuntime runtime = VGSecurityManager.Runtime;
                MemoryStream stream = new MemoryStream();
                new VGDocumentationManager(runtime).GenerateDocumentation(stream, new VGDocumentationSettings(), GetEntities(runtime, entityType, ids));
                return File(stream.ToArray(), "application/pdf", "Documentation.pdf");
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }

        private static List<VGIDocumentationMembershipObject> GetEntities(VGSecurityRuntime runtime, VGEntityType entityType, string[] ids)
        {
            List<VGIDocumentationMembershipObject> entities = new List<VGIDocumentationMembershipObject>();
            foreach (string id in ids ?? new string[0])
            {
                switch (entityType)
                {
                    case VGEntityType.User: entities.Add(runtime.Membership.GetUserById(id)); break;
                    case VGEntityType.Group: entities.Add(runtime.Groups.GetGroup(new Guid(id))); break;
                    case VGEntityType.Role: entities.Add(runtime.Roles.GetRole(new Guid(id))); break;
                    case VGEntityType.PermissionSet: entities.Add(runtime.PermissionSets.GetPermissionSet(new Guid(id))); break;
                }
            }
            return entities.Where(e => e != null).ToList();
        }
    }
}
