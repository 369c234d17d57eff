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
// The Oracle repository test stores its content as the core tests do (VGApplicationInformation, VGPermission, VGPrincipalInformation are internal).
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.Oracle.Tests")]
// The ASP.NET Core security library (017) reaches the runtime's cache, token identity and default-runtime provider.
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.WebForm.Core")]
// Tests of the web libraries build their repository data through the repository connection, as the core tests do.
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.WebForm.Core.Tests")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.WebConsole.Engine.Tests")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.Tools.Documentation.Tests")]
// The documentation library (018) documents the licences and reads the matrix containers; the console engine (026) administers through the runtime's internals.
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.Tools.Documentation")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.WebConsole.Engine")]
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
// The identity server (003) and its tests (file repository built as the core tests do).
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Tools.VGIdentityServer")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Tools.VGIdentityServer.Tests")]
// The ASP.NET Core security library (017) reaches the runtime's cache, token identity and default-runtime provider.
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.WebForm.Core")]
// Tests of the web libraries build their repository data through the repository connection, as the core tests do.
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.WebForm.Core.Tests")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.WebConsole.Engine.Tests")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.Tools.Documentation.Tests")]
// The documentation library (018) documents the licences and reads the matrix containers; the console engine (026) administers through the runtime's internals.
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.Tools.Documentation")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.WebConsole.Engine")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.WinForm.Tests")]
// The web-console setup action test stores a web user interface as a licensed console left it (VGWebUserInterfaceInformation is internal).
[assembly: InternalsVisibleTo("VGWebSetupAction.Tests")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.WebConsole.Tests")]
// The web console's licence page model keeps the repository's licence-request status (VGLicenseRequestInfo.RequestStatus is internal).
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.WebConsole")]
