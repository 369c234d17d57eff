/*
 * Exercises one running identity server over HTTP: discovery, the password and authorization-code
 * grants, bearer-protected APIs, userinfo, the client repository over HTTP and gRPC, MFA
 * enrollment, password change and the restart endpoint. xUnit builds a single IdentityServerHost
 * for the whole class and passes it to the constructor, so every test shares one server and one
 * repository. Each test therefore stores its own application and users under names no other test
 * uses, and the assertions do not depend on the order in which tests run. The private helpers
 * build password-grant requests, decode the payload of a JWT access token and read claim values,
 * whether a claim holds one string or an array.
 */
using System.Net.Http.Json;
using System.Text.Json;
using Xunit;
using Talmerex.VisualGuard.Security.Tests;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Tests;

/// <summary>
/// The identity server on a repository made as the web console's wizard makes one (SQL Server stand-in).
/// One server for the class: the process's runtime provider (VGSecurityManager) is static, as in the program, which starts once.
/// </summary>
public class IdentityServerJobTests : IClassFixture<IdentityServerHost>
{
    /// <summary>
    /// Shared by every test in the class; nothing here disposes it, because the fixture is disposed
    /// once the class has finished.
    /// </summary>
    private readonly IdentityServerHost host;

    /// <summary>
    /// xUnit supplies the same IdentityServerHost instance to each test because of IClassFixture.
    /// </summary>
    public IdentityServerJobTests(IdentityServerHost host)
    {
        this.host = host;
    }

    /// <summary>
    /// The discovery document needs no stored data, so this test also shows that the server starts
    /// on the repository the host wrote into its settings file.
    /// </summary>
    [Fact]
    public async Task The_server_starts_on_the_file_repository_and_the_discovery_document_answers()
    {
        using HttpClient client = host.CreateClient();

        HttpResponseMessage response = await client.GetAsync("/.well-known/openid-configuration");

        // The body is passed as the failure message, so a failing status shows the server's error
        // text instead of only false.
        Assert.True(response.IsSuccessStatusCode, await response.Content.ReadAsStringAsync());
        using JsonDocument discovery = JsonDocument.Parse(await response.Content.ReadAsStringAsync());
        Assert.EndsWith("/connect/token", discovery.RootElement.GetProperty("token_endpoint").GetString());
        // scopes_supported is a JSON array of strings; it is turned into a string[] so
        // Assert.Contains compares whole scope names.
        string[] scopes = discovery.RootElement.GetProperty("scopes_supported").EnumerateArray().Select(s => s.GetString()!).ToArray();
        Assert.Contains("VGToken", scopes);
        Assert.Contains("IdentityServerApi", scopes);
        Assert.Contains("password", discovery.RootElement.GetProperty("grant_types_supported").EnumerateArray().Select(s => s.GetString()));
    }

    [Fact]
    public async Task The_password_grant_returns_a_token_for_a_user_and_refuses_a_wrong_password()
    {
        // A new application, role and user are stored in the shared repository first, so the
        // server can authenticate this user against this application.
        var application = host.Repository.StoreApplication("Orders");
        host.Repository.StoreUser("jdoe", "Secret#123", null, host.Repository.StoreRole(application, "Clerk"));
        using HttpClient client = host.CreateClient();

        // RequestTokenAsync uses the application's "_PrivateConnection" client, with the
        // application id as its secret.
        HttpResponseMessage granted = await host.RequestTokenAsync(client, application.Id, "jdoe", "Secret#123");
        string grantedBody = await granted.Content.ReadAsStringAsync();
        Assert.True(granted.IsSuccessStatusCode, grantedBody);
        Assert.False(string.IsNullOrEmpty(JsonDocument.Parse(grantedBody).RootElement.GetProperty("access_token").GetString()));

        // A wrong password has to fail with a status in the body that names the cause, not just a
        // bare error.
        HttpResponseMessage refused = await host.RequestTokenAsync(client, application.Id, "jdoe", "wrong");
        string refusedBody = await refused.Content.ReadAsStringAsync();
        Assert.False(refused.IsSuccessStatusCode, refusedBody);
        Assert.Contains("PasswordDoesNotMatch", refusedBody);
    }

