using System.Reflection;
using Xunit;

namespace Talmerex.VisualGuard.WebConsole.Tests;

/// <summary>
/// The getting-started tour's page read from a progress file beside the program, signed in as the
/// console administrator (whom the administration refuses every create right here: no licence).
/// </summary>
[Collection(WebConsoleCollection.Name)]
public class ConsoleNavigationAndMappingTests
{
    private readonly WebConsoleHost host;

    public ConsoleNavigationAndMappingTests(WebConsoleHost host)
    {
        this.host = host;
    }

    private static string TourFile => Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly()!.Location)!, "VGGettingStarted.vggs");

    private async Task<string> TourPageAsync(string progress)
    {
        File.WriteAllText(TourFile, progress);
        try
        {
            using HttpClient client = await host.SignedInAsync();
            HttpResponseMessage shown = await client.GetAsync("/GettingStarted");
            string page = await shown.Content.ReadAsStringAsync();
            Assert.True(shown.IsSuccessStatusCode, page);
            return page;
        }
        finally
        {
            File.Delete(TourFile);
        }
    }

    [Fact]
    public async Task Tour_rights_saved_by_another_user_are_read_again_for_the_user_who_opens_the_tour()
    {
        string page = await TourPageAsync("{\"CanCreateApplication\":true,\"CanCreateRole\":true}");
        Assert.Contains("waves-themed disabled\"  aria-disabled=true href=\"/application/addapplication", page);
    }

    [Fact]
    public async Task Tour_keeps_its_recorded_steps_when_its_application_cannot_be_read()
    {
        string page = await TourPageAsync("{\"ApplicationId\":\"" + Guid.NewGuid() + "\",\"UserId\":\"jdoe\"}");
        Assert.DoesNotContain("step=AddApplication", page);
    }
}
