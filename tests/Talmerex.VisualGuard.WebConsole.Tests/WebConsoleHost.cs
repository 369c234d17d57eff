using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.Tests;
using Talmerex.VisualGuard.Security.Tools.Documentation.Tests;
using Xunit;

namespace Talmerex.VisualGuard.WebConsole.Tests;

/// <summary>
/// The console as it starts (Program, Startup): VisualGuardConfiguration.exe.config beside the program
/// names a file repository created in a fresh folder (the console application of it), whose master
/// administrator (ConsoleAdministrator) signs in; the settings file is the program's
/// appsettings.json. One host for the test run: the console's default runtime is the process's, as in
/// the program.
/// </summary>
[CollectionDefinition(Name)]
public sealed class WebConsoleCollection : ICollectionFixture<WebConsoleHost>
{
    public const string Name = "WebConsole";
}

public sealed class WebConsoleHost : WebApplicationFactory<Program>
{
    internal FileRepository Repository { get; } = FileRepository.Create();

    /// <summary>The repository configuration the console reads beside the entry assembly.</summary>
    public string ConfigurationFile { get; } = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly()!.Location)!, VGSecurityManager.DefaultConfigurationFilename);

    public WebConsoleHost()
    {
        var settings = new VGSecuritySettings();
        var data = Repository.DataFor(VGApplicationInformation.VisualGuardConsoleId);
        settings.Repositories.Add(data);
        settings.DefaultRepositoryProviderName = data.Name;
        VGSecuritySettingsHelper.SetSecuritySettings(ConfigurationFile, settings);
    }

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // the program's own settings file
        string program = Path.GetDirectoryName(typeof(Startup).Assembly.Location)!;
        builder.UseContentRoot(program);
        builder.ConfigureAppConfiguration(config => config.AddJsonFile(Path.Combine(program, "appsettings.json")));
    }

    private WebApplicationFactory<Program>? behindLicence;

    /// <summary>
    /// The console from just behind the web-console licence check (BehindLicenceCheck), one for the
    /// test run: a host disposed while others run leaves Quartz's static logging on its disposed logger.
    /// </summary>
    public WebApplicationFactory<Program> BehindLicence => behindLicence ??= WithWebHostBuilder(b => b.ConfigureServices(s => s.AddTransient<Microsoft.AspNetCore.Hosting.IStartupFilter, BehindLicenceCheck>()));

    public HttpClient CreateBrowser()
    {
        // https: the authentication middleware renews the VGToken cookie as a Secure cookie
        return CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false, BaseAddress = new Uri("https://localhost") });
    }

    /// <summary>A browser on the console behind the licence check, signed in as the console administrator.</summary>
    public async Task<HttpClient> SignedInAsync()
    {
        HttpClient client = BehindLicence.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false, BaseAddress = new Uri("https://localhost") });
        HttpResponseMessage signedIn = await SignInAsync(client, ConsoleAdministrator.Name, ConsoleAdministrator.Password);
        Assert.True(signedIn.IsSuccessStatusCode, await signedIn.Content.ReadAsStringAsync());
        return client;
    }

    /// <summary>The Login page's form post (handler Authentication), as its script sends the page's form.</summary>
    public static async Task<HttpResponseMessage> SignInAsync(HttpClient client, string userName, string password)
    {
        string page = await client.GetStringAsync("/Identity/Account/Login");
        string token = System.Text.RegularExpressions.Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        return await client.PostAsync("/Identity/Account/Login?handler=Authentication", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            { "__RequestVerificationToken", token },
            { "authMode", ((int)Talmerex.VisualGuard.Security.VGAuthenticationMode.VisualGuard).ToString() },
            { "userName", userName },
            { "password", password },
            { "rememberMe", "false" },
        }));
    }

    protected override void Dispose(bool disposing)
    {
        behindLicence?.Dispose();
        base.Dispose(disposing);
        Repository.Dispose();
        File.Delete(ConfigurationFile);
    }
}
