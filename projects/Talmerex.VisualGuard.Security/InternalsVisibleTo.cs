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
