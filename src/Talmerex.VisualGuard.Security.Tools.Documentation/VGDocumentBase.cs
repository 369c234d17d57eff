/*
 * Supplies the groundwork for the derived documentation manager by building the output document
 * and a settings object. GetVGDocument wraps the caller's stream in an initialized VGDocument,
 * stamping the current Windows user as author and creator and applying the page size and fixed
 * margins. GetVGDocumentationSettings turns a combination of VGDocumentationItem flags into the
 * VGDocumentationSettings switches that tell each report section what to show. The derived manager
 * builds or receives the settings first and then asks for the document.
 */
using System.IO;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using Talmerex.VisualGuard.Security.Documentation;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    public class VGDocumentBase
    {
        #region Private

        /// <summary>
        /// Holds the document built by the latest GetVGDocument call, which is also the value that
        /// call returns.
        /// </summary>
        private VGDocument _vgDocument;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the size of the page.
        /// </summary>
        /// <value>The size of the page.</value>
        public PageSize PageSize
        {
            get;
            set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the VG document.
        /// </summary>
        /// <param name="docStream">The document stream.</param>
        /// <param name="docSettings">The doc settings.</param>
        /// <param name="title">The title.</param>
        /// <returns></returns>
        protected VGDocument GetVGDocument(Stream docStream, VGDocumentationSettings docSettings, string title)
        {
            DocumentDetailOptions documentDetailOptions = new DocumentDetailOptions();

            string currentUserName;
            // Only the account name string is needed, so the identity is disposed as soon as Name
            // has been read.
            using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
            {
                currentUserName = identity.Name;
            }
            NodeDocument document = new NodeDocument(title, string.Empty, currentUserName, documentDetailOptions);
            // Only LETTER is honoured as chosen; every other PageSize value, including the
            // property's default, produces an A4 page.
            document.SetPageSize(this.PageSize == PageSize.LETTER ? PageSize.LETTER : PageSize.A4);
            document.SetMargins(30, 30, 30, 30);

            document.AddAuthor(currentUserName);
            document.AddCreator(currentUserName);
            document.AddTitle(title);

            // The VGDocument ties the prepared NodeDocument to the caller's stream, so content
            // added later is written there.
            _vgDocument = new VGDocument(document, docStream);

            // Initialization happens here so the caller can add chapters to vgDoc.Document
            // straight away, as GenerateDocumentation does.
            _vgDocument.InitializeDocument();

            return _vgDocument;
        }

        /// <summary>
        /// Gets the vg documentation settings.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        protected VGDocumentationSettings GetVGDocumentationSettings(VGDocumentationItem item)
        {
            // Switches are only ever set to true below, so any section whose flag is absent keeps
            // the constructor's default.
            VGDocumentationSettings settings = new VGDocumentationSettings();

            //Check Application Detail
            if ((item & VGDocumentationItem.ApplicationDetails) == VGDocumentationItem.ApplicationDetails)
            {
                settings.Applications.ShowProperties = true;
            }

            //Check Application Roles
            if ((item & VGDocumentationItem.ApplicationRoles) == VGDocumentationItem.ApplicationRoles)
            {
                settings.Applications.Roles.ShowProperties = true;
                settings.Applications.Roles.ShowUsers = true;
                settings.Applications.Roles.ShowGroups = true;
                // RoleProfileValues has no effect on application roles unless ApplicationRoles is
                // also set; the same flag is read again for shared roles further down.
                if ((item & VGDocumentationItem.RoleProfileValues) == VGDocumentationItem.RoleProfileValues)
                {
                    settings.Applications.Roles.ShowProfileValues = true;
                }
            }

            //Check Permissions
            if ((item & VGDocumentationItem.Permissions) == VGDocumentationItem.Permissions)
            {
                settings.Applications.Permissions.ShowProperties = true;

                // SecurityActions is ignored unless Permissions is also present.
                if ((item & VGDocumentationItem.SecurityActions) == VGDocumentationItem.SecurityActions)
                {
                    settings.Applications.Permissions.ShowSecurityActions = true;
                }
            }

            //Check Permissions Sets
            if ((item & VGDocumentationItem.PermissionSets) == VGDocumentationItem.PermissionSets)
            {
                settings.Applications.PermissionSets.ShowProperties = true;
                settings.Applications.PermissionSets.ShowPermissions = true;
                settings.Applications.PermissionSets.ShowPermissionSets = true;
            }

            //Check Users
            if ((item & VGDocumentationItem.Users) == VGDocumentationItem.Users)
            {
                settings.Users.ShowProperties = true;
                // Beyond profile values, this flag also turns on the user's groups and roles, and
                // it only counts when Users is set. For example, Users alone shows properties
                // only, while Users | UserProfileValues turns all four user switches on.
                if ((item & VGDocumentationItem.UserProfileValues) == VGDocumentationItem.UserProfileValues)
                {
                    settings.Users.ShowProfileValues = true;
                    settings.Users.ShowGroups = true;
                    settings.Users.ShowRoles = true;
                }
            }

            //Check Shared Roles
            if ((item & VGDocumentationItem.SharedRoles) == VGDocumentationItem.SharedRoles)
            {
                settings.SharedRoles.ShowProperties = true;
                settings.SharedRoles.ShowUsers = true;
                settings.SharedRoles.ShowGroups = true;
                settings.SharedRoles.ShowPermissionSets = true;
                if ((item & VGDocumentationItem.RoleProfileValues) == VGDocumentationItem.RoleProfileValues)
                {
                    settings.SharedRoles.ShowProfileValues = true;
                }
            }

            //Check Groups
            if ((item & VGDocumentationItem.Groups) == VGDocumentationItem.Groups)
            {
                settings.Groups.ShowProperties = true;
                // As with users, GroupProfileValues also turns on the group's users and roles and
                // has no effect without Groups.
                if ((item & VGDocumentationItem.GroupProfileValues) == VGDocumentationItem.GroupProfileValues)
                {
                    settings.Groups.ShowProfileValues = true;
                    settings.Groups.ShowUsers = true;
                    settings.Groups.ShowRoles = true;
                }
            }

            //Check Repository
            if ((item & VGDocumentationItem.RepositoryDetails) == VGDocumentationItem.RepositoryDetails)
            {
                settings.Repository.ShowProperties = true;
            }

            // This marks the application settings independently of ApplicationDetails, so it can
            // be set even when application properties are not shown.
            if ((item & VGDocumentationItem.VGConsoleApplication) == VGDocumentationItem.VGConsoleApplication)
            {
                settings.Applications.IsVGApplication = true;
            }

            //Check Module
            if ((item & VGDocumentationItem.Modules) == VGDocumentationItem.Modules)
            {
                settings.Modules.ShowProperties = true;
            }

            // The three profile attribute flags are independent top-level switches that no other
            // flag depends on.
            if ((item & VGDocumentationItem.UserProfileAttributes) == VGDocumentationItem.UserProfileAttributes)
            {
                settings.UserProfileAttributes.ShowProperties = true;
            }

            if ((item & VGDocumentationItem.GroupProfileAttributes) == VGDocumentationItem.GroupProfileAttributes)
            {
                settings.GroupProfileAttributes.ShowProperties = true;
            }

            if ((item & VGDocumentationItem.RoleProfileAttributes) == VGDocumentationItem.RoleProfileAttributes)
            {
                settings.RoleProfileAttributes.ShowProperties = true;
            }

            return settings;
        }
        #endregion
    }
}
