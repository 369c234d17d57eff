// Stand-in for mmc.exe (the console that hosts MMC 3.0 snap-ins): loads the snap-in, shows its scope-node tree, the
// result view of the selected node (list view or form view), the actions of the view and of the selection, and the
// property pages of the selection.
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.ManagementConsole;
using MmcAction = Microsoft.ManagementConsole.Action;

namespace Talmerex.VisualGuard.Tools.VGServer.SnapinHost
{
    /// <summary>
    /// Holds one snap-in and one current view: selecting a tree node rebuilds the result panel and
    /// the actions pane through ShowNode, and selecting list rows or running an action refreshes
    /// them.
    /// </summary>
    public class SnapinHostForm : Form
    {
        private readonly SnapIn _snapIn;
        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Left, Width = 220 };
        private readonly ListView _results = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true };
        private readonly Panel _resultPanel = new Panel { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel _actions = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 230, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        /// <summary>
        /// Null when the selected node has no view descriptions; FillResults and FillActions return
        /// early on null.
        /// </summary>
        private Microsoft.ManagementConsole.View _view;

        public SnapinHostForm(SnapIn snapIn)
        {
            _snapIn = snapIn;
            Text = "VGServer Console";
            Width = 1000;
            Height = 600;
            _tree.ImageList = snapIn.SmallImages.Images;
            _results.SmallImageList = snapIn.SmallImages.Images;
            // The fill panel is added first because WinForms docks controls in reverse order of
            // adding: the tree takes the left edge, the actions pane the right, and the panel
            // fills what is left.
            Controls.Add(_resultPanel);
            Controls.Add(_actions);
            Controls.Add(_tree);
            // Only the root is added here; TreeNodeOf walks its children recursively.
            if (snapIn.RootNode != null) _tree.Nodes.Add(TreeNodeOf(snapIn.RootNode));
            _tree.ExpandAll();
            // The Tag holds the ScopeNode that TreeNodeOf stored, so selection maps straight back
            // to the snap-in's node.
            _tree.AfterSelect += (s, e) => ShowNode((ScopeNode)e.Node.Tag);
            _results.SelectedIndexChanged += (s, e) => SelectResults();
        }

        public Microsoft.ManagementConsole.View CurrentView { get { return _view; } }

        private static TreeNode TreeNodeOf(ScopeNode node)
        {
            TreeNode treeNode = new TreeNode(node.DisplayName, node.ImageIndex, node.ImageIndex) { Tag = node };
            foreach (ScopeNode child in node.Children) treeNode.Nodes.Add(TreeNodeOf(child));
            return treeNode;
        }

        /// <summary>Creates the default view of the node, as the console does when a node is selected.</summary>
        public void ShowNode(ScopeNode node)
        {
            // Drops the previous node's form control or list so that only the new view shows.
            _resultPanel.Controls.Clear();
            _view = null;
            if (node.ViewDescriptions.Count > 0)
            {
                ViewDescription description = node.ViewDescriptions[node.ViewDescriptions.DefaultIndex];
                // Passing true lets Activator use a non-public parameterless constructor of the
                // view type.
                _view = (Microsoft.ManagementConsole.View)Activator.CreateInstance(description.ViewType, true);
                FormViewDescription formDescription = description as FormViewDescription;
                if (formDescription != null)
                {
                    Control control = (Control)Activator.CreateInstance(formDescription.ControlType);
                    control.Dock = DockStyle.Fill;
                    ((FormView)_view).Control = control;
                    _resultPanel.Controls.Add(control);
                }
                else
                {
                    // The same ListView instance is reused for every list view; FillResults clears
                    // and refills it.
                    _resultPanel.Controls.Add(_results);
                }
                // Initialize runs after the form control is attached, so a form view already has
                // its Control when it is initialized.
                _view.Initialize(node);
            }
            // Both run even without a view, so the panes of the previous node are emptied.
            FillResults();
            FillActions();
        }

        private void FillResults()
        {
            _results.Clear();
            MmcListView list = _view as MmcListView;
            if (list == null) return;
            foreach (MmcListViewColumn column in list.Columns) _results.Columns.Add(column.Title, column.Width);
            foreach (ResultNode node in list.ResultNodes)
            {
                // Cells are the display name followed by the sub-item names; a node "Users" with
                // sub-items "3" and "Active" gives three cells, and the Tag lets SelectResults
                // hand the ResultNode back.
                ListViewItem item = new ListViewItem(new[] { node.DisplayName }.Concat(node.SubItemDisplayNames).ToArray(), node.ImageIndex) { Tag = node };
                _results.Items.Add(item);
            }
        }

        private void SelectResults()
        {
            MmcListView list = _view as MmcListView;
            if (list == null) return;
            // The whole current selection is passed each time, then the actions are rebuilt
            // because the selection's actions and label follow it.
            list.Select(_results.SelectedItems.Cast<ListViewItem>().Select(i => (ResultNode)i.Tag));
            FillActions();
        }

        private void FillActions()
        {
            _actions.Controls.Clear();
            if (_view == null) return;
            // View actions come first, then a label, the selection's actions and a Properties
            // button, but only while something is selected.
            AddActions(_view.ActionsPaneItems, false);
            if (_view.SelectionData.SelectionObject != null)
            {
                _actions.Controls.Add(new Label { Text = _view.SelectionData.DisplayName, AutoSize = true });
                AddActions(_view.SelectionData.ActionsPaneItems, true);
                Button properties = new Button { Text = "Properties", Width = 200 };
                properties.Click += (s, e) => ShowProperties();
                _actions.Controls.Add(properties);
            }
        }

        /// <summary>
        /// Nested groups are flattened into a label followed by their members; the selection flag
        /// is passed down unchanged so RunAction knows where the action came from.
        /// </summary>
        private void AddActions(ActionsPaneItemCollection items, bool selection)
        {
            foreach (ActionsPaneItem item in items)
            {
                ActionGroup group = item as ActionGroup;
                MmcAction action = item as MmcAction;
                if (group != null)
                {
                    _actions.Controls.Add(new Label { Text = group.DisplayName, AutoSize = true });
                    AddActions(group.Items, selection);
                }
                else if (action != null)
                {
                    Button button = new Button { Text = action.DisplayName, Enabled = action.Enabled, Width = 200, Height = 36 };
                    // Each foreach iteration has its own action variable, so every button runs the
                    // action it was made for.
                    button.Click += (s, e) => { RunAction(action, selection); };
                    _actions.Controls.Add(button);
                }
            }
        }

        /// <summary>Runs an action of the view or of the selection, then shows the view again.</summary>
        public void RunAction(MmcAction action, bool selection)
        {
            // Results and actions are rebuilt afterwards because the action may have changed them;
            // refilling the list also clears its row selection.
            _view.DoAction(action, selection);
            FillResults();
            FillActions();
        }

        private void ShowProperties()
        {
            PropertyPageCollection pages = ((MmcListView)_view).GetPropertyPages();
            using (Form sheet = new Form { Text = "Properties", Width = 600, Height = 400 })
            {
                TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                foreach (PropertyPage page in pages)
                {
                    TabPage tab = new TabPage(page.Title);
                    page.Control.Dock = DockStyle.Fill;
                    tab.Controls.Add(page.Control);
                    tabs.TabPages.Add(tab);
                    // Each page is activated as its tab is added, before the sheet is shown.
                    page.Activate();
                }
                Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                sheet.Controls.Add(tabs);
                sheet.Controls.Add(ok);
                // The OK button's DialogResult closes the sheet; Apply runs on every page only
                // then, and closing it any other way applies nothing.
                if (sheet.ShowDialog(this) == DialogResult.OK)
                    foreach (PropertyPage page in pages) page.Apply();
            }
        }
    }
}
