/*
 * Declares the contract for an entity that writes its part of the documentation into a NodeSection
 * through a VGSecurityRuntime, with an attachable progress reporter.
 */
namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
  using Talmerex.VisualGuard.Security.Common;
  using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;

  /// <summary>
  /// Visual Guard Documentation Entity Base Interface
  /// </summary>
  interface VGIBaseDocumentationEntity
  {
    void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime);

    void SetProgressReporter(VGIProgressReporter progressReporter);
  }
}
