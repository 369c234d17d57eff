/*
 * Stores a workflow process and a console role granting no permission set, gives that role to a
 * new user, signs the user in on the host past the licence checks, and expects CopyProcess to
 * answer Forbidden because the user lacks the create right.
 */
using System.Net;
using Microsoft.AspNetCore.Mvc.Testing;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;
using Xunit;

namespace Talmerex.VisualGuard.WebConsole.Tests;

/// <summary>
/// The workflow processes' page actions, from the running console, behind the web-console licence check.
/// </summary>
[Collection(WebConsoleCollection.Name)]
public class WorkflowProcessEditTests
{
    private readonly WebConsoleHost host;

    public WorkflowProcessEditTests(WebConsoleHost host)
    {
        this.host = host;
    }

    [Fact]
    public async Task Copying_a_process_is_refused_to_a_console_user_without_the_create_right()
    {
        var process = new VGWorkFlowProcess(new VGWorkFlowProcessInformation("Weekly digest")
        {
            ProcessType = VGWorkFlowProcessType.ProcessOnUserAction, Trigger = new VGWorkFlowTriggerByEventLogId { EventId = 10001 },
        });
        // The process is written in one repository transaction, so it exists before the copy is
        // asked for.
        host.Repository.InTransaction(c => c.CreateWorkFlowProcess(process.VGWorkFlowProcessBeforeSaving));
        // a console account whose role grants no permission set
        var reader = new VGRoleInformation("Process reader", VGApplicationInformation.VisualGuardConsoleId, "", new Guid[0], false);
        host.Repository.InTransaction(c => c.CreateRole(reader));
        host.Repository.StoreUser("wfreader", "Reader#1234", null, reader);

        using HttpClient client = host.BehindLicence.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false, BaseAddress = new Uri("https://localhost") });
        // The new account's own credentials are used, so the rights checked are the empty role's
        // and not the administrator's.
        HttpResponseMessage signedIn = await WebConsoleHost.SignInAsync(client, "wfreader", "Reader#1234");
        Assert.True(signedIn.IsSuccessStatusCode, await signedIn.Content.ReadAsStringAsync());

        // A non-empty new name with encoded spaces passes the argument check that refuses a blank
        // name, so only the right check can refuse the copy.
        HttpResponseMessage answer = await client.PostAsync("/VGWorkflow/Process/CopyProcess?sourceId=" + process.Id + "&newProcessName=Weekly%20digest%20copy", new FormUrlEncodedContent(new Dictionary<string, string>()));
        Assert.Equal(HttpStatusCode.Forbidden, answer.StatusCode);
    }
}
