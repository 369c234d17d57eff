using Talmerex.VisualGuard.Security.Tests;

namespace Talmerex.VisualGuard.Security.Tools.Documentation.Tests;

/// <summary>
/// The console account the tests sign in with: the repository's master administrator, made by the
/// repository's own creation (FileRepository.Create), whose role holds the console's administration
/// rights; the licence checks stay in force.
/// </summary>
internal static class ConsoleAdministrator
{
    public const string Name = FileRepository.AdminName;
    public const string Password = FileRepository.AdminPassword;
}
