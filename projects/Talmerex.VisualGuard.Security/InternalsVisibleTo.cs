// Assemblies that implement the internal interfaces of the security core (repository providers, platform plug-ins).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.File")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.SQLServer")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.Oracle")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.VGServerClient")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.VGIdentityServerClient")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.Core")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.NetFramework")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.ADFS")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.Tests")]
// The SQL Server repository test builds a permission (VGPermission is internal), as the console does through VGCraftController.CreatePermission.
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.SQLServer.Tests")]
// VGServer (047 services implement IVGPrivateWebServiceV10 and serialize through VGPrivateServiceSerializeHelper; 048 reads the
// runtime's licence; 034 writes repository settings through VGSecuritySettingsHelper) and its tests (repository set-up as the core tests do).
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Tools.VGServer")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Tools.VGServer.VGService")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Tools.VGServer.Snapin")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Tools.VGServer.Tests")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.WebForm")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.WebForm.Tests")]
// WinForms tools: the common UI (043 reads the runtime's cache, licence and directory tree) and the login dialogs (027).
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Common.UI")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.WinForm")]
