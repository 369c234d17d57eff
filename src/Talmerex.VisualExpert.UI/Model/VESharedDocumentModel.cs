using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Tools;
using System;

namespace Talmerex.VisualExpert.UI.Model
{
    /// <summary>
    /// Represents a shared document item for user selection in dialog - aligned with SDRS
    /// </summary>
    public class VESharedDocumentModel
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the shared type text for display (SDRS: Communauté, Snapshot Arbre, etc.)
        /// </summary>
        public string SharedTypeText { get; set; }

        /// <summary>
        /// Gets or sets the shared type enum value.
        /// </summary>
        public VESharedType SharedType { get; set; }

        /// <summary>
        /// Gets or sets the document type as path for images
        /// </summary>
        public string DocumentTypePath { get; set; }

        /// <summary>
        /// Gets or sets the project name.
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// Gets or sets the analysis name.
        /// </summary>
        public string AnalyseName { get; set; }

        /// <summary>
        /// Gets or sets who this is shared with (SDRS: shared with)
        /// </summary>
        public string SharedWith { get; set; }

        /// <summary>
        /// Gets or sets when this was last opened (SDRS: last open)
        /// </summary>
        public DateTime? LastOpened { get; set; }

        /// <summary>
        /// Gets or sets when this was created (SDRS: created at)
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Gets or sets the owner name (for "Shared from" column)
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// Gets or sets the unique document ID
        /// </summary>
        public Guid UniqueId { get; set; }

        /// <summary>
        /// Gets or sets the URL slug for document access
        /// </summary>
        public string UrlSlug { get; set; }

        /// <summary>
        /// Gets or sets the view count
        /// </summary>
        public int ViewCount { get; set; }


        /// <summary>
        /// Gets or sets the documnet icon
        /// </summary>
        public string DocumentTypeIcon{ get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="VESharedDocumentModel"/> class.
        /// </summary>
        /// <param name="shared">The VE shared entity from database.</param>
        public VESharedDocumentModel(VEShared shared)
        {
            // Text fields are copied as stored. Null values stay null and are shown as blank by
            // the bindings.
            this.Name = shared.Name;
            this.Description = shared.Description;
            this.ProjectName = shared.ProjectName;
            this.AnalyseName = shared.AnalyseName;
            // Stored dates are marked as UTC and then converted to local time for display. A null
            // LastOpened stays null.
            this.LastOpened = shared.LastOpened?.SetUTCKindOnDate().ToLocalTime();
            this.CreatedAt = shared.CreatedDate.SetUTCKindOnDate().ToLocalTime();
            this.OwnerName = shared.OwnerName;
            this.UniqueId = shared.UniqueId;
            this.UrlSlug = shared.UrlSlug;
            this.ViewCount = shared.ViewCount;
            // SharedType is kept both as the enum and, below, as display text and image paths.
            this.SharedType = shared.SharedType;

            // Set display text based on scope
            switch (shared.SharedScope)
            {
                // With a count of 1 this reads "Just you". Any other count shows the number, for
                // example 3 gives "3 Peoples".
                case VESharedScope.Restricted:
                    this.SharedWith = shared.SharedUserCount == 1 ? "Just you" : $"{shared.SharedUserCount} Peoples";
                    break;
                case VESharedScope.ProjectUsers:
                    // Same wording as the user case, with project users added.
                    this.SharedWith = shared.SharedUserCount == 1 ? "Just you + Project users" : $"{shared.SharedUserCount} Peoples + Project users";
                    break;
                // Workspace scope leaves SharedWith null, and so does any scope without a case.
                case VESharedScope.Anyone:
                    break;
            }

            // DEFAULT and any type without a case leave DocumentTypePath, DocumentTypeIcon and
            // SharedTypeText null.
            switch (shared.SharedType)
            {
                case VESharedType.None:
                    // Unknown or child types - don't display
                    break;

                case VESharedType.TreeView:
                    // DocumentTypePath holds the 16 px image and DocumentTypeIcon the 32 px one.
                    // Both are component-relative URIs, not the full pack URIs used for
                    // notification icons.
                    this.DocumentTypePath = "/Talmerex.VisualExpert.Console;component/Images/Shared/TreeView_16.png";
                    this.DocumentTypeIcon = "/Talmerex.VisualExpert.Console;component/Images/Shared/TreeView_32.png";
                    // The display text comes from the resource manager by key, so it follows the
                    // localized resources.
                    this.SharedTypeText = VEResourceManagerHelper.GetResourceValue("VEE_SharedType_TreeView");
                    break;

                case VESharedType.CRUDMatrix:
                    this.DocumentTypePath = "/Talmerex.VisualExpert.Console;component/Images/Shared/CRUD_Matrix_16.png";
                    this.DocumentTypeIcon = "/Talmerex.VisualExpert.Console;component/Images/Shared/CRUD_Matrix_32.png";
                    this.SharedTypeText = VEResourceManagerHelper.GetResourceValue("VEE_SharedType_CRUDMatrix");
                    break;

                case VESharedType.AIResult:
                    this.DocumentTypePath = "/Talmerex.VisualExpert.Console;component/Images/Shared/ve-ai-16.png";
                    this.DocumentTypeIcon = "/Talmerex.VisualExpert.Console;component/Images/Shared/ve-ai-32.png";
                    this.SharedTypeText = VEResourceManagerHelper.GetResourceValue("VEE_SharedType_AIResult");
                    break;

                case VESharedType.CodeInspection:
                    this.DocumentTypePath = "/Talmerex.VisualExpert.Console;component/Images/Shared/CodeInspection_16.png";
                    this.DocumentTypeIcon = "/Talmerex.VisualExpert.Console;component/Images/Shared/CodeInspection_32.png";
                    this.SharedTypeText = VEResourceManagerHelper.GetResourceValue("VEE_SharedType_CodeInspection");
                    break;

                case VESharedType.Documentation:
                    this.DocumentTypePath = "/Talmerex.VisualExpert.Console;component/Images/Shared/Documentation_16.png";
                    this.DocumentTypeIcon = "/Talmerex.VisualExpert.Console;component/Images/Shared/Documentation_32.png";
                    this.SharedTypeText = VEResourceManagerHelper.GetResourceValue("VEE_SharedType_Documentation");
                    break;

                case VESharedType.ObjectDependencyMatrix:
                    this.DocumentTypePath = "/Talmerex.VisualExpert.Console;component/Images/Shared/ObjectD_Matrix_16.png";
                    this.DocumentTypeIcon = "/Talmerex.VisualExpert.Console;component/Images/Shared/ObjectD_Matrix_32.png";
                    this.SharedTypeText = VEResourceManagerHelper.GetResourceValue("VEE_SharedType_ObjectDependencyMatrix");
                    break;

                case VESharedType.Discussion:
                    this.DocumentTypePath = "/Talmerex.VisualExpert.Console;component/Images/Shared/Shared_16.png";
                    this.DocumentTypeIcon = "/Talmerex.VisualExpert.Console;component/Images/Shared/Shared_32.png";
                    this.SharedTypeText = VEResourceManagerHelper.GetResourceValue("VEE_SharedType_Discussion");
                    break;
            }
        }
    }
}
