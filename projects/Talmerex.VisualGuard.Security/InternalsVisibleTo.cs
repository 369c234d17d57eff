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
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Tools.VGIdentityServer")]
// The identity-server tests build their file repository as the core tests do (FileRepository.cs).
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Tools.VGIdentityServer.Tests")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.Tests")]
// The SQL Server repository test builds a permission (VGPermission is internal), as the console does through VGCraftController.CreatePermission.
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.SQLServer.Tests")]
// The ASP.NET Core security library (017) reaches the runtime's cache, token identity and default-runtime provider.
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.WebForm.Core")]
// Tests of the web libraries build their repository data through the repository connection, as the core tests do.
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.WebForm.Core.Tests")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.WebConsole.Engine.Tests")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.Tools.Documentation.Tests")]
// The documentation library (018) documents the licences and reads the matrix containers; the console engine (026) administers through the runtime's internals.
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.Tools.Documentation")]
[assembly: InternalsVisibleTo("Talmerex.VisualGuard.WebConsole.Engine")]
