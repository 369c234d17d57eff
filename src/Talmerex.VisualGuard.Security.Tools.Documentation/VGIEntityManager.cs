/*
 * Contract for writing the documentation of an untyped entity into a section, given a runtime and
 * a VGIBaseDocumentationEntity.
 */
namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
  using Talmerex.VisualGuard.Security.Common;
  using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;

  interface VGIEntityManager
  {
    void GenerateDocumentation(NodeSection section, object entity, VGSecurityRuntime runtime, VGIBaseDocumentationEntity manager);
  }
}
