/*
 * Builds the PDF documentation for one kind of security entity and is the shared base for the
 * entity documenters. Callers enter through either GenerateDocumentation overload. Each overload
 * validates its arguments and calls the subclass's AddAttributes once per entity. A subclass fills
 * the shared Property dictionary, then calls AddProperties, which renders that dictionary as a
 * table and empties it. GetNodeSection chooses the "Details of …" subsection for a documentation
 * item, and the progress reporter can be injected or created on demand.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Documentation;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    public abstract class VGEntityBase: VGIBaseDocumentationEntity
    {
        private VGIProgressReporter _progressReporter = null;
        protected VGDocumentationSettings _settings;
        private VGEntityProperty _property = null;

        /// <summary>
        /// A VGProgressReporter is created on the first read if none was set, so subclasses can
        /// report progress without a null check.
        /// </summary>
        public VGIProgressReporter ProgressReporter
        {
            get
            {
                if (_progressReporter == null)
                    _progressReporter = new VGProgressReporter();
                return _progressReporter;
            }

            set
            {
                _progressReporter = value;
            }
        }

        public VGSecurityRuntime Runtime { get; set; }

        protected VGDocumentationSettings Settings { get => _settings; set => _settings = value; }

        /// <summary>
        /// One dictionary is kept per documenter and reused for every entity; AddProperties clears
        /// it after each use.
        /// </summary>
        internal VGEntityProperty Property
        {
            get
            {
                if (_property == null)
                {
                    _property = new VGEntityProperty();
                }
                return _property;
            }
        }
        protected abstract void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime);

        internal VGEntityBase(VGDocumentationSettings settings)
        {
            _settings = settings;
        }

        /// <summary>
        /// For an unlisted item the given section itself is returned, so callers always receive a
        /// usable section.
        /// </summary>
        internal NodeSection GetNodeSection(NodeSection section, VGDocumentationItem item)
        {
            if (item == VGDocumentationItem.SharedRoles)
            {
                return section.GetSection("Details of Shared Roles", false);
            }
            else if (item == VGDocumentationItem.ApplicationRoles)
            {
                return section.GetSection("Details of Roles", false);
            }
            else if (item == VGDocumentationItem.PermissionSets)
            {
                return section.GetSection("Details of Permission Sets", false);
            }
            else if (item == VGDocumentationItem.Permissions)
            {
                return section.GetSection("Details of Permissions", false);
            }
            else if (item == VGDocumentationItem.Users)
            {
                return section.GetSection("Details of Users", false);
            }
            else if (item == VGDocumentationItem.ApplicationDetails)
            {
                return section.GetSection("Details of Applications", false);
            }
            else if (item == VGDocumentationItem.Groups)
            {
                return section.GetSection("Details of Groups", false);
            }
            else if (item == VGDocumentationItem.Modules)
            {
                return section.GetSection("Details of Modules", false);
            }
            else if (item == VGDocumentationItem.UserProfileAttributes)
            {
                return section.GetSection("Details of User Profile Attributes", false);
            }
            else if (item == VGDocumentationItem.GroupProfileAttributes)
            {
                return section.GetSection("Details of Group Profile Attributes", false);
            }
            else if (item == VGDocumentationItem.RoleProfileAttributes)
            {
                return section.GetSection("Details of Role Profile Attributes", false);
            }
            else
            {
                return section;
            }
        }
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so this must run between entities; otherwise
        /// the next entity's "Name" or "Id" entry fails.
        /// </summary>
        internal void AddProperties(NodeSection section)
        {
            var table = iTextSharpHelper.GetPropertiesTable(Property);
            if (table != null)
            {
                // The table spans the printable width. For example, a page 595 wide with margins
                // of 36 on each side gives 523.
                table.TotalWidth = section.Document.PageSize.Width - (section.Document.LeftMargin + section.Document.RightMargin);
                table.LockedWidth = true;
                section.Section.Add(table);
            }
            // The dictionary is cleared even when no table was produced, so stale entries never
            // reach the next entity.
            Property.Clear();
        }

        /// <summary>
        /// Documents a single entity. A subclass override can add work around this call, for
        /// example recursing into children.
        /// </summary>
        public virtual void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            VGArgumentValidation.CheckForNullReference(entity, "entity");
            VGArgumentValidation.CheckForNullReference(section, "section");
            VGArgumentValidation.CheckForNullReference(runtime, "VGSecurityRuntime");

            if (entity == null)
            {
                throw new InvalidOperationException("Entity object to generate documentation is invalid.");
            }
            AddAttributes<T>(entity, section, runtime);
        }

        /// <summary>
        /// Entities are documented in list order. This calls AddAttributes directly, so extra work
        /// done in a single-entity override does not run for list input.
        /// </summary>
        public virtual void GenerateDocumentation<T>(List<T> lstEntities, NodeSection section, VGSecurityRuntime runtime)
        {
            VGArgumentValidation.CheckForNullReference(lstEntities, "entity");
            VGArgumentValidation.CheckForNullReference(section, "section");
            VGArgumentValidation.CheckForNullReference(runtime, "VGSecurityRuntime");

            foreach (T current in lstEntities)
            {
                AddAttributes<T>(current, section, runtime);
            }
        }

        public void SetProgressReporter(VGIProgressReporter progressReporter)
        {
            ProgressReporter = progressReporter;
        }
    }

    /// <summary>
    /// Maps a property label to its display text for one entity at a time.
    /// </summary>
    class VGEntityProperty: Dictionary<string, string>
    {
        public VGEntityProperty()
        { }

    }
}
