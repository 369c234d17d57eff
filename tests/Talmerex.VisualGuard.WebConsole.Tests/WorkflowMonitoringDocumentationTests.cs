using System.Net;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Quartz;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Tests;
using Talmerex.VisualGuard.Security.Tools.Documentation.Tests;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;
using Xunit;

namespace Talmerex.VisualGuard.WebConsole.Tests;

/// <summary>
/// Workflows and notifications, monitoring and the event log, documentation,
/// from the running console, signed in, on the host's file repository, from just behind the
/// web-console licence check (BehindLicenceCheck).
/// </summary>
[Collection(WebConsoleCollection.Name)]
public class WorkflowMonitoringDocumentationTests
{
    private readonly WebConsoleHost host;

    public WorkflowMonitoringDocumentationTests(WebConsoleHost host)
    {
        this.host = host;
    }

    private async Task<HttpClient> SignedInAsync()
    {
        HttpClient client = host.BehindLicence.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false, BaseAddress = new Uri("https://localhost") });
        HttpResponseMessage signedIn = await WebConsoleHost.SignInAsync(client, ConsoleAdministrator.Name, ConsoleAdministrator.Password);
        Assert.True(signedIn.IsSuccessStatusCode, await signedIn.Content.ReadAsStringAsync());
        return client;
    }

    private static async Task<string> GetAsync(HttpClient client, string url)
    {
        HttpResponseMessage response = await client.GetAsync(url);
        string body = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, url + " " + response.StatusCode + " " + body);
        return body;
    }

    private static async Task<(HttpStatusCode, string)> PostAsync(HttpClient client, string url, Dictionary<string, string> form)
    {
        HttpResponseMessage response = await client.PostAsync(url, new FormUrlEncodedContent(form));
        return (response.StatusCode, await response.Content.ReadAsStringAsync());
    }

    /// <summary>Writes to the host's repository as the console's own calls do once their licence check has passed.</summary>
    private void BehindTheCheck(Action<VGIRepositoryConnection> work)
    {
        using VGSecurityRuntime runtime = host.Repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
        using VGICraftConnectionLink link = connection.GetConnection();
        link.Open();
        using VGRepositoryTransaction transaction = connection.GetTransaction(link);
        work(connection);
        transaction.Commit();
    }

    /// <summary>A process that e-mails on a user action, as CreateProcessOnUserAction and the builder's SetNotification write it.</summary>
    private VGWorkFlowProcess StoreProcess(string name, VGPredefinedMessageId eventId, string to)
    {
        var process = new VGWorkFlowProcess(new VGWorkFlowProcessInformation(name)
        {
            Description = name, IsActive = true, TraceLevel = System.Diagnostics.TraceLevel.Info,
            ProcessType = VGWorkFlowProcessType.ProcessOnUserAction, Trigger = new VGWorkFlowTriggerByEventLogId { EventId = (int)eventId },
        });
        process.RootSequence.Add(new VGWorkFlowNodeSendEmail { Name = "SendEmail", From = "vg@example.com", To = to, Subject = name, Message = "Event of " + name });
        BehindTheCheck(c => c.CreateWorkFlowProcess(process.VGWorkFlowProcessBeforeSaving));
        return process;
    }

    [Fact]
    public async Task Processes_and_custom_workflows_from_the_console_whose_process_list_waits_for_the_notification_licence()
    {
        using HttpClient client = await SignedInAsync();
        // the processes' page: its grid loads from WorkflowEndPoint, which the licence refuses with its message
        Assert.Contains("data-dx-url=\"/api/WorkflowEndPoint/GetData", await GetAsync(client, "/VGWorkflow/Process"));
        HttpResponseMessage list = await client.GetAsync("/api/WorkflowEndPoint/GetData?requireTotalCount=true");
        Assert.Equal(HttpStatusCode.Forbidden, list.StatusCode);
        Assert.Contains("Your license is expired", await list.Content.ReadAsStringAsync());

        // the on-user-action form lists the event ids; the custom one the triggers a custom process can take
        Assert.Contains("<option value=\"10001\">10001 - InvalidLogonAttempt</option>", await GetAsync(client, "/VGWorkflow/Process/ProcessOnUserAction"));
        string custom = await GetAsync(client, "/VGWorkflow/Process/ProcessCustom");
        Assert.Contains("<option value=\"1\">EventLogId</option>", custom);
        Assert.DoesNotContain(">None</option>", custom);

        // the designer's calls: a new node named after its kind, expressions checked
        using JsonDocument node = JsonDocument.Parse(JsonDocument.Parse(await GetAsync(client, "/VGWorkflow/CustomWorkflow/GetNode?className=VGWorkFlowNodeSendEmail")).RootElement.GetProperty("Data").GetString()!);
        Assert.Equal("SendEmail", node.RootElement.GetProperty("name").GetString());
        var (status, body) = await PostAsync(client, "/VGWorkflow/CustomWorkflow/ParseExpression", new() { { "expression", "1 == 1" } });
        Assert.Contains("\"Success\":true", body);
        (status, body) = await PostAsync(client, "/VGWorkflow/CustomWorkflow/ParseExpression", new() { { "expression", "1 ==" } });
        Assert.Contains("\"Success\":false", body);

        // a process stored behind the licence check: changing it through the console gives the licence's message
        VGWorkFlowProcess lockouts = StoreProcess("Lockouts", VGPredefinedMessageId.InvalidLogonAttempt, "admin@example.com");
        (status, body) = await PostAsync(client, "/VGWorkflow/Process/UpdateProcessOnUserAction", new()
        {
            { "Id", lockouts.Id.ToString() }, { "Name", "Lockouts" }, { "EventId", "10001" }, { "Emails", "security@example.com" }, { "Subject", "Lockout" }, { "Message", "m" },
        });
        Assert.Contains("Your license is expired", body);
        // a copy without a name is refused by the argument check, before the licence's
        (status, body) = await PostAsync(client, "/VGWorkflow/Process/CopyProcess?sourceId=" + lockouts.Id + "&newProcessName=", new());
        Assert.Equal(HttpStatusCode.InternalServerError, status);
        Assert.Contains("newProcessName", body);
    }

    [Fact]
    public async Task The_minute_job_runs_the_workflow_server_whose_licence_check_holds_and_behind_it_a_process_mails_through_the_SMTP_setting()
    {
        // the job Startup schedules with Quartz: WorkFlowBackgroundProcessor every minute
        IScheduler scheduler = await host.BehindLicence.Services.GetRequiredService<ISchedulerFactory>().GetScheduler();
        var trigger = (ISimpleTrigger)(await scheduler.GetTrigger(new TriggerKey("VGTrigger")))!;
        Assert.Equal(TimeSpan.FromMinutes(1), trigger.RepeatInterval);
        Assert.Equal(typeof(BackgroundProcess.WorkFlowBackgroundProcessor), (await scheduler.GetJobDetail(trigger.JobKey))!.JobType);

        using var smtp = new LoopbackSmtp();
        BehindTheCheck(c => c.UpdateSmtpData(new VGSmtpDataInformation { Host = "127.0.0.1", Port = smtp.Port, UserName = "", Password = "", EnableSSL = false }));
        VGWorkFlowProcess alerts = StoreProcess("Logon alerts", VGPredefinedMessageId.InvalidLogonAttempt, "security@example.com");

        // the job's run: the workflow server's check (execute workflow processes) refuses it, no mail goes out
        await new BackgroundProcess.WorkFlowBackgroundProcessor().Execute(null!);
        Assert.False(smtp.Messages.TryTake(out _, 1000));

        // behind that check, as the run goes on once it has passed (the server runs as the user it impersonates): the
        // process's instance is saved in the file repository and its executor starts; the executor's read of the
        // global variables meets the licence again
        using VGSecurityRuntime runtime = host.Repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate(ConsoleAdministrator.Name, ConsoleAdministrator.Password).Status);
        var controller = (VGCraftController)runtime.CraftSystem;
        controller.WorkFlowHelper.RunProcessSequence(new VGWorkFlowProcessInstanceInformation(controller.Connection.GetWorkFlowProcess(alerts.Id)));
        Assert.Equal("Your license is expired", Assert.ThrowsAny<Exception>(() => controller.WorkFlowHelper.GetGlobalVariablesForExecutor()).Message);

        // behind that one: the context the executor builds (the SMTP setting of the repository as SMTP_* variables), in
        // which the process's e-mail node sends its mail to the SMTP server the setting names
        VGSmtpDataInformation setting = controller.Connection.GetSmtpData();
        using var context = new VGWorkFlowContext(runtime, null, alerts.RootSequence.Id);
        context.Variables.Add(new VGWorkFlowVariable("SMTP_HOST") { VariableType = VGWorkFlowVariableType.String, Value = setting.Host });
        context.Variables.Add(new VGWorkFlowVariable("SMTP_USERNAME") { VariableType = VGWorkFlowVariableType.String, Value = setting.UserName });
        context.Variables.Add(new VGWorkFlowVariable("SMTP_PASSWORD") { VariableType = VGWorkFlowVariableType.String, Value = setting.Password });
        context.Variables.Add(new VGWorkFlowVariable("SMTP_PORT") { VariableType = VGWorkFlowVariableType.Int32, Value = setting.Port });
        context.Variables.Add(new VGWorkFlowVariable("SMTP_ENABLESSL") { VariableType = VGWorkFlowVariableType.Boolean, Value = setting.EnableSSL });
        VGWorkFlowTransition sent = alerts.RootSequence.Nodes[0].Execute(context, new VGWorkFlowTransition());
        Assert.Equal("Email Sent successfully", sent.Log);
        Assert.True(smtp.Messages.TryTake(out string? mail, 10000));
        Assert.Contains("Subject: Logon alerts", mail);
        Assert.Contains("security@example.com", mail);
    }

    private static string Filter(params string[] criteria)
    {
        return Uri.EscapeDataString(JsonSerializer.Serialize(new[] { criteria }));
    }

    [Fact]
    public async Task Event_log_search_criteria_and_recent_events_and_the_monitoring_charts_waiting_for_their_licence()
    {
        // events of the repository's log (logging on, as the repository's settings switch it), written as the core logs them
        BehindTheCheck(c =>
        {
            var repository = c.GetRepositoryInformation();
            ((VGRepositoryInfo)repository).LogEnabled = true;
            c.UpdateRepository(repository);
        });
        using (VGSecurityRuntime runtime = host.Repository.Open(VGApplicationInformation.VisualGuardConsoleId))
        {
            runtime.WriteLog(VGLogEntry.GetLogEntryForInvalidLogonAttempt("jdoe", "", "Orders", VGAuthenticationStatus.PasswordDoesNotMatch, "wrong password"));
            runtime.WriteLog(VGLogEntry.GetLogEntryForSuccessfullLogonAttempt("mary", "", "Orders", VGAuthenticationStatus.Success, "signed in"));
            // a completed workflow process's entry, as VGWorkFlowExecutor writes it
            ((VGCraftController)runtime.CraftSystem).WriteLogCore(VGLogEntry.GetLogEntryForWorkFlowProcessCompleted(Guid.NewGuid().ToString(), "Nightly export", "done"), false);
        }

        using HttpClient client = await SignedInAsync();
        Assert.Contains("name=\"SelectedFilterType\"", await GetAsync(client, "/VGEventLog/EventLog"));
        // the grid's EndPoint: the log holds the entries, the licence (auditing) lets the console read none of them
        Assert.Contains("\"totalCount\":0", await GetAsync(client, "/api/EventLogEndPoint/GetData?requireTotalCount=true"));

        // the criteria of a kind, and the filter SearchEventLog hands the grid
        Assert.Contains("<option value=\"10001\">10001 - ", await GetAsync(client, "/VGEventLog/EventLog/GetEventSearchCriteriaPartialView?selectedValue=ByEventId"));
        var (status, body) = await PostAsync(client, "/VGEventLog/EventLog/SearchEventLog", new()
        {
            { "SelectedFilterType", "ByEventId" }, { "SelectedFilterTypeEvent", "10001" }, { "StartDate", "1/01/2000" }, { "EndDate", "12/31/2099" }, { "SelectedFilterApplication", Guid.Empty.ToString() },
        });
        string[] criteria = JsonDocument.Parse(body).RootElement.GetProperty("Data").EnumerateArray().Select(e => e.GetString()!).ToArray();
        Assert.Equal(new[] { "StartDate=1/01/2000", "EndDate=12/31/2099", "ApplicationId=" + Guid.Empty, "ByEventId=10001" }, criteria);
        Assert.Contains("\"totalCount\":0", await GetAsync(client, "/api/EventLogEndPoint/GetData?requireTotalCount=true&filter=" + Filter(criteria)));

        // behind the licence's check, the repository's search on those criteria: the one matching entry
        BehindTheCheck(c =>
        {
            var args = new VGEventLogArgs();
            args.SetStartDate(new DateTime(2000, 1, 1));
            args.SetEventId(10001);
            Assert.Equal(new[] { "jdoe" }, c.FindLogEvents(args).Select(e => e.UserName).ToArray());
            // the workflow log's category (72) finds the workflow entries and no others
            args = new VGEventLogArgs();
            args.SetCategory(VGLogCategory.WorkFlowManagement);
            int[] workflow = c.FindLogEvents(args).Select(e => e.EventId).ToArray();
            Assert.Contains(72004, workflow);
            Assert.All(workflow, id => Assert.InRange(id, 72001, 72010));
        });

        // the ten most recent, without paging; a severity that is no number is refused with the code's message
        Assert.Contains("PageSize=10", await GetAsync(client, "/VGEventLog/EventLog/GetRecentEvents"));
        HttpResponseMessage severity = await client.GetAsync("/api/EventLogEndPoint/GetData?filter=" + Filter("BySeverity=high"));
        Assert.Contains("Invalid Severity.", await severity.Content.ReadAsStringAsync());

        // monitoring: the notifications' chart loads from its EndPoint, whose data the licence refuses with its message; a
        // historical chart asked without its range gets the code's message
        Assert.Contains("/api/NotificationDataMonitoringEndPoint/GetNotificationMonitoringData", await GetAsync(client, "/VGWorkflow/Monitoring"));
        HttpResponseMessage chart = await client.GetAsync("/api/NotificationDataMonitoringEndPoint/GetNotificationMonitoringData");
        Assert.Equal(HttpStatusCode.BadRequest, chart.StatusCode);
        Assert.Equal("Your license is expired", await chart.Content.ReadAsStringAsync());
        HttpResponseMessage noRange = await client.GetAsync("/api/HistoricalDataMonitoringEndPoint/GetHistoricalDataMonitoringData");
        Assert.Contains("loadOptions.Filter", await noRange.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task The_permission_matrix_of_a_selected_user_downloads_as_Excel_and_marks_a_role_granted_since()
    {
        var orders = host.Repository.StoreApplication("Ledger");
        var post = host.Repository.StorePermission(orders, "PostEntry");
        var clerk = host.Repository.StoreRole(orders, "Bookkeeper", host.Repository.StorePermissionSet(orders, "Posting", post));
        var jane = host.Repository.StoreUser("jane", "Secret#123", null, clerk);

        using HttpClient client = await SignedInAsync();
        // the modal's application list
        Assert.Contains("PermissionMatrixApplicationGrid", await GetAsync(client, "/VGDocumentation/Documentation/GetPermissionMatrixView?entityType=User&appId=" + orders.Id));

        string matrixUrl = "/VGDocumentation/Documentation/PermissionMatrix?entityType=User&ids=" + jane.RepositoryId + "&applicationIds=" + orders.Id;
        Assert.Equal(new[] { "Bookkeeper", "PostEntry" }, await MatrixMarksAsync(client, matrixUrl, "jane"));

        // a new role granted to her (behind the licence's check): the next matrix marks it
        host.Repository.StoreGrant(jane, host.Repository.StoreRole(orders, "Reviewer"));
        Assert.Equal(new[] { "Bookkeeper", "Reviewer", "PostEntry" }, await MatrixMarksAsync(client, matrixUrl, "jane"));
    }

    /// <summary>The roles and permissions the matrix marks for a member: the headers of the columns holding an X in the member's row.</summary>
    private static async Task<string[]> MatrixMarksAsync(HttpClient client, string url, string member)
    {
        HttpResponseMessage response = await client.GetAsync(url);
        Assert.True(response.Content.Headers.ContentType?.MediaType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", await response.Content.ReadAsStringAsync());
        using var workbook = new ClosedXML.Excel.XLWorkbook(new MemoryStream(await response.Content.ReadAsByteArrayAsync()));
        var sheet = workbook.Worksheet("All Applications");
        var row = sheet.CellsUsed().First(c => c.GetString() == member).WorksheetRow();
        var header = sheet.CellsUsed().First(c => c.GetString() == "Name").WorksheetRow();
        return row.CellsUsed().Where(c => c.GetString() == "X").Select(c => header.Cell(c.Address.ColumnNumber).GetString()).ToArray();
    }
}