    [Fact]
    public async Task The_api_answers_with_the_token_and_refuses_without_it()
    {
        // The role is created and assigned inside the StoreUser call, so the user has one role in
        // this application.
        var application = host.Repository.StoreApplication("Billing");
        host.Repository.StoreUser("asmith", "Secret#123", null, host.Repository.StoreRole(application, "Clerk"));
        using HttpClient client = host.CreateClient();
        HttpResponseMessage granted = await host.RequestTokenAsync(client, application.Id, "asmith", "Secret#123");
        string token = JsonDocument.Parse(await granted.Content.ReadAsStringAsync()).RootElement.GetProperty("access_token").GetString()!;

        // The header is not set yet, so this first call sends no bearer token and has to come back
        // 401.
        Assert.Equal(System.Net.HttpStatusCode.Unauthorized, (await client.GetAsync("/api/Identity")).StatusCode);

        // DefaultRequestHeaders changes this client for every later request, so both API calls
        // below carry the token.
        client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
        HttpResponseMessage identity = await client.GetAsync("/api/Identity");
        string claims = await identity.Content.ReadAsStringAsync();
        Assert.True(identity.IsSuccessStatusCode, claims);
        Assert.Contains("vgToken", claims);
        // The identity API echoes the token's claims, so the client id with the
        // "_PrivateConnection" suffix has to appear among them.
        Assert.Contains(application.Id + "_PrivateConnection", claims);

        // The module configuration is read with the same token; the body has to contain an
        // OTPLength setting.
        HttpResponseMessage module = await client.GetAsync("/api/IdentityModule/GetIdentityModuleConfiguration?moduleName=VGMFA");
        string moduleBody = await module.Content.ReadAsStringAsync();
        Assert.True(module.IsSuccessStatusCode, moduleBody);
        Assert.Contains("OTPLength", moduleBody);
    }

    [Fact]
    public void The_client_repository_signs_a_user_in_and_reads_roles_and_permissions_through_the_server()
    {
        IdentityServerHost server = host;
        var application = server.Repository.StoreApplication("Shipping");
        var ship = server.Repository.StorePermission(application, "ShipOrder");
        // The chain is permission, then permission set, then role, then user, so the user holds
        // ShipOrder only through the role.
        server.Repository.StoreUser("bkent", "Secret#123", null, server.Repository.StoreRole(application, "Clerk", server.Repository.StorePermissionSet(application, "Shipping", ship)));
        // Address starts the server if it is not running yet and returns the plain http address,
        // whose port the client repository needs.
        Uri address = server.Address("http");

        var data = new Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository.Configuration.VGIdentityServerClientRepositoryData(
            "http://127.0.0.1:" + address.Port + "/", "Shipping server", Talmerex.VisualGuard.Security.VGAuthenticationMode.VisualGuard, false, application.Id);
        // The runtime talks to the server over HTTP, using only the connection data above.
        using var runtime = new Talmerex.VisualGuard.Security.VGSecurityRuntime(data) { ReplaceCurrentPrincipal = false };

        Assert.Equal(Talmerex.VisualGuard.Security.VGAuthenticationStatus.Success, runtime.Authenticate("bkent", "Secret#123").Status);
        var principal = (Talmerex.VisualGuard.Security.Role.VGPrincipal)runtime.Principal;
        Assert.True(principal.IsInRole("Clerk"));
        Assert.True(principal.HasPermission("ShipOrder"));
        // A permission that was never stored must be denied, so a principal that granted
        // everything would not pass.
        Assert.False(principal.HasPermission("DeleteOrder"));
    }

