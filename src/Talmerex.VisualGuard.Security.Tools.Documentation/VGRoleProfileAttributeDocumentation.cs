/*
 * Documents a role profile attribute by reusing the common profile attribute documentation, but
 * only when the role profile attribute settings ask for properties; otherwise nothing is written
 * for the attribute.
 */
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Tools.Documentation;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using Talmerex.VisualGuard.Security.Documentation;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    internal sealed class VGRoleProfileAttributeDocumentation : VGCommonProfileAttributeDocumentation
    {
        #region Private Members
        private VGRoleProfileAttributeDocumentationSettings _roleProfileAttributeSettings;
        #endregion

        internal VGRoleProfileAttributeDocumentation(VGDocumentationSettings settings)
            : base(settings)
        {
            this._roleProfileAttributeSettings = settings.RoleProfileAttributes;
        }

        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            base.GenerateDocumentation<T>(entity, section, runtime);
        }

        /// <summary>
        /// When ShowProperties is off, the base attribute output is skipped entirely.
        /// </summary>
        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            if (_roleProfileAttributeSettings.ShowProperties)
            {
                base.AddAttributes<T>(entity, section, runtime);
            }
        }
    }
}
