// Stand-in for the MMC 3.0 SDK result views (View, MmcListView, FormView), selection data and property pages.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.ManagementConsole
{
    /// <summary>
    /// The host drives each view: Initialize sets ScopeNode and then calls OnInitialize and OnShow
    /// in that order, while DoAction, DoRefresh, Select and GetPropertyPages each call the matching
    /// protected method with a newly made status object. DoAction sends a SyncAction to
    /// OnSyncSelectionAction or OnSyncAction by its selection flag, and any other action to
    /// OnAction. A view's SnapIn comes from its scope node, so it is null before Initialize, and
    /// result nodes added then get a null snap-in. Select replaces SelectedNodes with the given
    /// nodes before OnSelectionChanged runs.
    /// </summary>
    public abstract class View
    {
        protected View()
        {
            ActionsPaneItems = new ActionsPaneItemCollection();
            SelectionData = new SelectionData();
        }

        public ScopeNode ScopeNode { get; private set; }
        public SnapIn SnapIn { get { return ScopeNode == null ? null : ScopeNode.SnapIn; } }
        public ActionsPaneItemCollection ActionsPaneItems { get; private set; }
        public SelectionData SelectionData { get; private set; }

        /// <summary>Called by the host: binds the view to its node, then initializes and shows it.</summary>
        public void Initialize(ScopeNode scopeNode)
        {
            ScopeNode = scopeNode;
            OnInitialize(new AsyncStatus());
            OnShow();
        }

        /// <summary>Called by the host for an action of ActionsPaneItems (list-level) or SelectionData (selection).</summary>
        public void DoAction(Action action, bool selection)
        {
            SyncAction sync = action as SyncAction;
            if (sync == null) { OnAction(action, new AsyncStatus()); return; }
            if (selection) OnSyncSelectionAction(sync, new SyncStatus()); else OnSyncAction(sync, new SyncStatus());
        }

        public void DoRefresh() { OnRefresh(new AsyncStatus()); }

        protected virtual void OnInitialize(AsyncStatus status) { }
        protected virtual void OnShow() { }
        protected virtual void OnAction(Action action, AsyncStatus status) { }
        protected virtual void OnSyncAction(SyncAction action, SyncStatus status) { }
        protected virtual void OnSyncSelectionAction(SyncAction action, SyncStatus status) { }
        protected virtual void OnModeAction(Action action, AsyncStatus status) { }
        protected virtual void OnSyncModeAction(SyncAction action, SyncStatus status) { }
        protected virtual void OnRefresh(AsyncStatus status) { }
    }

    public enum MmcListViewMode { Icon, SmallIcon, List, Report, Filtered }
    public enum MmcListViewColumnFormat { Left, Right, Center }

    public class MmcListViewColumn
    {
        public MmcListViewColumn() { }
        public MmcListViewColumn(string title, int width) : this(title, width, MmcListViewColumnFormat.Left, true) { }
        public MmcListViewColumn(string title, int width, MmcListViewColumnFormat format, bool visible)
        {
            Title = title; Width = width; Format = format; Visible = visible;
        }
        public string Title { get; set; }
        public int Width { get; private set; }
        public MmcListViewColumnFormat Format { get; set; }
        public bool Visible { get; set; }
        public void SetWidth(int width) { Width = width; }
    }

    public class MmcListView : View
    {
        public MmcListView()
        {
            Columns = new List<MmcListViewColumn> { new MmcListViewColumn("", 100) };
            ResultNodes = new ResultNodeCollection(this);
            SelectedNodes = new List<ResultNode>();
        }

        public List<MmcListViewColumn> Columns { get; private set; }
        public MmcListViewMode Mode { get; set; }
        public ResultNodeCollection ResultNodes { get; private set; }
        public List<ResultNode> SelectedNodes { get; private set; }

        /// <summary>Called by the host when the user selects result nodes.</summary>
        public void Select(IEnumerable<ResultNode> nodes)
        {
            SelectedNodes.Clear();
            SelectedNodes.AddRange(nodes);
            OnSelectionChanged(new SyncStatus());
        }

        /// <summary>Called by the host to build the property sheet of the selection.</summary>
        public PropertyPageCollection GetPropertyPages()
        {
            PropertyPageCollection pages = new PropertyPageCollection();
            OnAddPropertyPages(pages);
            return pages;
        }

        protected virtual void OnSelectionChanged(SyncStatus status) { }
        protected virtual void OnAddPropertyPages(PropertyPageCollection propertyPageCollection) { }
        protected virtual void OnDelete(SyncStatus status) { }
    }

    public class ResultNodeCollection : List<ResultNode>
    {
        private readonly View _owner;
        internal ResultNodeCollection(View owner) { _owner = owner; }
        public new void Add(ResultNode node)
        {
            base.Add(node);
            node.Attach(_owner.SnapIn);
        }
    }

    public class FormView : View
    {
        public Control Control { get; set; }
    }

    public class SelectionData
    {
        public SelectionData()
        {
            ActionsPaneItems = new ActionsPaneItemCollection();
            ActionsPaneHelpItems = new ActionsPaneItemCollection();
        }
        public ActionsPaneItemCollection ActionsPaneItems { get; private set; }
        public ActionsPaneItemCollection ActionsPaneHelpItems { get; private set; }
        public StandardVerbs EnabledStandardVerbs { get; set; }
        public object SelectionObject { get; private set; }
        public bool MultipleSelection { get; private set; }
        public string DisplayName { get; private set; }

        public void Update(object selectionObject, bool multiSelection, object sharedData, object helpTopic)
        {
            SelectionObject = selectionObject; MultipleSelection = multiSelection;
            DisplayName = selectionObject == null ? null : selectionObject.ToString();
        }

        public void Clear()
        {
            SelectionObject = null; ActionsPaneItems.Clear(); ActionsPaneHelpItems.Clear();
        }
    }

    public class PropertyPage
    {
        public string Title { get; set; }
        public Control Control { get; set; }
        public bool Dirty { get; set; }
        /// <summary>Called by the host when the page is shown / its changes applied.</summary>
        public void Activate() { OnSetActive(); }
        public bool Apply() { return OnApply(); }
        protected virtual void OnSetActive() { }
        protected virtual bool OnApply() { return true; }
    }

    public class PropertyPageCollection : List<PropertyPage> { }
}