    [Theory]
    [InlineData("grpcweb")]
    [InlineData("grpc2")]
    public void The_client_repository_signs_a_user_in_and_reads_roles_and_permissions_over_grpc(string scheme)
    {
        // The scheme is appended to the application and user names, so the two rows of this theory
        // store separate records in the shared repository.
        var application = host.Repository.StoreApplication("Receiving " + scheme);
        var receive = host.Repository.StorePermission(application, "ReceiveOrder");
        host.Repository.StoreUser("rgray" + scheme, "Secret#123", null, host.Repository.StoreRole(application, "Clerk", host.Repository.StorePermissionSet(application, "Receiving", receive)));
        // Both gRPC schemes use the TLS listener, so the https address gives the port; only the
        // scheme in the URL below changes.
        Uri address = host.Address("https");
        // the client validates the server's certificate: this user's trust store holds it for the test
        using var roots = new System.Security.Cryptography.X509Certificates.X509Store(
            System.Security.Cryptography.X509Certificates.StoreName.Root, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
        // ReadWrite is needed because the certificate is added now and removed in the finally
        // block.
        roots.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
        roots.Add(host.Certificate);
        // The finally block removes the certificate even when an assertion fails, so the user's
        // root store does not keep it after the test.
        try
        {
            // The custom scheme in the URL is what picks the transport, here grpcweb or grpc2.
            var data = new Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository.Configuration.VGIdentityServerClientRepositoryData(
                scheme + "://127.0.0.1:" + address.Port + "/", "Receiving server", Talmerex.VisualGuard.Security.VGAuthenticationMode.VisualGuard, false, application.Id);
            using var runtime = new Talmerex.VisualGuard.Security.VGSecurityRuntime(data) { ReplaceCurrentPrincipal = false };

            Assert.Equal(Talmerex.VisualGuard.Security.VGAuthenticationStatus.Success, runtime.Authenticate("rgray" + scheme, "Secret#123").Status);
            var principal = (Talmerex.VisualGuard.Security.Role.VGPrincipal)runtime.Principal;
            Assert.True(principal.IsInRole("Clerk"));
            Assert.True(principal.HasPermission("ReceiveOrder"));
            // ShipOrder belongs to another test's application, so it must not leak into this
            // principal.
            Assert.False(principal.HasPermission("ShipOrder"));
        }
        finally
        {
            roots.Remove(host.Certificate);
        }
    }

    [Fact]
    public async Task The_login_page_signs_a_user_in_and_after_consent_the_authorize_request_returns_the_code_to_the_client()
    {
        // This flow needs a browser client of its own, with a redirect address; the password-grant
        // client is not used here.
        var application = host.Repository.StoreApplication("Portal");
        host.Repository.StoreUser("cwong", "Secret#123", null, host.Repository.StoreRole(application, "Clerk"));
        // The exact string is used in the authorize request, in the prefix check on the returned
        // redirect and again at the token exchange.
        const string redirectUri = "http://127.0.0.1/portal/callback";
        // The returned id is the application id with "_SPA" appended, and every authorize and
        // token request below uses it.
        string clientId = host.StoreBrowserClient(application, redirectUri);
        // a browser: it keeps the cookies, and the test follows the redirects
        using HttpClient browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = host.Address("http") };
        // PKCE code verifier: 32 random bytes give 44 base64 characters ending in one '='.
        // Trimming it and swapping '+' and '/' gives a 43-character base64url string.
        string verifier = Convert.ToBase64String(System.Security.Cryptography.RandomNumberGenerator.GetBytes(32)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        // The S256 challenge is the base64url SHA-256 of the verifier's ASCII bytes. The 32-byte
        // hash also encodes to 43 characters, so the server can check the verifier later.
        string challenge = Convert.ToBase64String(System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.ASCII.GetBytes(verifier))).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        // The state value "s42" has to come back unchanged on the final redirect.
        HttpResponseMessage authorize = await browser.GetAsync("/connect/authorize?client_id=" + clientId + "&response_type=code&scope=openid%20VGRoles&state=s42"
            + "&redirect_uri=" + Uri.EscapeDataString(redirectUri) + "&code_challenge=" + challenge + "&code_challenge_method=S256");
        // No sign-in cookie exists yet, so the authorize endpoint redirects to the login page
        // instead of issuing a code.
        Assert.Equal(System.Net.HttpStatusCode.Redirect, authorize.StatusCode);
        // The Location header may be relative, so it is resolved against the browser's base
        // address.
        Uri loginPage = new Uri(browser.BaseAddress!, authorize.Headers.Location!);
        Assert.Equal("/Account/Login", loginPage.AbsolutePath);
        string page = await browser.GetStringAsync(loginPage);
        Assert.Contains("name=\"Password\"", page);
        // The login page's ReturnUrl carries the pending authorize request, and the login posts
        // send it back.
        string returnUrl = System.Web.HttpUtility.ParseQueryString(loginPage.Query)["ReturnUrl"]!;

        // A failed login answers with JSON naming the status instead of redirecting, so the
        // refusal can be checked before the real sign-in.
        JsonElement refused = await PostLoginAsync(browser, "cwong", "wrong", returnUrl);
        Assert.False(refused.GetProperty("result").GetBoolean());
        Assert.Contains("PasswordDoesNotMatch", refused.GetProperty("authenticationStatus").GetString());
        JsonElement signedIn = await PostLoginAsync(browser, "cwong", "Secret#123", returnUrl);
        // After a successful login the default cookie container holds the sign-in cookie, and the
        // returned returnUrl resumes the authorize request.
        Assert.True(signedIn.GetProperty("result").GetBoolean(), signedIn.ToString());

        // the client asks for consent: the consent page shows its scope, the user allows it
        HttpResponseMessage callback = await browser.GetAsync(signedIn.GetProperty("returnUrl").GetString());
        // With the user signed in, the authorize request now redirects to the consent page, not to
        // the client.
        Uri consentPage = new Uri(browser.BaseAddress!, callback.Headers.Location!);
        Assert.Equal("/consent", consentPage.AbsolutePath);
        Assert.Contains("value=\"openid\"", await browser.GetStringAsync(consentPage));
        // Both scopes are granted, and the consent page's own returnUrl is posted back so the
        // server can resume the same authorize request.
        HttpResponseMessage consent = await browser.PostAsync("/Consent/Index", new FormUrlEncodedContent(new[]
        {
            KeyValuePair.Create("button", "yes"), KeyValuePair.Create("scopesConsented", "openid"), KeyValuePair.Create("scopesConsented", "VGRoles"),
            KeyValuePair.Create("returnUrl", System.Web.HttpUtility.ParseQueryString(consentPage.Query)["returnUrl"]!)
        }));
        // Consent redirects back into authorize, which this time answers with a redirect to the
        // client carrying the code.
        HttpResponseMessage authorized = await browser.GetAsync(consent.Headers.Location);
        Assert.Equal(System.Net.HttpStatusCode.Redirect, authorized.StatusCode);
        Uri back = authorized.Headers.Location!;
        // The "?" shows that the code and state arrive in the query string of the registered
        // redirect address.
        Assert.StartsWith(redirectUri + "?", back.ToString());
        var answer = System.Web.HttpUtility.ParseQueryString(back.Query);
        Assert.Equal("s42", answer["state"]);

        // The stored client has no secret, so none is sent; the code_verifier proves this is the
        // party that sent the challenge.
        HttpResponseMessage token = await browser.PostAsync("/connect/token", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            { "grant_type", "authorization_code" }, { "client_id", clientId }, { "code", answer["code"]! },
            { "redirect_uri", redirectUri }, { "code_verifier", verifier }
        }));
        string tokenBody = await token.Content.ReadAsStringAsync();
        Assert.True(token.IsSuccessStatusCode, tokenBody);
        // the signed-in user's roles, as the password grant issues them
        string payload = JsonDocument.Parse(tokenBody).RootElement.GetProperty("access_token").GetString()!.Split('.')[1].Replace('-', '+').Replace('_', '/');
        // The middle JWT segment is base64url without padding. The padding expression adds (4 -
        // length % 4) % 4 '=' characters, for example 2 for a 10-character payload and 0 for a
        // 12-character one.
        Assert.Equal(new[] { "Clerk" }, Values(JsonDocument.Parse(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '='))).RootElement, "vgRoles"));
    }

    [Fact]
    public async Task A_new_repository_s_master_administrator_reads_users_roles_and_applications_through_the_server()
    {
        // The application and role are stored first, so the administrator's listings below have
        // something known to find.
        var application = host.Repository.StoreApplication("Warehouse");
        host.Repository.StoreUser("pgreen", "Secret#123", null, host.Repository.StoreRole(application, "Picker"));
        Guid console = Talmerex.VisualGuard.Security.App.VGApplicationInformation.VisualGuardConsoleId;
        using HttpClient client = host.CreateClient();
        // The same password grant is used, but against the console application id with the
        // administrator's credentials.
        HttpResponseMessage granted = await host.RequestTokenAsync(client, console, RepositoryStore.AdminName, RepositoryStore.AdminPassword);
        string grantedBody = await granted.Content.ReadAsStringAsync();
        Assert.True(granted.IsSuccessStatusCode, grantedBody);
        client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer",
            JsonDocument.Parse(grantedBody).RootElement.GetProperty("access_token").GetString());

        HttpResponseMessage users = await client.GetAsync("/api/User/GetAllUsers");
        string usersBody = await users.Content.ReadAsStringAsync();
        Assert.True(users.IsSuccessStatusCode, usersBody);
        // The quotes around the name make it match a whole JSON string value, not part of a longer
        // name.
        Assert.Contains("\"pgreen\"", usersBody);

        // the tools' way: the client repository (004) on the console application, through the private service
        var data = new Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository.Configuration.VGIdentityServerClientRepositoryData(
            "http://127.0.0.1:" + host.Address("http").Port + "/", "Console server", Talmerex.VisualGuard.Security.VGAuthenticationMode.VisualGuard, false, console);
        // The client repository authenticates against the console application id, so its
        // Application and Roles calls go through the server.
        using var runtime = new Talmerex.VisualGuard.Security.VGSecurityRuntime(data) { ReplaceCurrentPrincipal = false };
        Assert.Equal(Talmerex.VisualGuard.Security.VGAuthenticationStatus.Success, runtime.Authenticate(RepositoryStore.AdminName, RepositoryStore.AdminPassword).Status);
        Assert.Contains(runtime.Application.GetAllApplications().Cast<Talmerex.VisualGuard.Security.Membership.VGApplication>(), a => a.Name == "Warehouse");
        // Roles are listed per application, so the id of the application stored above selects the
        // role created with it.
        Assert.Contains(runtime.Roles.GetAllRolesAsCollection(application.Id).Cast<Talmerex.VisualGuard.Security.Membership.VGRole>(), r => r.Name == "Picker");
    }

    [Fact]
    public async Task A_token_for_the_VG_scopes_carries_each_user_s_own_roles_and_permissions_and_userinfo_answers_them()
    {
        var application = host.Repository.StoreApplication("Kitchen");
        // Each role gets its own permission set with a single permission, so the two users' claims
        // cannot overlap.
        var cook = host.Repository.StoreRole(application, "Cook", host.Repository.StorePermissionSet(application, "Cooking", host.Repository.StorePermission(application, "UseOven")));
        var waiter = host.Repository.StoreRole(application, "Waiter", host.Repository.StorePermissionSet(application, "Serving", host.Repository.StorePermission(application, "TakeOrder")));
        host.Repository.StoreUser("kchef", "Secret#123", null, cook);
        host.Repository.StoreUser("kwait", "Secret#123", null, waiter);
        using HttpClient client = host.CreateClient();

        // TokenClaimsAsync asks for the default scopes "openid VGRoles VGPermissions" and returns
        // the decoded token payload.
        JsonElement chef = await TokenClaimsAsync(client, application.Id, "kchef");
        Assert.Equal(new[] { "Cook" }, Values(chef, "vgRoles"));
        Assert.Equal(new[] { "UseOven" }, Values(chef, "vgPermissions"));
        JsonElement wait = await TokenClaimsAsync(client, application.Id, "kwait");
        Assert.Equal(new[] { "Waiter" }, Values(wait, "vgRoles"));
        Assert.Equal(new[] { "TakeOrder" }, Values(wait, "vgPermissions"));

        // A second token is requested for the waiter, so userinfo can be compared with what the
        // token itself carried.
        HttpResponseMessage granted = await client.PostAsync("/connect/token", TokenRequest(application.Id, "kwait"));
        client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer",
            JsonDocument.Parse(await granted.Content.ReadAsStringAsync()).RootElement.GetProperty("access_token").GetString());
        // Userinfo answers for the user in the bearer token, so the waiter's roles and permissions
        // are expected here, not the cook's.
        string userInfo = await client.GetStringAsync("/connect/userinfo");
        JsonElement info = JsonDocument.Parse(userInfo).RootElement;
        Assert.Equal(new[] { "Waiter" }, Values(info, "vgRoles"));
        Assert.Equal(new[] { "TakeOrder" }, Values(info, "vgPermissions"));
    }

    [Fact]
    public async Task Userinfo_answers_the_user_attributes_the_access_token_carries_for_the_VGProfile_scope()
    {
        var application = host.Repository.StoreApplication("Fleet");
        var driver = host.Repository.StoreRole(application, "Driver");
        // Both users share one role but get different attributes, so each token has to carry only
        // its own user's attribute.
        var jane = host.Repository.StoreUser("fjane", "Secret#123", null, driver);
        var tom = host.Repository.StoreUser("ftom", "Secret#123", null, driver);
        host.Repository.StoreUserAttribute(jane, "Department", "Dispatch");
        host.Repository.StoreUserAttribute(tom, "Depot", "North");
        using HttpClient client = host.CreateClient();

        // tom's token also carries his VGToken (IdentityServerApi): userinfo then reads his attributes again, and gives each once
        foreach (var (user, scope, attribute, value) in new[] { ("fjane", "openid VGRoles VGPermissions VGProfile", "vgUA_Department", "Dispatch"),
            ("ftom", "openid VGRoles VGProfile VGToken IdentityServerApi", "vgUA_Depot", "North") })
        {
            // Each row sends its own scope string, so the VGProfile claims are checked with and
            // without VGToken.
            HttpResponseMessage granted = await client.PostAsync("/connect/token", TokenRequest(application.Id, user, scope));
            string accessToken = JsonDocument.Parse(await granted.Content.ReadAsStringAsync()).RootElement.GetProperty("access_token").GetString()!;
            string payload = accessToken.Split('.')[1].Replace('-', '+').Replace('_', '/');
            // The attribute claim is read straight from the decoded token payload, padded the same
            // way as in TokenClaimsAsync.
            Assert.Equal(new[] { value }, Values(JsonDocument.Parse(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '='))).RootElement, attribute));
            // A new request message per iteration keeps the token on this request only, so the
            // client's default headers stay unchanged across rows.
            using var request = new HttpRequestMessage(HttpMethod.Get, "/connect/userinfo");
            request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", accessToken);
            JsonElement info = JsonDocument.Parse(await (await client.SendAsync(request)).Content.ReadAsStringAsync()).RootElement;
            // Values has to return exactly one element, so an attribute given twice fails this
            // assertion.
            Assert.Equal(new[] { value }, Values(info, attribute));
            Assert.Equal(new[] { "Driver" }, Values(info, "vgRoles"));
        }
    }

    /// <summary>
    /// The password is always the one every test stores. The client id is the application id with
    /// "_PrivateConnection" appended, and its secret is the application id as a string.
    /// </summary>
    private static FormUrlEncodedContent TokenRequest(Guid applicationId, string userName, string scope = "openid VGRoles VGPermissions") => new FormUrlEncodedContent(new Dictionary<string, string>
    {
        { "grant_type", "password" }, { "client_id", applicationId + "_PrivateConnection" }, { "client_secret", applicationId.ToString() },
        { "username", userName }, { "password", "Secret#123" }, { "AuthenticationMethod", "VisualGuard" }, { "scope", scope }
    });

    /// <summary>The claims of the access token the password grant returns for the VG scopes (the payload of the JWT).</summary>
    private static async Task<JsonElement> TokenClaimsAsync(HttpClient client, Guid applicationId, string userName)
    {
        // The scope is left at the default, so the payload holds the roles and permissions claims.
        HttpResponseMessage granted = await client.PostAsync("/connect/token", TokenRequest(applicationId, userName));
        string body = await granted.Content.ReadAsStringAsync();
        Assert.True(granted.IsSuccessStatusCode, body);
        // The token is split on '.', and index 1 is the JWT payload. Replacing '-' and '_' turns
        // base64url into standard base64 for Convert.FromBase64String.
        string payload = JsonDocument.Parse(body).RootElement.GetProperty("access_token").GetString()!.Split('.')[1].Replace('-', '+').Replace('_', '/');
        // The padding expression gives 0 to 3 '=' characters; a payload whose length is already a
        // multiple of 4 gets none.
        return JsonDocument.Parse(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '='))).RootElement;
    }

    /// <summary>
    /// A claim with one value may arrive as a plain string and one with several as an array; both
    /// become a string[] so callers compare arrays.
    /// </summary>
    private static string[] Values(JsonElement claims, string type)
    {
        // If the claim is missing, the assertion message shows the whole claims object.
        Assert.True(claims.TryGetProperty(type, out JsonElement value), type + " missing in " + claims);
        return value.ValueKind == JsonValueKind.Array ? value.EnumerateArray().Select(v => v.GetString()!).ToArray() : new[] { value.GetString()! };
    }

    /// <summary>
    /// The body is parsed as JSON whatever the status code, because the login endpoint answers
    /// success and refusal alike with JSON.
    /// </summary>
    private static async Task<JsonElement> PostLoginAsync(HttpClient browser, string userName, string password, string returnUrl)
    {
        HttpResponseMessage response = await browser.PostAsync("/Account/Login", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            { "Username", userName }, { "Password", password }, { "ReturnUrl", returnUrl }
        }));
        return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
    }

    [Fact]
    public async Task PowerBuilder_api_answers_with_the_token_and_its_export_stays_behind_the_licence()
    {
        var application = host.Repository.StoreApplication("Ledger");
        host.Repository.StoreUser("pbuser", "Secret#123", null, host.Repository.StoreRole(application, "Clerk"));
        using HttpClient client = host.CreateClient();
        // The API token comes from the same password grant the other tests use.
        HttpResponseMessage granted = await host.RequestTokenAsync(client, application.Id, "pbuser", "Secret#123");
        client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer",
            JsonDocument.Parse(await granted.Content.ReadAsStringAsync()).RootElement.GetProperty("access_token").GetString());

        // IsOnline only needs the token; its body has to be exactly "ok".
        Assert.Equal("ok", await client.GetStringAsync("/vgapi/PowerBuilder/IsOnline"));
        HttpResponseMessage export = await client.GetAsync("/vgapi/PowerBuilder/GetPowerbuilderPrincipalV2020");
        // The export has to fail, and its message has to name the licence restriction.
        Assert.False(export.IsSuccessStatusCode);
        Assert.Contains("license does not allow PowerBuilder", await export.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task MFA_enrollment_checks_the_rule_sets_each_step_names_and_answers_failure_for_an_unknown_request()
    {
        var application = host.Repository.StoreApplication("Enrolment");
        using HttpClient client = host.CreateClient();
        // These endpoints are called without a token, so the application is named by the
        // VGApplicationId header.
        client.DefaultRequestHeaders.Add("VGApplicationId", application.Id.ToString());
        string requestId = Guid.NewGuid().ToString();

        // A request without SecureCode must be refused with a message naming that field.
        HttpResponseMessage withoutCode = await client.PostAsJsonAsync("/api/MFAEnrollment/ValidateEmail", new { RequestId = requestId });
        Assert.False(withoutCode.IsSuccessStatusCode);
        Assert.Contains("SecureCode", await withoutCode.Content.ReadAsStringAsync());
        HttpResponseMessage withoutDestination = await client.PostAsJsonAsync("/api/MFAEnrollment/SendEmailVerification", new { RequestId = requestId });
        Assert.Contains("Destination", await withoutDestination.Content.ReadAsStringAsync());

        // With the required fields present but a request id never issued, the call succeeds at the
        // HTTP level but reports Failure in the body.
        HttpResponseMessage unknown = await client.PostAsJsonAsync("/api/MFAEnrollment/ValidateEmail", new { RequestId = requestId, SecureCode = "123456" });
        Assert.True(unknown.IsSuccessStatusCode);
        Assert.Contains("Failure", await unknown.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Change_password_takes_the_old_password_and_refuses_a_confirmation_that_differs()
    {
        var application = host.Repository.StoreApplication("Payroll");
        host.Repository.StoreUser("mlee", "Secret#123", null, host.Repository.StoreRole(application, "Clerk"));
        using HttpClient client = host.CreateClient();
        client.DefaultRequestHeaders.Add("VGApplicationId", application.Id.ToString());

        // The confirmation differs from the new password by one character, and the error has to
        // name NewPassword.
        HttpResponseMessage refused = await client.PostAsJsonAsync("/api/User/ChangePassword",
            new { Username = "mlee", OldPassword = "Secret#123", NewPassword = "Other#456", PasswordConfirmation = "Other#457" });
        Assert.False(refused.IsSuccessStatusCode);
        Assert.Contains("NewPassword", await refused.Content.ReadAsStringAsync());

        // A second call with matching fields changes the password; the first, refused call must
        // have left it unchanged.
        HttpResponseMessage changed = await client.PostAsJsonAsync("/api/User/ChangePassword",
            new { Username = "mlee", OldPassword = "Secret#123", NewPassword = "Other#456", PasswordConfirmation = "Other#456" });
        string changedBody = await changed.Content.ReadAsStringAsync();
        Assert.True(changed.IsSuccessStatusCode, changedBody);
        // A token with the new password proves the change reached the repository used by the
        // password grant.
        Assert.True((await host.RequestTokenAsync(client, application.Id, "mlee", "Other#456")).IsSuccessStatusCode);
    }

    [Fact]
    public async Task An_anonymous_restart_request_is_refused_and_the_server_keeps_running()
    {
        using HttpClient client = host.CreateClient(new Microsoft.AspNetCore.Mvc.Testing.WebApplicationFactoryClientOptions { AllowAutoRedirect = false, BaseAddress = host.Address("http") });

        // The request carries no token or cookie, so it is anonymous.
        HttpResponseMessage restart = await client.PostAsync("/RestartServer", null);

        Assert.False(restart.IsSuccessStatusCode, await restart.Content.ReadAsStringAsync());
        // ApplicationStopping not being cancelled shows that no shutdown began; a stop would also
        // take down the server that every other test in this class shares.
        Assert.False(((Microsoft.Extensions.Hosting.IHostApplicationLifetime)host.Services.GetService(typeof(Microsoft.Extensions.Hosting.IHostApplicationLifetime))!).ApplicationStopping.IsCancellationRequested);
    }
}
