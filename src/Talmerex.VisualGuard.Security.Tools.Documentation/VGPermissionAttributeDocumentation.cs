/*
 * Documents a permission attribute only through the base class. GenerateDocumentation forwards to
 * the base only when the PermissionAttribute settings' ShowProperties is on, and AddAttributes
 * adds nothing of its own.
 */
using System;
using System.Data.SqlTypes;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Documentation;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    [Serializable]
    internal class VGPermissionAttributeDocumentation : VGEntityBase
    {
        private VGPermissionAttributeDocumentationSettings _permissionAttributeSettings;

        internal VGPermissionAttributeDocumentation(VGDocumentationSettings settings)
            : base(settings)
        {
            _permissionAttributeSettings = settings.PermissionAttribute;
        }

        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            // With ShowProperties off, nothing at all is written for the entity, not even the base
            // class output.
            if (_permissionAttributeSettings.ShowProperties)
            {
                base.GenerateDocumentation(entity, section, runtime);
            }
        }

        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
        }
    }
}
