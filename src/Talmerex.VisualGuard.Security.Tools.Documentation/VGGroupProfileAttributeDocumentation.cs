/*
 * Documents group profile attributes by passing each one to the common profile-attribute
 * documenter. It writes output only when ShowProperties is enabled in the group-attribute
 * settings; otherwise each attribute adds nothing.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Documentation;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using System.Resources;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    sealed class VGGroupProfileAttributeDocumentation: VGCommonProfileAttributeDocumentation
    {
        VGGroupProfileAttributeDocumentationSettings _groupAttributeSettings;

        internal VGGroupProfileAttributeDocumentation(VGDocumentationSettings settings) : base(settings)
        {
            _groupAttributeSettings = settings.GroupProfileAttributes;
        }

        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            base.GenerateDocumentation<T>(entity, section, runtime);
        }

        /// <summary>
        /// Returning without the base call leaves the section untouched for this attribute.
        /// </summary>
        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            if (_groupAttributeSettings.ShowProperties)
            {
                base.AddAttributes<T>(entity, section, runtime);
            }
        }
    }
}
