/*
 * Each test builds WinForms objects and, where a form must show, hands FormDriver.Run a sequence
 * of steps that return true once they are done. The connection-string test reads the form's
 * private builder and test button through FormDriver.Field. The node tests wire ItemNode instances
 * into a VGTreeView, list items and searches, then check what they show.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Talmerex.VisualGuard.Common.UI.Nodes;
using Talmerex.VisualGuard.Common.UI.SQLConfiguration;
using Talmerex.VisualGuard.Security.WinForm.Tests;
using Xunit;

namespace Talmerex.VisualGuard.Common.UI.Tests;

/// <summary>
/// The SQL Server connection-string editor and the node framework's tree.
/// </summary>
public class CommonUITests
{
    /// <summary>
    /// Minimal concrete Node: the constructor only sets the name through RenameWithoutChecking, so
    /// no parent or siblings are involved.
    /// </summary>
    private sealed class ItemNode : Node
    {
        public ItemNode(string name)
        {
            RenameWithoutChecking(name, false);
        }
    }

    [Fact]
    public void The_connection_string_editor_builds_the_string_and_its_test_reports_the_failure()
    {
        using var form = new EditSQLServerConnectionStringForm();
        // Points at port 1 of the local machine with a one-second timeout, so the test button's
        // connection attempt fails quickly.
        form.ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=Security;User ID=vg;Password=pw;Connect Timeout=1";
        // Editing the private builder, not the string, shows that ConnectionString is read back
        // from the builder: the assertion below expects Repository as the catalog.
        var builder = FormDriver.Field<SqlConnectionStringBuilder>(form, "builder");
        builder.InitialCatalog = "Repository";
        string? failure = null;

        FormDriver.Run(form,
            FormDriver.Click(form, "testButton_Click"),
            () =>
            {
                // Returns false while no ThreadExceptionDialog is open, so this step is not
                // finished until the failure has been reported.
                Form? dialog = FormDriver.Open("ThreadExceptionDialog");
                if (dialog == null) return false;
                failure = dialog.Text;
                dialog.Close();
                return true;
            },
            () => { form.Close(); return true; });

        Assert.Equal("Data Source=127.0.0.1,1;Initial Catalog=Repository;User ID=vg;Password=pw;Connect Timeout=1", form.ConnectionString);
        // The failure dialog carries the test button's text as its title.
        Assert.Equal(FormDriver.Field<Button>(form, "testButton").Text, failure);
    }

    [Fact]
    public void The_tree_shows_the_nodes_and_follows_a_rename_and_a_delete()
    {
        var root = new ItemNode("Repository");
        var roles = new ItemNode("Roles");
        var users = new ItemNode("Users");
        using var form = new Form();
        var tree = new VGTreeView { Dock = DockStyle.Fill };
        form.Controls.Add(tree);
        // The tree node is created before the children are added, so the expanded node shows
        // children added afterwards.
        tree.Nodes.Add(UINodeFactory.CreateTreeNode(tree, root));
        root.AddNode(roles, false);
        root.AddNode(users, false);
        string[]? shown = null, renamed = null, afterDelete = null;

        FormDriver.Run(form,
            () =>
            {
                tree.Nodes[0].Expand();
                shown = tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                users.Name = "Accounts";
                renamed = tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                roles.RemoveNode(false);
                afterDelete = tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                form.Close();
                return true;
            });

        Assert.Equal(new[] { "Roles", "Users" }, shown);
        // Checks only that the new name is shown, not where it is placed.
        Assert.Contains("Accounts", renamed);
        Assert.Equal(new[] { "Accounts" }, afterDelete);
        Assert.Single(root.Nodes);
    }

    [Fact]
    public void A_list_item_clone_keeps_its_node()
    {
        var node = new ItemNode("Roles");

        // The clone holds the same Node instance, not a copy.
        var clone = (VGListViewItem)new VGListViewItem(node).Clone();

        Assert.Same(node, clone.Node);
        Assert.Equal("Roles", clone.Text);
    }

    [Fact]
    public void A_tree_node_clone_keeps_its_node()
    {
        var node = new ItemNode("Roles");

        var clone = (VGTreeNode)new VGTreeNode(node).Clone();

        Assert.Same(node, clone.Node);
        Assert.Equal("Roles", clone.Text);
    }

    [Fact]
    public void A_starts_with_search_finds_the_child_whose_name_starts_with_the_text()
    {
        var root = new ItemNode("Repository");
        root.AddNode(new ItemNode("Roles"), false);
        root.AddNode(new ItemNode("Sales"), false);

        // The lowercase "s" still finds "Sales", so the starts-with match ignores case; "Roles"
        // does not start with it.
        Node? found = root.FindNext("s", new FindOptions { StartWith = true, InSubNodes = true });

        Assert.Equal("Sales", found?.Name);
    }

    [Fact]
    public void A_new_name_from_a_numbered_name_takes_the_next_free_number()
    {
        var root = new ItemNode("Repository");
        root.AddNode(new ItemNode("Role"), false);
        root.AddNode(new ItemNode("Role(1)"), false);

        // "Role" and "Role(1)" are taken, so the numbered name moves on to "Role(2)".
        Assert.Equal("Role(2)", root.GetNewName("Role(1)", root.InternalPrefix));
    }
}
