/*
 * Runs the administration areas of the hosted web console, signed in, over HTTP. Each test stores
 * its own data through the host's repository, with a number in every name because the tests share
 * one host and its repository, then reads pages and EndPoint data and posts the areas' forms. A
 * post the licence refuses is checked for its message, the change is then written through the
 * repository, and the page or list is read again to show it. Two helpers fetch a page or post a
 * form and fail with the address, status and body when the answer is not a success.
 */
using System.Net;
using System.Text.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Tools.Documentation.Tests;
using Xunit;

namespace Talmerex.VisualGuard.WebConsole.Tests;

/// <summary>
/// The administration areas from the running console, signed in, on the file repository of
/// the host, from just behind the web-console licence check (the areas' routes as RegisterArea maps them
/// once HasWebconsoleLicense answers yes). A change the licence refuses is written behind that check
/// through the repository, and the list is read again through the console.
/// </summary>
[Collection(WebConsoleCollection.Name)]
public class AreaJobTests
{
    /// <summary>
    /// One host serves the whole collection, so data stored by one test stays visible to the
    /// others.
    /// </summary>
    private readonly WebConsoleHost host;

    public AreaJobTests(WebConsoleHost host)
    {
        this.host = host;
    }

    /// <summary>
    /// The body is read before the status check so that a failure message can include it.
    /// </summary>
    private static async Task<string> PageAsync(HttpClient client, string url)
    {
        HttpResponseMessage response = await client.GetAsync(url);
        string body = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, url + " " + response.StatusCode + " " + body);
        return body;
    }

    /// <summary>
    /// The form is sent url-encoded; the answer is parsed as JSON, so a successful answer that is
    /// not JSON makes Parse throw.
    /// </summary>
    private static async Task<JsonElement> PostAsync(HttpClient client, string url, Dictionary<string, string> form)
    {
        HttpResponseMessage response = await client.PostAsync(url, new FormUrlEncodedContent(form));
        string body = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, url + " " + response.StatusCode + " " + body);
        return JsonDocument.Parse(body).RootElement;
    }

    /// <summary>A page holding the grids' stand-in elements carries the script that fills them, once.</summary>
    private static string Loaded(string page)
    {
        // Exactly one match is required: a page with no load script, or with it twice, fails here;
        // the dot in the pattern matches any character.
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(page, "window.dxStandInLoad="));
        return page;
    }

    [Fact]
    public async Task Applications_list_details_security_add_and_PowerBuilder_mapping()
    {
        var orders = host.Repository.StoreApplication("Orders");
        using (HttpClient client = await host.SignedInAsync())
        {
            string list = await PageAsync(client, "/VGApplication/Application");
            // Matching the closing anchor tag checks that the name is rendered as a link, not just
            // present somewhere on the page.
            Assert.Contains(">Orders</a>", list);

            string details = await PageAsync(client, "/VGApplication/Application/GetApplicationDetails?applicationId=" + orders.Id);
            Assert.Contains("name=\"Name\" value=\"Orders\"", details);

            // The answer has a success flag; the whole JSON is the failure text if it is false.
            JsonElement security = await PostAsync(client, "/VGApplication/Application/GetApplicationSecurityForApplication", new() { { "applicationId", orders.Id.ToString() } });
            Assert.True(security.GetProperty("success").GetBoolean(), security.ToString());

            // the grid's EndPoint answers the application as a LoadResult
            string grid = await PageAsync(client, "/api/ApplicationEndPoint/GetData?applicationId=" + orders.Id + "&requireTotalCount=true");
            Assert.Contains("\"Orders\"", grid);

            // adding: the platform cards, then the form; an empty name is refused by the application's own check,
            // a good one by the licence check, behind which the repository stores it
            string add = await PageAsync(client, "/VGApplication/Application/AddApplication");
            // The platform appears in card attributes and routes in encrypted form, so the test
            // encrypts WinForm's numeric value the same way to find it rather than writing a fixed
            // text.
            string platform = CommonShared.EncryptString(((int)Models.Application.ApplicationPlatform.WinForm).ToString());
            Assert.Contains("data-VGApplicationType=\"" + platform + "\"", add);
            Assert.Contains("name=\"Name\"", await PageAsync(client, "/VGApplication/Application/AddNewApplication/" + platform));
            JsonElement empty = await PostAsync(client, "/VGApplication/Application/AddNewApplication/" + platform, new() { { "Name", "" } });
            Assert.False(empty.GetProperty("Success").GetBoolean());
            JsonElement refused = await PostAsync(client, "/VGApplication/Application/AddNewApplication/" + platform, new() { { "Name", "Billing" } });
            // The same form with a non-empty name passes the name check and stops at the licence,
            // whose message starts the answer's Data.
            Assert.False(refused.GetProperty("Success").GetBoolean());
            Assert.StartsWith("UnAuthorized Access.", refused.GetProperty("Data").GetString());
            // Stored behind the check, the application then has to show in the list read through
            // the console.
            host.Repository.StoreApplication("Billing");
            Assert.Contains(">Billing</a>", await PageAsync(client, "/VGApplication/Application"));

            // PowerBuilder component mapping of a PowerBuilder application
            var pb = host.Repository.StoreApplication("Stock", a => a.ApplicationType = VGApplicationType.PowerBuilder);
            // The mapping page is reached for an application whose type was set to PowerBuilder
            // when it was stored.
            string mapping = await PageAsync(client, "/VGApplication/Settings/MapPBComponents/" + pb.Id);
            // The tables element carries the application id that the page's script sends.
            Assert.Contains("id=\"vg-pb-tables\" data-application-id=\"" + pb.Id + "\"", mapping);
        }
    }

    [Fact]
    public async Task Users_list_edit_lock_approve_remove_and_groups_with_the_add_user_choices()
    {
        // The names carry the suffix 2 because other tests on the shared host store users and
        // groups of their own.
        var jdoe = host.Repository.StoreUser("jdoe2", "Secret#123");
        var managers = host.Repository.StoreGroup("Managers2", Array.Empty<Talmerex.VisualGuard.Security.Role.VGRoleInformation>());
        using HttpClient client = await host.SignedInAsync();

        // None%7C is the percent-encoded form of None|, the base filter the user grid sends.
        string users = await PageAsync(client, "/api/UserEndPoint/GetData?baseFilter=None%7C&requireTotalCount=true&take=100");
        Assert.Contains("\"jdoe2\"", users);
        // Loaded also checks that the page's grid script appears exactly once.
        string page = Loaded(await PageAsync(client, "/VGUser/User"));
        Assert.Contains("data-dx-url=\"/api/UserEndPoint/GetData?baseFilter=None%7C", page);
        // the add-user choices (AddUserViewComponent in the action panel): creating a user reads the console
        // licence, which none allows here, so every kind is listed and none is offered
        Assert.Contains("<li data-enabled=\"false\">\n                <span>" + Resources.VGWebConsoleResource.NewVisualGuardUser + "</span>", page);
        // The newline and spaces must match the rendered view's indentation exactly for these
        // matches to hold.
        Assert.Contains("<li data-enabled=\"false\">\n                <span>" + Resources.VGWebConsoleResource.CreatePasswordlessAccount + "</span>", page);

        Assert.Contains("id=\"vg-user-name\">jdoe2<", Loaded(await PageAsync(client, "/VGUser/User/EditUser/" + jdoe.RepositoryId)));

        // Posting no user ids gets the select-one message, answered before any licence check.
        JsonElement none = await PostAsync(client, "/VGUser/User/LockUser", new());
        Assert.Equal(Resources.VGWebConsoleResource.SelectOneUserToLock, none.GetProperty("Data").GetString());
        // locking, approving, assigning a group and removing reach the licence check, which refuses them; the
        // user is listed unchanged. The group stored behind that check shows in the user's groups.
        foreach (var action in new[] { "LockUser", "UnApproveUser" })
        {
            // Both actions are refused with the same full licence message, and the user stays
            // unchanged.
            JsonElement refused = await PostAsync(client, "/VGUser/User/" + action, new() { { "userIds", jdoe.RepositoryId } });
            Assert.Equal("UnAuthorized Access. Your license is expired", refused.GetProperty("Data").GetString());
        }
        // removing answers the users it could not remove
        JsonElement notRemoved = await PostAsync(client, "/VGUser/User/RemoveUser", new() { { "userIds", jdoe.RepositoryId } });
        // Removal answers the names of the users it could not remove; here the one user sent.
        Assert.Equal("jdoe2", notRemoved.GetProperty("Data")[0].GetString());
        JsonElement assign = await PostAsync(client, "/VGUser/User/AssignGroupToUsers", new() { { "groupId", managers.Id.ToString() }, { "userIds", jdoe.RepositoryId } });
        // Assigning a group fails as well; the JSON is shown if it unexpectedly succeeds.
        Assert.False(assign.GetProperty("Success").GetBoolean(), assign.ToString());
        string user = await PageAsync(client, "/VGUser/User/EditUser/" + jdoe.RepositoryId);
        // Locked False and approved True show that the refused lock and unapprove left the user as
        // stored.
        Assert.Contains("id=\"vg-user-locked\">False<", user);
        Assert.Contains("id=\"vg-user-approved\">True<", user);
        Assert.Contains("\"jdoe2\"", await PageAsync(client, "/api/UserEndPoint/GetData?baseFilter=None%7C&requireTotalCount=true&take=100"));
        host.Repository.StoreGroup("Auditors2", Array.Empty<Talmerex.VisualGuard.Security.Role.VGRoleInformation>(), jdoe);
        // The group stored with the user as a member shows in the user's groups from the EndPoint.
        Assert.Contains("Auditors2", await PageAsync(client, "/api/UserEndPoint/GetUserAllGroups?userId=" + jdoe.RepositoryId));

        // granting a role: refused by the licence; the grant written behind it shows in the user's roles
        var orders = host.Repository.StoreApplication("Orders2");
        var clerk = host.Repository.StoreRole(orders, "Clerk2");
        // the grant dialog's grid lists the role from the address the user page gives it
        Assert.Contains("Clerk2", await PageAsync(client, System.Text.RegularExpressions.Regex.Match(page, "id=\"vg-grant-role\"[^<]*<h2>.*</h2>\\s*<div class=\"dx-stand-in\" data-dx-url=\"([^\"]+)\"").Groups[1].Value));
        // The grant names the role and its application along with the users.
        JsonElement grant = await PostAsync(client, "/VGUser/User/GrantRoleToUsers", new() { { "roleId", clerk.Id.ToString() }, { "applicationId", orders.Id.ToString() }, { "userIds", jdoe.RepositoryId } });
        Assert.Equal("UnAuthorized Access. Your license is expired", grant.GetProperty("Data").GetString());
        host.Repository.StoreGrant(jdoe, clerk);
        // After the grant is stored through the repository, the role shows in the user's roles.
        Assert.Contains("Clerk2", await PageAsync(client, "/api/UserEndPoint/GetUserAllRoles?userId=" + jdoe.RepositoryId));
    }

    [Fact]
    public async Task Groups_roles_permission_sets_and_permissions_list_detail_create()
    {
        // The chain permission, set, role, group lets each page below show data reached through
        // the others.
        var sales = host.Repository.StoreApplication("Sales3");
        var read = host.Repository.StorePermission(sales, "ReadOrders3");
        var clerks = host.Repository.StorePermissionSet(sales, "Clerks3", read);
        var clerk = host.Repository.StoreRole(sales, "Clerk3", clerks);
        var team = host.Repository.StoreGroup("Team3", new[] { clerk });
        using HttpClient client = await host.SignedInAsync();
        string app = sales.Id.ToString();

        // groups: list, a group's roles and permissions, create (empty name, duplicate)
        Assert.Contains(">Team3</a>", await PageAsync(client, "/VGGroup/Group"));
        Assert.Contains("id=\"vg-group-name\">Team3<", Loaded(await PageAsync(client, "/VGGroup/Group/EditGroup/" + team.Id)));
        Assert.Contains("Clerk3", await PageAsync(client, "/api/GroupEndPoint/GetGroupAllRoles?groupId=" + team.Id));
        Assert.Contains("Team3", await PageAsync(client, "/api/GroupEndPoint/GetHierarchyData?selectedGroupId=" + team.Id));
        // The group's permissions include ReadOrders3, which it only reaches through its role and
        // that role's permission set.
        Assert.Contains("ReadOrders3", await PageAsync(client, "/api/GroupEndPoint/GetAllPermissions?entityId=" + team.Id));
        // A name of one space counts as empty and gets the empty-name message.
        Assert.Equal(Resources.VGWebConsoleResource.EmptyGroupName, (await PostAsync(client, "/VGGroup/Group/CreateGroup", new() { { "groupName", " " } })).GetProperty("Data").GetString());
        // An existing group name gets this message with the name in it.
        Assert.Equal("Duplicate group found with the name: Team3.", (await PostAsync(client, "/VGGroup/Group/CreateGroup", new() { { "groupName", "Team3" } })).GetProperty("Data").GetString());

        // roles of the application: list, a role's permission sets and permissions, create
        Assert.Contains("data-dx-url=\"/api/RoleEndPoint/GetData?isSharedRole=false&amp;applicationId=" + app, Loaded(await PageAsync(client, "/VGRole/Role/Index/" + app)));
        // The role grid's data is asked with its total count and must list the stored role.
        Assert.Contains("\"Clerk3\"", await PageAsync(client, "/api/RoleEndPoint/GetData?isSharedRole=false&applicationId=" + app + "&requireTotalCount=true"));
        Assert.Contains("id=\"vg-role-name\">Clerk3<", Loaded(await PageAsync(client, "/VGRole/Role/EditRole/" + clerk.Id + "?applicationId=" + app)));
        Assert.Contains("Clerks3", await PageAsync(client, "/api/RoleEndPoint/GetAllPermissionSetsByRole?roleId=" + clerk.Id + "&applicationId=" + app));
        Assert.Contains("ReadOrders3", await PageAsync(client, "/api/RoleEndPoint/GetAllPermissions?entityId=" + clerk.Id + "&applicationId=" + app));
        // A duplicate role name is refused by its own check before the licence is consulted.
        Assert.Equal("A role named 'Clerk3' already exists in this application.", (await PostAsync(client, "/VGRole/Role/CreateRole", new() { { "name", "Clerk3" }, { "applicationId", app } })).GetProperty("Data").GetString());
        // A new name passes that check and stops at the licence.
        Assert.Equal("UnAuthorized Access. Your license is expired", (await PostAsync(client, "/VGRole/Role/CreateRole", new() { { "name", "Approver3" }, { "applicationId", app } })).GetProperty("Data").GetString());
        host.Repository.StoreRole(sales, "Approver3");
        Assert.Contains("\"Approver3\"", await PageAsync(client, "/api/RoleEndPoint/GetData?isSharedRole=false&applicationId=" + app + "&requireTotalCount=true"));

        // permission sets: list, a permission set's permissions and roles, create a duplicate
        Assert.Contains("data-dx-url=\"/api/PermissionSetEndPoint/GetData?applicationId=" + app, Loaded(await PageAsync(client, "/VGApplication/PermissionSet/Index/" + app)));
        Assert.Contains("\"Clerks3\"", await PageAsync(client, "/api/PermissionSetEndPoint/GetData?applicationId=" + app));
        Assert.Contains("id=\"vg-permission-set-name\">Clerks3<", Loaded(await PageAsync(client, "/VGApplication/PermissionSet/EditPermissionSet/" + clerks.Id)));
        Assert.Contains("ReadOrders3", await PageAsync(client, "/api/PermissionSetEndPoint/GetAllPermissionsByPermissionSet?permissionSetId=" + clerks.Id));
        // A duplicate permission set name is refused with its own message.
        Assert.Equal("A permission set named 'Clerks3' already exists in this application.", (await PostAsync(client, "/VGApplication/PermissionSet/CreatePermissionSet", new() { { "name", "Clerks3" }, { "applicationId", app } })).GetProperty("Data").GetString());

        // permissions: list, a permission's page, create a duplicate, the matrix
        Assert.Contains("data-dx-url=\"/api/PermissionEndPoint/GetData?applicationId=" + app, Loaded(await PageAsync(client, "/VGApplication/Permission/Index/" + app)));
        Assert.Contains("\"ReadOrders3\"", await PageAsync(client, "/api/PermissionEndPoint/GetData?applicationId=" + app));
        Assert.Contains("id=\"vg-permission-name\">ReadOrders3<", await PageAsync(client, "/VGApplication/Permission/EditPermission/" + read.Id));
        // A duplicate permission name is refused even with the empty folder id.
        Assert.Equal("Permission name 'ReadOrders3' already exists", (await PostAsync(client, "/VGApplication/Permission/CreatePermission", new() { { "name", "ReadOrders3" }, { "folderId", Guid.Empty.ToString() }, { "applicationId", app } })).GetProperty("Data").GetString());
        // The matrix view is only checked to carry the application id.
        Assert.Contains(app, await PageAsync(client, "/VGApplication/Permission/GetPermissionMatrixView?applicationId=" + app));
    }

    [Fact]
    public async Task Role_page_users_groups_and_permission_sets_of_the_selected_roles()
    {
        var sales = host.Repository.StoreApplication("Sales4");
        // The permission set holds one permission; the role is stored without it.
        var clerks = host.Repository.StorePermissionSet(sales, "Clerks4", host.Repository.StorePermission(sales, "ReadOrders4"));
        var clerk = host.Repository.StoreRole(sales, "Clerk4");
        host.Repository.StoreGroup("Team4", new[] { clerk });
        var others = host.Repository.StoreGroup("Others4", Array.Empty<Talmerex.VisualGuard.Security.Role.VGRoleInformation>());
        var jdoe = host.Repository.StoreUser("jdoe4", "Secret#123");
        using HttpClient client = await host.SignedInAsync();
        string app = sales.Id.ToString(), role = clerk.Id.ToString();

        // the groups to pick from, and the role's own groups
        string toAssign = (await PostAsync(client, "/VGRole/Role/GetAllGroupsToAssign", new() { { "roleIds", role }, { "applicationId", app } })).ToString();
        Assert.Contains("\"Others4\"", toAssign);
        string assigned = (await PostAsync(client, "/VGRole/Role/GetAssignedGroupsOfRole", new() { { "roleIds", role }, { "applicationId", app } })).ToString();
        Assert.Contains("\"Team4\"", assigned);
        // The assigned list holds only the role's own group, Team4.
        Assert.DoesNotContain("\"Others4\"", assigned);
        Assert.Contains("/api/UserEndPoint/GetData", await PageAsync(client, "/VGRole/Role/LoadUserPartialView"));
        // The shared-role page's grid asks for shared roles with isSharedRole=true.
        Assert.Contains("data-dx-url=\"/api/RoleEndPoint/GetData?isSharedRole=true", Loaded(await PageAsync(client, "/VGRole/SharedRole")));

        // changes reach the licence check, which refuses them; the role keeps its groups
        foreach (var (url, form) in new (string, Dictionary<string, string>)[]
        {
            ("/VGRole/SharedRole/AssignUsersToRole", new() { { "selectedUsers", jdoe.RepositoryId }, { "selectedRoles", role }, { "applicationId", app } }),
            ("/VGRole/Role/RemoveUsersFromRole", new() { { "userIds", jdoe.RepositoryId }, { "roleIds", role }, { "applicationId", app } }),
            ("/VGRole/Role/AssignRemoveRoleGroups", new() { { "roleIds", role }, { "applicationId", app }, { "source[0].Id", others.Id.ToString() } }),
            ("/VGRole/Role/GrantRevokeSelectedPermissionSets", new() { { "roleId", role }, { "source[0].NodeId", clerks.Id.ToString() }}),
        })
        {
            // Each of the four changes is refused, with a Data text starting with the licence
            // prefix.
            Assert.StartsWith("UnAuthorized Access.", (await PostAsync(client, url, form)).GetProperty("Data").GetString());
        }
        // After the refused changes the role still has Team4 among its groups.
        Assert.Contains("\"Team4\"", (await PostAsync(client, "/VGRole/Role/GetAssignedGroupsOfRole", new() { { "roleIds", role }, { "applicationId", app } })).ToString());
    }

    [Fact]
    public async Task Permission_set_action_panel_trees_and_removal()
    {
        var sales = host.Repository.StoreApplication("Sales5");
        var clerks = host.Repository.StorePermissionSet(sales, "Clerks5", host.Repository.StorePermission(sales, "ReadOrders5"));
        using HttpClient client = await host.SignedInAsync();
        string id = clerks.Id.ToString();

        // the grant/revoke trees and the removal reach the licence check (the removal answers the sets left in place)
        Assert.StartsWith("UnAuthorized Access.", (await PostAsync(client, "/VGApplication/PermissionSet/GetGrantRevokePermissionSetsModel", new() { { "permissionSetId", id } })).GetProperty("Data").GetString());
        Assert.StartsWith("UnAuthorized Access.", (await PostAsync(client, "/VGApplication/PermissionSet/GetGrantRevokePermissionsModel", new() { { "permissionSetId", id } })).GetProperty("Data").GetString());
        // The removal does not fail outright; it answers how many sets were left in place.
        JsonElement removed = await PostAsync(client, "/VGApplication/PermissionSet/RemovePermissionSet", new() { { "permissionSetIds", id } });
        // The resource text is formatted with 1, the one set sent.
        Assert.Equal(string.Format(Resources.VGWebConsoleResource.SomePermissionSetsNotRemoveError, 1), removed.GetProperty("Data").GetString());
        // The set is still listed after the refused removal.
        Assert.Contains("\"Clerks5\"", await PageAsync(client, "/api/PermissionSetEndPoint/GetData?applicationId=" + sales.Id));
    }

    [Fact]
    public async Task Where_a_role_permission_comes_from_and_its_PowerServer_security()
    {
        var sales = host.Repository.StoreApplication("Sales6");
        var read = host.Repository.StorePermission(sales, "ReadOrders6");
        var clerk = host.Repository.StoreRole(sales, "Clerk6", host.Repository.StorePermissionSet(sales, "Clerks6", read));
        using HttpClient client = await host.SignedInAsync();

        // the modal's tree loads the EndPoint with the permission and the role it was opened for
        string tree = await PageAsync(client, "/VGApplication/Permission/GetPermissionComingFromTreeList?selectedPermissionId=" + read.Id + "&entityId=" + clerk.Id + "&entityType=Role");
        // The address is taken from the tree's data-dx-url attribute, where & is written as &amp;
        // and is undone here.
        string url = System.Text.RegularExpressions.Regex.Match(tree, "data-dx-url=\"([^\"]+)\"").Groups[1].Value.Replace("&amp;", "&");
        Assert.Contains("PermissionEndPoint/GetPermissionComingFromData?", url);
        // The query part from ? onward is put behind the EndPoint path; the check above ensures
        // the address has a ?.
        Assert.Contains("\"Clerks6\"", await PageAsync(client, "/api/PermissionEndPoint/GetPermissionComingFromData" + url.Substring(url.IndexOf('?'))));

        // the PowerServer security modal's grid of the permission
        string powerServer = await PageAsync(client, "/VGApplication/Permission/LoadPowerServerSecurityMatrix?permissionId=" + read.Id + "&appId=" + sales.Id);
        // The grid address is HTML-encoded in the page, so the & between its parameters appears as
        // &amp;.
        Assert.Contains("GetPowerServerSecurityData?appId=" + sales.Id + "&amp;permissionId=" + read.Id, powerServer);
    }

    /// <summary>
    /// Each page's grid asks its EndPoint under the names the EndPoint reads (from Request.Query, case-sensitively): the
    /// load call the page renders sends the names the EndPoint needs from it, and every id it sends is one the EndPoint reads
    /// (the whole event log sends none: its search's application would be overridden by one).
    /// </summary>
    [Fact]
    public async Task Grids_load_under_the_names_their_EndPoint_reads()
    {
        // A PowerBuilder application, since the first page in the table below maps PowerBuilder
        // components.
        var stock = host.Repository.StoreApplication("Stock7", a => a.ApplicationType = VGApplicationType.PowerBuilder);
        var print = host.Repository.StorePermission(stock, "Print7");
        var jdoe = host.Repository.StoreUser("jdoe7", "Secret#123");
        using HttpClient client = await host.SignedInAsync();
        // Mismatches are collected, so a failure lists every page that differs instead of only the
        // first.
        var differing = new List<string>();
        // Each entry gives a page, the EndPoint its grid loads, the names the load must send, and
        // the names its ids may use; when that last item is null, the names it must send stand in
        // for it.
        foreach (var (page, endPoint, sends, reads) in new (string, string, string[], string[]?)[]
        {
            ("/VGApplication/Settings/MapPBComponents/" + stock.Id, "ApplicationEndPoint/GetMappedPBData", new[] { "appId" }, null),
            ("/VGApplication/Permission/LoadPowerServerSecurityMatrix?permissionId=" + print.Id, "PermissionEndPoint/GetPowerServerSecurityData", new[] { "appId", "permissionId" }, null),
            ("/VGApplication/Permission/GetPermissionMatrixView?applicationId=" + stock.Id, "ApplicationEndPoint/GetData", new[] { "applicationId" }, null),
            ("/VGDocumentation/Documentation/GetPermissionMatrixView?entityType=User&appId=" + stock.Id, "ApplicationEndPoint/GetData", new[] { "applicationId" }, null),
            ("/VGUser/User/EditUser/" + jdoe.RepositoryId, "UserEndPoint/GetAllPermissions", new[] { "entityId" }, null),
            ("/VGEventLog/EventLog", "EventLogEndPoint/GetData", Array.Empty<string>(), null),
            ("/VGWorkflow/Log", "EventLogEndPoint/GetData", new[] { "categoryId" }, new[] { "appId", "userId", "categoryId" }),
        })
        {
            // Captures the query text of the page's load address for that EndPoint; without a
            // match, Groups[1] is empty and only Success reveals it.
            var load = System.Text.RegularExpressions.Regex.Match(Loaded(await PageAsync(client, page)), "data-dx-url=\"/api/" + endPoint + "\\?([^\"]*)\"");
            // HtmlDecode turns &amp; back into &, and each pair keeps only the name before its =.
            string[] sent = WebUtility.HtmlDecode(load.Groups[1].Value).Split('&').Select(p => p.Split('=')[0]).ToArray();
            // A page differs when its load address is missing, when a required name is not sent,
            // or when a sent name ending in Id, in any case, is not among those allowed. For
            // example the event log sends no names, so any id it sent would fail; the workflow log
            // must send categoryId and may also send appId and userId.
            if (!load.Success || !sends.All(sent.Contains) || !sent.Where(n => n.EndsWith("Id", StringComparison.OrdinalIgnoreCase)).All((reads ?? sends).Contains))
            {
                differing.Add(page + " loads " + endPoint + ": " + load.Value);
            }
        }
        // The joined list of differing pages is the failure text.
        Assert.True(differing.Count == 0, string.Join("\n", differing));
    }

    /// <summary>An identity-server client of an application with one secret, written as the client's creation writes it once the licence check has passed.</summary>
    private Guid StoreIdentityAppClient(Guid applicationId, string name, string secret)
    {
        using VGSecurityRuntime runtime = host.Repository.Open(Talmerex.VisualGuard.Security.App.VGApplicationInformation.VisualGuardConsoleId);
        // The repository is written through the connection of a runtime opened as the console,
        // inside one transaction.
        var connection = ((Talmerex.VisualGuard.Security.CraftSystem.VGCraftController)runtime.CraftSystem).Connection;
        using var link = connection.GetConnection();
        link.Open();
        using var transaction = connection.GetTransaction(link);
        // Every list the client carries is set, empty or with the one secret and its description,
        // before it is created.
        var client = connection.CreateIdentityAppClient(new Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation
        {
            Name = name, Description = "", AppId = applicationId, IdentityResources = new(), AllowedGrantTypes = new List<string>(), AllowedCorsOriginis = new List<string>(),
            RedirectURIs = new List<string>(), PostLogoutURIs = new List<string>(), Secrets = new List<Talmerex.VisualGuard.Security.IdentityServer.VGSecret> { new(secret, "first key") },
        });
        transaction.Commit();
        // The id returned by creation is the one the pages and EndPoints are asked with.
        return client.Id;
    }

    [Fact]
    public async Task Identity_server_app_clients_and_their_secret_keys()
    {
        var portal = host.Repository.StoreApplication("Portal4");
        Guid clientId = StoreIdentityAppClient(portal.Id, "PortalWeb4", "s3cret-4");
        using HttpClient client = await host.SignedInAsync();

        string page = await PageAsync(client, "/VGApplication/Application/IdentityClients/" + portal.Id);
        // The client's page shows the client's name and the address its secret keys grid loads.
        Assert.Contains("<h2>PortalWeb4</h2>", page);
        Assert.Contains("/api/IdentityAppClientEndPoint/GetSecretKeysData?identityAppClientId=" + clientId, page);
        Assert.Contains("\"PortalWeb4\"", await PageAsync(client, "/api/IdentityAppClientEndPoint/GetData?applicationId=" + portal.Id));
        // The stored secret value is returned in the client's key data.
        Assert.Contains("s3cret-4", await PageAsync(client, "/api/IdentityAppClientEndPoint/GetSecretKeysData?identityAppClientId=" + clientId));

        // a key of the same value is refused (the EndPoint lets the exception through); a new key reaches the
        // update of the client and shows in its keys
        FormUrlEncodedContent Key(string value) => new(new Dictionary<string, string> { { "values", "{\"IdentityAppClientId\":\"" + clientId + "\",\"SecretKey\":\"" + value + "\"}" } });
        // The value differs from the stored one only in letter case, yet it is refused as a
        // duplicate; the exception reaches the test's PostAsync call.
        var duplicate = await Assert.ThrowsAsync<Talmerex.VisualGuard.Security.Common.VGInvalidOperationException>(() => client.PostAsync("/api/IdentityAppClientEndPoint/InsertSecretKeysData", Key("S3CRET-4")));
        Assert.Equal("SecretKey already Exists with this name", duplicate.Message);
        // A new value is accepted and then listed among the client's keys.
        Assert.True((await client.PostAsync("/api/IdentityAppClientEndPoint/InsertSecretKeysData", Key("second-4"))).IsSuccessStatusCode);
        Assert.Contains("second-4", await PageAsync(client, "/api/IdentityAppClientEndPoint/GetSecretKeysData?identityAppClientId=" + clientId));
    }

    [Fact]
    public async Task The_permission_matrix_and_the_pdf_documentation_downloaded_from_the_console()
    {
        var billing = host.Repository.StoreApplication("Billing8");
        var pay = host.Repository.StorePermission(billing, "PayInvoice8");
        // The user reaches PayInvoice8 through the role and its permission set, so both appear in
        // the matrix.
        var payer = host.Repository.StoreUser("payer8", "Secret#123", null, host.Repository.StoreRole(billing, "Payer8", host.Repository.StorePermissionSet(billing, "Paying8", pay)));
        using HttpClient client = await host.SignedInAsync();

        string details = await PageAsync(client, "/VGApplication/Application/GetApplicationDetails?applicationId=" + billing.Id);
        // The details page links the permission matrix download for the application.
        Assert.Contains("/VGDocumentation/Documentation/GeneratePermissionMatrix?applicationId=" + billing.Id, details);

        // Without user ids the download answers JSON asking for a selection, not a workbook.
        JsonElement none = JsonDocument.Parse(await PageAsync(client, "/VGDocumentation/Documentation/GeneratePermissionMatrix?applicationId=" + billing.Id)).RootElement;
        Assert.Equal(Resources.VGWebConsoleResource.SelectOneRowToGeneratePermissionMatrix, none.GetProperty("Data").GetString());
        HttpResponseMessage matrix = await client.GetAsync("/VGDocumentation/Documentation/GeneratePermissionMatrix?applicationId=" + billing.Id + "&userIds=" + payer.RepositoryId);
        // The body is shown as text if the answer is not an xlsx workbook.
        Assert.True(matrix.Content.Headers.ContentType?.MediaType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", await matrix.Content.ReadAsStringAsync());
        using var workbook = new ClosedXML.Excel.XLWorkbook(new MemoryStream(await matrix.Content.ReadAsByteArrayAsync()));
        // All used cells of every sheet are joined so that names can be searched anywhere in the
        // workbook.
        string cells = string.Join("|", workbook.Worksheets.SelectMany(w => w.CellsUsed()).Select(c => c.GetString()));
        Assert.Contains("payer8", cells);
        Assert.Contains("PayInvoice8", cells);

        // the PDF documentation checks the right to generate it, which reads the licence that none allows here
        JsonElement pdf = JsonDocument.Parse(await PageAsync(client, "/VGDocumentation/Documentation/GenerateDocumentation?applicationId=" + billing.Id)).RootElement;
        // Checking the right to generate reads the licence, which is refused here, so this message
        // comes back.
        Assert.Equal("You do not have permission to generate documentation.", pdf.GetProperty("Data").GetString());
    }

    [Fact]
    public async Task The_MFA_policy_page_its_checks_and_the_licence_refusing_its_update()
    {
        using HttpClient client = await host.SignedInAsync();

        // The empty GUID addresses the policy that the update message below calls global.
        string page = await PageAsync(client, "/vgsetting/mfa/" + Guid.Empty);
        Assert.Contains("id=\"vg-mfa-policy\"", page);
        // the MFA licence decides the delivery modes the page offers: none here
        Assert.Contains("data-allow-email=\"False\" data-allow-sms=\"False\" data-allow-totp=\"False\"", page);
        // A form enabling the policy, with a grace login count of 3, but with no delivery
        // preference yet.
        var form = new Dictionary<string, string> { { "ApplicationId", Guid.Empty.ToString() }, { "IsEnabled", "true" }, { "GraceLogin", "3" }, { "EnrollmentUrlType", "2" }, { "EnrollmentUrl", "http://127.0.0.1/enroll" } };
        JsonElement noPreference = await PostAsync(client, "/VGSetting/MFAPolicy/UpdateMFA", form);
        // With no preference selected, the policy's own check refuses it before the licence is
        // read.
        Assert.Equal("MFA global policy must have atleast one preference selected.", noPreference.GetProperty("Data").GetString());
        form["OTPViaEmail"] = "true";
        JsonElement updated = await PostAsync(client, "/VGSetting/MFAPolicy/UpdateMFA", form);
        // With email chosen the check passes and the licence refuses the update.
        Assert.Equal("UnAuthorized Access. Your license is expired", updated.GetProperty("Data").GetString());
        // The grace login count is still 0 and not the 3 posted, so the refused update stored
        // nothing.
        Assert.Contains("name=\"GraceLogin\" value=\"0\"", await PageAsync(client, "/vgsetting/mfa/" + Guid.Empty));
    }
}
