// Stand-in for the MMC 3.0 SDK actions-pane items (Action, SyncAction, ActionGroup, ActionSeparator) and statuses.
using System.Collections.Generic;

namespace Microsoft.ManagementConsole
{
    /// <summary>
    /// Actions-pane items are plain data here: display text, an image index, an Enabled flag that
    /// starts true, a tag and a group's children.
    /// </summary>
    public abstract class ActionsPaneItem
    {
        public object Tag { get; set; }
    }

    public class ActionsPaneItemCollection : List<ActionsPaneItem> { }

    public class Action : ActionsPaneExtendedItem
    {
        public Action() { }
        public Action(string displayName, string description, int imageIndex, object tag)
        {
            DisplayName = displayName; Description = description; ImageIndex = imageIndex; Tag = tag;
        }
    }

    public abstract class ActionsPaneExtendedItem : ActionsPaneItem
    {
        protected ActionsPaneExtendedItem() { Enabled = true; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public int ImageIndex { get; set; }
        public bool Enabled { get; set; }
    }

    public class SyncAction : Action
    {
        public SyncAction(string displayName, string description, int imageIndex, object tag)
            : base(displayName, description, imageIndex, tag) { }
    }

    public class ActionGroup : ActionsPaneExtendedItem
    {
        public ActionGroup(string displayName, string description, int imageIndex)
            : this(displayName, description, imageIndex, null) { }
        public ActionGroup(string displayName, string description, int imageIndex, object tag)
        {
            DisplayName = displayName; Description = description; ImageIndex = imageIndex; Tag = tag;
            Items = new ActionsPaneItemCollection();
        }
        public ActionsPaneItemCollection Items { get; private set; }
    }

    public class ActionSeparator : ActionsPaneItem { }

    /// <summary>
    /// Both status classes are empty in this stub; the MMC SDK status classes carry members that
    /// are left out here.
    /// </summary>
    public class AsyncStatus { }
    public class SyncStatus { }
}
