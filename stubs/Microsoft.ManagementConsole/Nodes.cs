// Stand-in for the MMC 3.0 SDK node classes (Node, ScopeNode, ResultNode) and their view descriptions.
using System;
using System.Collections.Generic;

namespace Microsoft.ManagementConsole
{
    /// <summary>
    /// Scope and result nodes and view descriptions hold plain properties. Attach gives a node its
    /// snap-in, and ScopeNode passes it on to every child. ScopeNodeCollection.Add attaches a node
    /// added after its owner is attached, so children added before or after RootNode is set both
    /// get it.
    /// </summary>
    [Flags]
    public enum StandardVerbs { None = 0, Copy = 1, Delete = 2, Paste = 4, Print = 8, Properties = 16, Refresh = 32, Rename = 64 }

    public abstract class Node
    {
        private SnapIn _snapIn;
        public string DisplayName { get; set; }
        public int ImageIndex { get; set; }
        public object Tag { get; set; }
        public StandardVerbs EnabledStandardVerbs { get; set; }
        public SnapIn SnapIn { get { return _snapIn; } }
        internal virtual void Attach(SnapIn snapIn) { _snapIn = snapIn; }
    }

    public class ScopeNode : Node
    {
        public ScopeNode()
        {
            Children = new ScopeNodeCollection(this);
            ViewDescriptions = new ViewDescriptionCollection();
            ActionsPaneItems = new ActionsPaneItemCollection();
            ActionsPaneHelpItems = new ActionsPaneItemCollection();
        }

        public string HelpTopic { get; set; }
        public ScopeNodeCollection Children { get; private set; }
        public ViewDescriptionCollection ViewDescriptions { get; private set; }
        public ActionsPaneItemCollection ActionsPaneItems { get; private set; }
        public ActionsPaneItemCollection ActionsPaneHelpItems { get; private set; }

        internal override void Attach(SnapIn snapIn)
        {
            base.Attach(snapIn);
            foreach (ScopeNode child in Children) child.Attach(snapIn);
        }

        /// <summary>Called by the host when an action of ActionsPaneItems is chosen.</summary>
        public void DoAction(Action action) { OnAction(action, new AsyncStatus()); }

        protected virtual void OnAction(Action action, AsyncStatus status) { }
    }

    public class ScopeNodeCollection : List<ScopeNode>
    {
        private readonly ScopeNode _owner;
        internal ScopeNodeCollection(ScopeNode owner) { _owner = owner; }
        public new void Add(ScopeNode node)
        {
            base.Add(node);
            if (_owner.SnapIn != null) node.Attach(_owner.SnapIn);
        }
    }

    public class ResultNode : Node
    {
        public ResultNode() { SubItemDisplayNames = new List<string>(); }
        public List<string> SubItemDisplayNames { get; private set; }
    }

    public abstract class ViewDescription
    {
        public string DisplayName { get; set; }
        public Type ViewType { get; set; }
        public object Tag { get; set; }
    }

    public class FormViewDescription : ViewDescription
    {
        public Type ControlType { get; set; }
    }

    [Flags]
    public enum MmcListViewOptions { None = 0, SingleSelect = 1, HideSelection = 2, UseFontLinking = 4, ExcludeHeadersFromSave = 8, AllowUserInitiatedModeChanges = 16 }

    public class MmcListViewDescription : ViewDescription
    {
        public MmcListViewOptions Options { get; set; }
    }

    public class ViewDescriptionCollection : List<ViewDescription>
    {
        public int DefaultIndex { get; set; }
    }
}
