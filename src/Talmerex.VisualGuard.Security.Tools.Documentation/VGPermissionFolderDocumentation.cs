/*
 * Documents a permission folder by handing it to the permission manager. The manager receives the
 * target section, the folder, the runtime and a new VGPermissionDocumentation built from the same
 * settings.
 */
using System.Data.OleDb;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Documentation;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    internal class VGPermissionFolderDocumentation : VGEntityBase
    {
        internal VGPermissionFolderDocumentation(VGDocumentationSettings settings)
            : base(settings)
        {
        }

        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            base.GenerateDocumentation(entity, section, runtime);
        }

        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            VGPermissionFolder permissionFolder = entity as VGPermissionFolder;

            VGPermissionManager permissionFolderEngine = VGPermissionManager.GetVGPermissionManager();
            // Built on each call from the inherited _settings. Unlike the module and
            // permission-set classes, no per-folder subsection is fetched here; the section
            // received is passed on unchanged.
            VGIBaseDocumentationEntity permissionDocumentation = new VGPermissionDocumentation(_settings);

            permissionFolderEngine.GenerateDocumentation(section, permissionFolder, runtime, permissionDocumentation);
        }
    }
}
