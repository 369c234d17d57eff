/*
 * Generates documentation reports for security entities such as users, groups, roles, permissions,
 * applications, repositories and modules, writing them to a stream, a file or an in-memory copy.
 * Each public GenerateDocumentation overload ends in the stream-and-settings overload: single
 * entities are wrapped in a list, flags are turned into settings by the base class, and file paths
 * are opened as a created FileStream. That overload checks the runtime's documentation right,
 * groups entities by runtime type name, falls back to the current repository when none are given,
 * and adds one chapter per group. Each entity is passed to a per-type documentation writer that is
 * created once per type, cached and given the shared progress reporter.
 */
using Talmerex.MelviBex.Security.Membership;
using System;
using System.IO;
using System.Collections.Generic;

using System.Security.Principal;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using Talmerex.VisualGuard.Security.Documentation;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    /// <summary>
    /// This class is used to generate the documentation for defined item
    /// </summary>
    public class VGDocumentationManager : VGDocumentBase, VGIWorkflowDocument
    {
        #region Private

        /// <summary>
        /// Set only by the constructor; it provides the permission check, the current repository
        /// and the membership user used during generation.
        /// </summary>
        private VGSecurityRuntime _runtime;
        /// <summary>
        /// Holds the writer for the group currently being rendered and is replaced for each
        /// chapter.
        /// </summary>
        private VGIBaseDocumentationEntity _manager;
        private VGProgressReporter _progressReporter;

        #endregion

        #region Public

        /// <summary>
        /// Created lazily on first read. Each writer receives this instance when it is first built,
        /// and the setter does not pass a new value to writers that are already cached.
        /// </summary>
        public VGProgressReporter ProgressReporter
        {
            get
            {
                if (this._progressReporter == null)
                {
                    this._progressReporter = new VGProgressReporter();
                }
                return _progressReporter;
            }
            set { _progressReporter = value; }
        }

        #endregion

        #region Internal

        internal VGSecurityRuntime Runtime
        {
            get { return _runtime; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set for each chapter from the group's first entity and used to build that chapter's
        /// title.
        /// </summary>
        private string ItemTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the file display name.
        /// </summary>
        /// <value>The file display name.</value>
        private string FileDisplayName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the report title.
        /// </summary>
        /// <value>The report title.</value>
        public string ReportTitle
        {
            get;
            set;
        }

        public FileStream FileStream
        {
            get;
            private set;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDocumentationManager"/> class.
        /// </summary>
        public VGDocumentationManager()
            : this(VGSecurityManager.Runtime)
        {

        }

        /// <summary>
        /// Writers are keyed by exact runtime type and are never removed, so each one keeps the
        /// settings it was built with for the life of this manager. Shared and application roles
        /// share the VGRole entry.
        /// </summary>
        private Dictionary<Type, VGIBaseDocumentationEntity> CacheManager = new Dictionary<Type, VGIBaseDocumentationEntity>();

        /// <summary>
        /// Works like CacheManager but holds entity managers looked up by manager type.
        /// </summary>
        private Dictionary<Type, VGIEntityManager> EntityCacheManager = new Dictionary<Type, VGIEntityManager>();

        private Guid _visualGuardConsoleId = new Guid("a9efce21-c32a-47d5-a49b-b0953f2888b9");

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDocumentationManager"/> class.
        /// </summary>
        /// <param name="runtime">The runtime.</param>
        public VGDocumentationManager(VGSecurityRuntime runtime)
        {
            // The parameterless constructor passes VGSecurityManager.Runtime here, so it fails in
            // the same way when that runtime is null.
            _runtime = runtime;

            if (this.Runtime == null)
            {
                throw new Exception("Runtime is null.");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the node section.
        /// </summary>
        /// <param name="section">The section.</param>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        private NodeSection GetNodeSection(NodeSection section, VGDocumentationItem item)
        {
            // Chooses a titled sub-section under the given chapter for the item type. Any value
            // not listed, such as None for repositories or folders, returns the chapter itself, so
            // content is written directly under it.
            if (item == VGDocumentationItem.SharedRoles)
            {
                return iTextSharpHelper.GetSection(section, "Details of Shared Roles", false);
            }
            else if (item == VGDocumentationItem.ApplicationRoles)
            {
                return iTextSharpHelper.GetSection(section, "Details of Roles", false);
            }
            else if (item == VGDocumentationItem.PermissionSets)
            {
                return iTextSharpHelper.GetSection(section, "Details of Permission Sets", false);
            }
            else if (item == VGDocumentationItem.Permissions)
            {
                return iTextSharpHelper.GetSection(section, "Details of Permissions", false);
            }
            else if (item == VGDocumentationItem.Users)
            {
                return iTextSharpHelper.GetSection(section, "Details of Users", false);
            }
            else if (item == VGDocumentationItem.ApplicationDetails)
            {
                return iTextSharpHelper.GetSection(section, "Details of Applications", false);

            }
            else if (item == VGDocumentationItem.Groups)
            {
                return iTextSharpHelper.GetSection(section, "Details of Groups", false);
            }
            else if (item == VGDocumentationItem.Modules)
            {
                return iTextSharpHelper.GetSection(section, "Details of Modules", false);
            }
            else if (item == VGDocumentationItem.UserProfileAttributes)
            {
                return iTextSharpHelper.GetSection(section, "Details of User Profile Attributes", false);
            }

            return section;
        }

        private string GetFilePath(string folderPath, string fileName)
        {
            return Path.Combine(folderPath, fileName);
        }

        #endregion


        /// <summary>
        /// Equivalent to calling the runtime constructor directly, including the exception thrown
        /// for a null runtime.
        /// </summary>
        public static VGDocumentationManager GetDocumentationManager(VGSecurityRuntime runtime)
        {
            return new VGDocumentationManager(runtime) ;
        }


        private MemoryStream GetMemoryStreamByFile(string filePath)
        {
            // The whole generated file is loaded into memory, so the returned stream stays valid
            // after the file is deleted.
            byte[] buffer = File.ReadAllBytes(filePath);

            // The stream is rewound after the write, so callers can read it from the start.
            MemoryStream fs = new MemoryStream(buffer.Length);
            fs.Write(buffer, 0, buffer.Length);
            fs.Position = 0;

            return fs;
        }

        public MemoryStream GetMemoryStreamOfDocumentation(VGDocumentationItem documentationItems, VGIDocumentationMembershipObject entities = null)
        {
            MemoryStream result = null;
            // Path.GetTempFileName already returns a full path and creates an empty file there,
            // and Path.Combine returns its second argument when that argument is rooted, so
            // filePath is simply the temp file. Generation then overwrites it.
            string filePath = Path.Combine(Path.GetTempPath(), Path.GetTempFileName());

            // The entity is single or null, so this uses the single-entity overload; null leads to
            // the current repository being documented.
            this.GenerateDocumentation(filePath, documentationItems, entities);

            // The result stays null only if the file is missing once generation has returned.
            if (File.Exists(filePath))
            {
                result = this.GetMemoryStreamByFile(filePath);
            }

            // Deletion errors are swallowed so the caller still receives the stream even when the
            // temp file cannot be removed.
            try
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Generates the documentation.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="documentationItems">The documentation items.</param>
        /// <param name="entity">The entity.</param>
        public void GenerateDocumentation(string filePath, VGDocumentationItem documentationItems, VGIDocumentationMembershipObject entity = null)
        {
            List<VGIDocumentationMembershipObject> entities = new List<VGIDocumentationMembershipObject>();
            // A null entity gives an empty list, which the final overload treats as a request to
            // document the current repository.
            if (entity != null)
            {
                entities.Add(entity);
            }
            this.GenerateDocumentation(filePath, documentationItems, entities);
        }

        /// <summary>
        /// Generates the documentation.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="documentationItems">The documentation items.</param>
        /// <param name="entities">The entities.</param>
        public void GenerateDocumentation(string filePath, VGDocumentationItem documentationItems, List<VGIDocumentationMembershipObject> entities = null)
        {
            // A null list is treated as an empty list, which leads to the current repository being
            // documented.
            if (entities == null)
            {
                entities = new List<VGIDocumentationMembershipObject>();
            }

            VGDocumentationSettings settings = this.GetVGDocumentationSettings(documentationItems);
            this.GenerateDocumentation(filePath, settings, entities);
        }

        /// <summary>
        /// Generates the documentation.
        /// </summary>
        /// <param name="docStream">The document stream.</param>
        /// <param name="documentationItems">The documentation items.</param>
        /// <param name="entity">The entity.</param>
        public void GenerateDocumentation(Stream docStream, VGDocumentationItem documentationItems, VGIDocumentationMembershipObject entity = null)
        {
            List<VGIDocumentationMembershipObject> entities = new List<VGIDocumentationMembershipObject>();
            if (entity != null)
            {
                entities.Add(entity);
            }
            this.GenerateDocumentation(docStream, documentationItems, entities);
        }

        /// <summary>
        /// Generates the documentation.
        /// </summary>
        /// <param name="docStream">The document stream.</param>
        /// <param name="documentationItems">The documentation items.</param>
        /// <param name="entities">The entities.</param>
        public void GenerateDocumentation(Stream docStream, VGDocumentationItem documentationItems, List<VGIDocumentationMembershipObject> entities = null)
        {
            if (entities == null)
            {
                entities = new List<VGIDocumentationMembershipObject>();
            }

            VGDocumentationSettings settings = this.GetVGDocumentationSettings(documentationItems);
            this.GenerateDocumentation(docStream, settings, entities);
        }

        /// <summary>
        /// Generates the documentation.
        /// </summary>
        /// <param name="filePath">The saved file path.</param>
        /// <param name="docSettings">The doc settings.</param>
        /// <param name="entity">The entity.</param>
        public void GenerateDocumentation(string filePath, VGDocumentationSettings docSettings, VGIDocumentationMembershipObject entity = null)
        {
            List<VGIDocumentationMembershipObject> entities = new List<VGIDocumentationMembershipObject>();
            if (entity != null)
            {
                entities.Add(entity);
            }
            this.GenerateDocumentation(filePath, docSettings, entities);
        }

        /// <summary>
        /// Generates the documentation.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="docSettings">The doc settings.</param>
        /// <param name="entities">The entities.</param>
        public void GenerateDocumentation(string filePath, VGDocumentationSettings docSettings, List<VGIDocumentationMembershipObject> entities = null)
        {
            // FileMode.Create replaces any existing file, and FileShare.None blocks other access
            // while the report is being written. The stream is disposed when generation returns or
            // throws.
            VGArgumentValidation.CheckForNullReference(filePath, "filePath");

            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                this.GenerateDocumentation(fs, docSettings, entities);
            }
        }

        /// <summary>
        /// Generates the documentation.
        /// </summary>
        /// <param name="docStream">The document stream.</param>
        /// <param name="docSettings">The doc settings.</param>
        /// <param name="entity">The entity.</param>
        public void GenerateDocumentation(Stream docStream, VGDocumentationSettings docSettings, VGIDocumentationMembershipObject entity = null)
        {
            List<VGIDocumentationMembershipObject> entities = new List<VGIDocumentationMembershipObject>();
            if (entity != null)
            {
                entities.Add(entity);
            }
            this.GenerateDocumentation(docStream, docSettings, entities);
        }

        /// <summary>
        /// Generates the documentation.
        /// </summary>
        /// <param name="docStream">The document stream.</param>
        /// <param name="docSettings">The doc settings.</param>
        /// <param name="entities">The entities.</param>
        public void GenerateDocumentation(Stream docStream, VGDocumentationSettings docSettings, List<VGIDocumentationMembershipObject> entities = null)
        {
            // Both checks run before anything is written, and they sit outside the try, so their
            // exceptions reach the caller without passing through VGTrace.
            VGArgumentValidation.CheckForNullReference(docStream, "docStream");

            if (!this.Runtime.Administration.CanGenerateDocumentation())
            {
                throw new VGInvalidOperationException("You do not have permission to generate documentation.");
            }

            try
            {
                if (entities == null)
                {
                    entities = new List<VGIDocumentationMembershipObject>();
                }

                // Entities are grouped by simple type name, so each group becomes one chapter. For
                // example, [user A, group G, user B] gives two groups: A and B under
                // VGMembershipUser, and G under VGGroup. Shared and application roles fall into
                // the same VGRole group.
                Dictionary<string, List<VGIDocumentationMembershipObject>> dicItems = new Dictionary<string, List<VGIDocumentationMembershipObject>>();
                string typeName = string.Empty;

                foreach (VGIDocumentationMembershipObject entity in entities)
                {
                    typeName = entity.GetType().Name;
                    if (!dicItems.ContainsKey(typeName))
                    {
                        dicItems.Add(typeName, new List<VGIDocumentationMembershipObject>());
                    }
                    dicItems[typeName].Add(entity);
                }

                // The document is disposed at the end of this block, including when generation
                // throws.
                using (VGDocument vgDoc = this.GetVGDocument(docStream, docSettings, string.Format("'{0}' Report", string.Empty)))
                {

                    //If no entity is given, document the current repository
                    try
                    {
                        // With no entities given, the repository returned by the runtime is
                        // documented instead.
                        if (dicItems.Count == 0)
                        {
                            VGIDocumentationMembershipObject repository = this.Runtime.Repository.GetCurrentRepository();
                            typeName = repository.GetType().Name;
                            if (!dicItems.ContainsKey(typeName))
                            {
                                dicItems.Add(typeName, new List<VGIDocumentationMembershipObject>());
                            }
                            dicItems[typeName].Add(repository);
                        }
                        foreach (KeyValuePair<string, List<VGIDocumentationMembershipObject>> item in dicItems)
                        {
                            List<VGIDocumentationMembershipObject> items = item.Value;

                            // Groups built above always hold at least one entity; this check keeps
                            // an empty list from producing a chapter.
                            if (items.Count == 0)
                            {
                                continue;
                            }

                            // The first entity alone decides the chapter title, the section and
                            // the writer for the whole group. For roles, this means the first role
                            // decides whether the group is treated as shared.
                            VGIDocumentationMembershipObject entity = items[0];
                            this.ItemTypeName = this.GetItemTypeName(entity);
                            VGDocumentationItem vgItem = this.GetVGDocumentationItem(entity);

                            // The title adds an "s" to the type name, so users give "List of
                            // Users".
                            NodeChapter chapter = iTextSharpHelper.GetChapter(vgDoc.Document, string.Format("List of {0}s", this.ItemTypeName), null);

                            NodeSection section = this.GetNodeSection(chapter, vgItem);

                            // Throws for entity types that have no writer; otherwise the cached
                            // writer for this type is reused.
                            _manager = this.GetBaseDocumentationManager(entity, docSettings);

                            foreach (VGIDocumentationMembershipObject obj in item.Value)
                            {
                                // Every entity in the group is written into the same section,
                                // using the runtime for any lookups the writer needs.
                                _manager.GenerateDocumentation(obj, section, _runtime);
                            }
                            // A chapter is added to the document only after every entity in its
                            // group has been rendered.
                            vgDoc.Document.Add(chapter.Chapter);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors raised while rendering go through VGTrace.TraceException, and the
                        // exception it returns is thrown.
                        throw VGTrace.TraceException(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // This handler also covers failures before rendering starts, such as grouping the
                // entities or creating the document.
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        ///  Launch PDF file
        /// </summary>
        /// <param name="filePath">The PDF file path.</param>
        public void LaunchPDF(string filePath)
        {
            VGArgumentValidation.CheckForNullReference(filePath, "filePath");

            // Only the null check happens here; opening the file is handled by iTextSharpHelper.
            iTextSharpHelper.LaunchPDFDoc(filePath);
        }

        /// <summary>
        /// Generates the documentation for log.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="entries">The entries.</param>
        /// <param name="criterion">The criterion.</param>
        internal string GenerateReportForLog(string fileName, PageSize pageSize, string displayName, VGLogEntryCollection entries, string criterion)
        {
            // Delegates the whole log report, page size and criterion text included, to
            // iTextSharpHelper and returns the string it produces.
            return iTextSharpHelper.GenerateReportForLog(fileName, pageSize, displayName, entries, criterion);
        }

        /// <summary>
        /// Sets the first page.
        /// </summary>
        /// <param name="section">The section.</param>
        /// <param name="entity">The entity.</param>
        private void SetFirstPage(NodeSection section, VGIDocumentationMembershipObject entity)
        {
            // Only repositories and applications get a cover page. For any other entity,
            // ReportTitle is set to an empty string. Version.ToString(2) keeps only the major and
            // minor parts, for example 4.2.
            string entityName = string.Empty;
            string currentUser = this.Runtime.Membership.GetUser().UserName;

            if (entity is VGRepository)
            {
                entityName = (entity as VGRepository).RepositoryName;
                iTextSharpHelper.AddFirstPage(section.Document, string.Format("{0} {1}", VGProductInformation.ProductName, VGProductInformation.Version.ToString(2)), entityName + " Report", currentUser);
            }

            if (entity is VGApplication)
            {
                entityName = (entity as VGApplication).Name;
                iTextSharpHelper.AddFirstPage(section.Document, string.Format("{0} {1}", VGProductInformation.ProductName, VGProductInformation.Version.ToString(2)), entityName + " Report", currentUser);
            }

            this.ReportTitle = entityName;
        }

        /// <summary>
        /// Sets the document option.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="entity">The entity.</param>
        private void SetDocumentOption(VGDocumentationSettings settings, VGIDocumentationMembershipObject entity)
        {
            // This only turns switches on and never off. Permission folders and permission
            // attributes share the permissions properties switch.
            if (entity is VGApplication)
            {
                settings.Applications.ShowProperties = true;
            }
            if (entity is VGRole)
            {
                settings.Applications.Roles.ShowProperties = true;
            }
            if (entity is VGGroup)
            {
                settings.Groups.ShowProperties = true;
            }
            if (entity is VGMembershipUser)
            {
                settings.Users.ShowProperties = true;
            }
            if (entity is VGPermission || entity is VGPermissionFolder || entity is VGPermissionAttribute)
            {
                settings.Applications.Permissions.ShowProperties = true;
            }
            if (entity is VGPermissionSet)
            {
                settings.Applications.PermissionSets.ShowProperties = true;
            }
        }

        /// <summary>
        /// Gets the vG documentation item.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        private VGDocumentationItem GetVGDocumentationItem(object entity)
        {
            // Types are compared exactly, so subclasses and unlisted types such as folders,
            // actions, repositories and modules return None. GetNodeSection then places their
            // content directly in the chapter.
            VGDocumentationItem result = VGDocumentationItem.None;

            if (entity.GetType() == typeof(VGGroup))
            {
                return VGDocumentationItem.Groups;
            }
            else if (entity.GetType() == typeof(VGRole))
            {
                if ((entity as VGRole).IsSharedRole)
                {
                    return VGDocumentationItem.SharedRoles;
                }
                else
                {
                    return VGDocumentationItem.ApplicationRoles;
                }
            }
            else if (entity.GetType() == typeof(VGPermissionSet))
            {
                return VGDocumentationItem.PermissionSets;
            }
            else if (entity.GetType() == typeof(VGPermission))
            {
                return VGDocumentationItem.Permissions;
            }
            else if (entity.GetType() == typeof(VGMembershipUser))
            {
                return VGDocumentationItem.Users;
            }
            else if (entity.GetType() == typeof(VGApplication))
            {
                return VGDocumentationItem.ApplicationDetails;
            }

            return result;
        }

        /// <summary>
        /// The item name
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>The item name</returns>
        private string GetItemTypeName(object entity)
        {
            if (entity == null)
            {
                return "Undefined";
            }

            // Types are matched exactly down to repositories; modules and the profile attribute
            // types are matched with is, so their subclasses get the same names. Any other type
            // returns an empty string.
            if (entity.GetType() == typeof(VGMembershipUser))
            {
                return "User";
            }

            if (entity.GetType() == typeof(VGGroup))
            {
                return "Group";
            }

            if (entity.GetType() == typeof(VGRole))
            {
                return "Role";
            }

            if (entity.GetType() == typeof(VGPermissionSet))
            {
                return "PermissionSet";
            }

            if (entity.GetType() == typeof(VGPermission))
            {
                return "Permission";
            }

            if (entity.GetType() == typeof(VGApplication))
            {
                return "Application";
            }

            if (entity.GetType() == typeof(VGPermissionFolder))
            {
                return "Folder";
            }

            if (entity.GetType() == typeof(VGAction))
            {
                return "Security Action";
            }

            if (entity.GetType() == typeof(VGRepository))
            {
                return "Repository";
            }

            if (entity is VGModule)
            {
                return "Module";
            }

            if (entity is VGProfileAttribute) // Profile Attribute
            {
                return "User Profile Attributes";
            }
            else if (entity is VGGroupProfileAttribute) // Group Profile Attribute
            {
                return "Group Profile Attributes";
            }
            else if (entity is VGRoleProfileAttribute) // Role Profile Attribute
            {
                return "Role Profile Attributes";
            }

            return string.Empty;
        }

        internal VGIBaseDocumentationEntity GetBaseDocumentationManager(VGIDocumentationMembershipObject entity, VGDocumentationSettings settings)
        {
            // The cache is checked first, so the settings and the shared-role flag passed here
            // matter only the first time a type is seen.
            Type entityType = entity.GetType();

            if (CacheManager.ContainsKey(entityType))
            {
                return CacheManager[entityType];
            }

            VGIBaseDocumentationEntity manager = null;

            if (entityType == typeof(VGGroup))
            {
                manager = new VGGroupDocumentation(settings);
            }
            else if (entityType == typeof(VGRole))
            {
                VGRole role = entity as VGRole;
                // The shared flag comes from whichever role first created the cached writer, and
                // that writer is then reused for every later role.
                if (role.IsSharedRole)
                {
                    manager = new VGRoleDocumentation(settings, true);
                }
                else
                {
                    manager = new VGRoleDocumentation(settings, false);
                }
            }
            else if (entityType == typeof(VGPermissionSet))
            {
                manager = new VGPermissionSetDocumentation(settings);
            }
            else if (entityType == typeof(VGPermission))
            {
                manager = new VGPermissionDocumentation(settings);
            }
            else if (entityType == typeof(VGMembershipUser))
            {
                manager = new VGUserDocumentation(settings);
            }
            else if (entityType == typeof(VGApplication))
            {
                manager = new VGApplicationDocumentation(settings);
            }
            else if (entityType == typeof(VGPermissionFolder))
            {
                manager = new VGPermissionFolderDocumentation(settings);
            }
            else if (entityType == typeof(VGAction))
            {
                manager = new VGSecurityActionDocumentation(settings);
            }
            else if (entityType == typeof(VGPermissionAttribute))
            {
                manager = new VGPermissionAttributeDocumentation(settings);
            }
            else if (entityType == typeof(VGRepository))
            {
                manager = new VGRepositoryDocumentation(settings);
            }
            else if (entityType == typeof(VGModule))
            {
                manager = new VGModuleDocumentation(settings);
            }
            else
            {
                // Nothing is cached for unsupported types, so every later attempt with that type
                // throws again.
                throw new VGInvalidOperationException(string.Format("Documentation Manager does not found for the entity: {0}, Please contact Talmerex VisualGuard Team", entityType.ToString()));
            }

            // Reading the property here creates the reporter if needed, so every writer is linked
            // to the same instance.
            manager.SetProgressReporter(this.ProgressReporter);

            CacheManager.Add(entityType, manager);

            return manager;
        }

        /// <summary>
        /// Only VGPermissionManager is constructed; any other type gets null, and that null is
        /// cached and returned on later calls too.
        /// </summary>
        internal VGIEntityManager GetBaseEntityManager(Type type)
        {
            if (EntityCacheManager.ContainsKey(type))
            {
                return EntityCacheManager[type];
            }

            VGIEntityManager manager = null;

            if (type == typeof(VGPermissionManager))
            {
                manager = new VGPermissionManager();
            }

            EntityCacheManager.Add(type, manager);

            return manager;
        }
    }
}
