/*
 * Represents another node in the tree. It forwards name, description, editor, save and refresh to
 * the linked node, and re-raises that node's Renamed, Removed and Changed events as if they came
 * from this link. A link can be paired with a reverse link: each subscribes to the other's Removed
 * event, so removing one removes the other, and the read-only and deletable flags are written to
 * both. The constructor's subscriptions are released in Dispose, and disposing the linked node
 * disposes the link. Image is built once and cached, from the linked node's image plus shortcut
 * and built-in overlays.
 */
using System;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    [System.Diagnostics.DebuggerDisplay("Link to: {DisplayName}")]
    public class LinkNode : Node
    {
        #region fields
        /// <summary>
        /// Target node. It is null after Dispose, which is why most getters below return null or
        /// false when it is missing.
        /// </summary>
        private Node linkedNode;

        /// <summary>
        /// Partner link. The reverse-link constructor sets it on both links, so each one points at
        /// the other.
        /// </summary>
        private LinkNode reverseLink = null;

        /// <summary>
        /// Explicit flag. When set, IsBuiltIn is true whatever the linked node or the parents
        /// report.
        /// </summary>
        private bool isBuiltIn = false;

        /// <summary>
        /// Cached composed image. DisplayImageAsShortCut clears it so that Image rebuilds it, and
        /// Dispose also clears it.
        /// </summary>
        private NamedImage image = null;
        #endregion fields

        #region cstr

        /// <summary>
        /// Passes true for displayImageAsShortCut, so a plain link shows the shortcut overlay.
        /// </summary>
        public LinkNode(Node linkedNode) :
            this(linkedNode, true)
        {
        }

        /// <summary>
        /// Links to the parent of an existing link and pairs the two links. That parent goes
        /// through the main constructor's null check.
        /// </summary>
        public LinkNode(LinkNode reverseLink)
            : this(reverseLink.Parent)
        {
            this.reverseLink = reverseLink;
            reverseLink.reverseLink = this;
            // Cross-subscribes the two links: raising Removed on either one runs the other's
            // reverseLink_Removed, which removes the other as well.
            this.reverseLink.Removed += reverseLink_Removed;
            this.Removed += reverseLink.reverseLink_Removed;
        }

        /// <summary>
        /// Runs after the main constructor has set IsRenamable to false, so blnIsRenamable can turn
        /// the link's own flag back on. The getter still also requires the linked node to be
        /// renamable.
        /// </summary>
        public LinkNode(Node linkedNode, bool blnIsDeletable, bool blnIsRenamable, bool blnIsPrintable)
            : this(linkedNode, true)
        {
            this.IsDeletable = blnIsDeletable;
            this.IsRenamable = blnIsRenamable;
            this.IsPrintable = blnIsPrintable;

        }

        /// <summary>
        /// The chained constructor has already set reverseLink, so these overriding setters also
        /// write IsDeletable to the partner.
        /// </summary>
        public LinkNode(LinkNode ReverseLink, bool blnIsDeletable, bool blnIsPrintable)
            : this(ReverseLink)
        {
            this.IsDeletable = blnIsDeletable;
            this.IsPrintable = blnIsPrintable;
        }


        /// <summary>
        /// Order matters: the linked node is told about the link through OnCreateLinkNode before
        /// the four event subscriptions. Those subscriptions are undone only in Dispose.
        /// </summary>
        public LinkNode(Node linkedNode, bool displayImageAsShortCut)
        {
            VGArgumentValidation.CheckForNullReference(linkedNode, "linkedNode");

            this.DisplayImageAsShortCut = displayImageAsShortCut;

            this.linkedNode = linkedNode;
            linkedNode.OnCreateLinkNode(this);
            linkedNode.Renamed += linkedNode_Renamed;
            linkedNode.Removed += linkedNode_Removed;
            linkedNode.Changed += linkedNode_Changed;
            linkedNode.Disposed += linkedNode_Disposed;
            
            // Renaming through a link is off by default. The Name setter would otherwise rename
            // the target.
            this.IsRenamable = false;
            DefaultAction = GoToReferenceAction;

        }

        protected override void OnAddMenuItems(bool allowsToRename, bool enablesGotoDefinition)
        {
            base.OnAddMenuItems(allowsToRename, enablesGotoDefinition);
        }

        /// <summary>
        /// When the target is disposed, the link disposes itself. The IsDisposed check keeps an
        /// already disposed link from being disposed again.
        /// </summary>
        private void linkedNode_Disposed(object sender, EventArgs e)
        {
            if (!IsDisposed)
            {
                base.Dispose();
            }
        }

        #endregion cstr

        #region methods



        /// <summary>
        /// Uses reference equality with the stored partner. It returns false when this link has no
        /// partner.
        /// </summary>
        public virtual bool IsReverseLinkOf(LinkNode link)
        {
            if (reverseLink == null)
            {
                return false;
            }

            return (link == reverseLink);
        }

        public virtual bool IsReverseLink()
        {
            return (reverseLink != null);
        }

        private void linkedNode_ChildAdded(object sender, NodeChangedEventArgs e)
        {
            this.OnChildAdded(new NodeChangedEventArgs(e.Action, this, Parent, e.SaveData));
        }

        private void linkedNode_ChildRemoved(object sender, NodeChangedEventArgs e)
        {
            this.OnChildRemoved(new NodeChangedEventArgs(e.Action, this, Parent, e.SaveData));
        }

        /// <summary>
        /// Each relay handler ignores events once the link is disposed. It builds new event args
        /// that name this link and its parent, and keeps the original action and SaveData.
        /// </summary>
        private void linkedNode_Renamed(object sender, NodeChangedEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }

            OnRenamed(new NodeChangedEventArgs(e.Action, this, Parent, e.SaveData));
        }

        /// <summary>
        /// Removed is raised on the link before RemoveNode takes it out of the tree. For a paired
        /// link, raising it also triggers the partner's removal.
        /// </summary>
        private void linkedNode_Removed(object sender, NodeChangedEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }

            OnRemoved(new NodeChangedEventArgs(e.Action, this, Parent, e.SaveData));
            RemoveNode(e.SaveData);
        }

        private void linkedNode_Changed(object sender, NodeChangedEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }

            OnChanged(new NodeChangedEventArgs(e.Action, this, Parent, e.SaveData));
        }

        #endregion methods

        #region properties

        /// <summary>
        /// get or sets the name of the node.The name is unique (whithin its siblings) and stored with the node.It is used to display it in the tree view.
        /// </summary>
        /// <value>The name.</value>
        public override string Name
        {
            // Returns null once the link is unlinked or disposed. The setter renames the linked
            // node itself and does no null check.
            get
            {
                if (linkedNode == null) { return null; }
                return linkedNode.Name;
            }
            set
            {
                linkedNode.Name = value;
            }
        }

        /// <summary>
        /// Returns null when either the link or its target is disposed, so no editor is opened on a
        /// disposed node.
        /// </summary>
        public override Editor.VGEditor GetEditor()
        {
            if (this.IsDisposed || this.linkedNode == null || linkedNode.IsDisposed)
            {
                return null;
            }

            return linkedNode.GetEditor();
        }

        public override string InternalName
        {
            get
            {
                if (linkedNode == null) { return null; }
                return linkedNode.InternalName;
            }
        }

        public override string InternalPrefix
        {
            get
            {
                if (this.linkedNode == null) { return null; }
                return this.linkedNode.InternalPrefix;
            }
        }

        /// <summary>
        /// Saving a link saves the target. Nothing is stored for the link itself.
        /// </summary>
        public override void Save()
        {
            if (linkedNode == null) { return; }
            linkedNode.Save();
        }

        public virtual Node LinkedNode
        {
            get
            {
                return linkedNode;
            }
        }

        /// <summary>
        /// Only replaces the reference. The event subscriptions and the cached image stay as they
        /// were.
        /// </summary>
        public void SetLinkNode(Node node)
        {
            linkedNode = node;
        }

        public override string Description
        {
            get
            {
                if (linkedNode == null) { return null; }
                return linkedNode.Description;
            }
            set
            {
                if (linkedNode == null) { return; }
                linkedNode.Description = value;
            }
        }



        /// <summary>
        /// Follows chains of links down to the first node that is not a link. For example, link A
        /// to link B to node N returns N. If LinkedNode is null, the result is null.
        /// </summary>
        public override Node GetReferencedNode()
        {
            if (LinkedNode is LinkNode)
            {
                return LinkedNode.GetReferencedNode();
            }
            else
            {
                return LinkedNode;
            }
        }

        /// <summary>
        /// A link is renamable only if its own flag and the linked node both allow it.
        /// </summary>
        public override bool IsRenamable
        {
            get
            {
                if (linkedNode == null) { return false; }
                return base.IsRenamable && linkedNode.IsRenamable;
            }
            set
            {
                base.IsRenamable = value;
            }
        }

        /// <summary>
        /// If the explicit flag is not set, a link counts as built-in only when its target is
        /// built-in and its parent is too. The parent applies its own rule in turn, and a link with
        /// no parent counts as built-in.
        /// </summary>
        public override bool IsBuiltIn
        {
            get
            {
                if (this.isBuiltIn)
                {
                    return true;
                }

                if (this.linkedNode == null)
                {
                    return false;
                }

                if (!linkedNode.IsBuiltIn)
                {
                    return false;
                }

                if (Parent == null)
                {
                    return true;
                }

                return Parent.IsBuiltIn;
            }

            set
            {
                this.isBuiltIn = value;
            }
        }
        #endregion properties

        /// <summary>
        /// Unhooks the partner's handler from this link's Removed before removing, so that this
        /// link's own removal does not call back into the partner that triggered it.
        /// </summary>
        private void reverseLink_Removed(object sender, NodeChangedEventArgs e)
        {
            if (reverseLink != null)
            {
                this.Removed -= reverseLink.reverseLink_Removed;
            }
            RemoveNode(true, e.SaveData);
        }

        public override bool DoNotRefreshUI
        {
            // UI refresh is suppressed when the link is unlinked or when either the link or its
            // target asks for it.
            get { return (linkedNode == null || base.DoNotRefreshUI || linkedNode.DoNotRefreshUI); }
            set { base.DoNotRefreshUI = value; }
        }

        /// <summary>
        /// A missing or disposed target is reported as Deleted. Otherwise the target's state is
        /// passed through.
        /// </summary>
        public override VGInformationChangeAction IsItemChanged
        {
            get 
            {
                if (this.LinkedNode == null || this.LinkedNode.IsDisposed)
                {
                    return VGInformationChangeAction.Deleted;
                }

                return this.LinkedNode.IsItemChanged;
            }
        }
 

        #region Refresh
        /// <summary>
        /// Refreshes the parent first, then checks IsDisposed again, because the parent's refresh
        /// can leave this link disposed. The target is refreshed only while both stay alive.
        /// </summary>
        public override void Refresh()
        {
            if (this.IsDisposed || this.Parent == null || this.Parent.IsDisposed)
            {
                return;
            }

            Parent.Refresh();

            if (this.IsDisposed)
            {
                return;
            }

            if (LinkedNode != null && !LinkedNode.IsDisposed)
            {
                LinkedNode.Refresh();
            }
        }

        /// <summary>
        /// A link with no parent never needs a refresh, even if its target does.
        /// </summary>
        public override bool MustBeRefreshed
        {
            get
            {
                if (Parent == null) { return false; }

                if (Parent.MustBeRefreshed)
                {
                    return true;
                }

                return (LinkedNode != null && LinkedNode.MustBeRefreshed);
            }
        }
        #endregion Refresh

        #region Dispose

        /// <summary>
        /// Detaches every handler the constructor attached to the target, and the handler on the
        /// partner's Removed. It then drops the references so the getters return null afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (linkedNode != null)
                {
                    linkedNode.Renamed -= linkedNode_Renamed;
                    linkedNode.Removed -= linkedNode_Removed;
                    linkedNode.Changed -= linkedNode_Changed;
                    linkedNode.Disposed -= linkedNode_Disposed;
                }
                if (reverseLink != null)
                {
                    reverseLink.Removed -= reverseLink_Removed;
                }
                linkedNode = null;
                reverseLink = null;
                image = null;
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        
        /// <summary>
        /// Built on first use. For example, a shortcut link to a built-in node passes
        /// ShortCut|BuiltIn (3) to NamedImage.CreateImage, which caches the result under the key
        /// "3" followed by the base resource name.
        /// </summary>
        public override NamedImage Image
        {
            get
            {
                if (this.image == null)
                {
                    NamedImage.SubIcons subIcons = NamedImage.SubIcons.None;
                    if (this.DisplayImageAsShortCut)
                    {
                        subIcons = NamedImage.SubIcons.ShortCut;
                    }
                    if (this.IsBuiltIn || this.LinkedNode.IsBuiltIn)
                    {
                        subIcons |= NamedImage.SubIcons.BuiltIn;
                    }

                    this.image = NamedImage.CreateImage(linkedNode.Image, subIcons);
                }

                return this.image;
            }
        }

        public override bool DisplayImageAsShortCut
        {
            get
            {
                return base.DisplayImageAsShortCut;
            }

            // Clears the cached image so the next Image call adds or drops the shortcut overlay.
            set
            {
                base.DisplayImageAsShortCut = value;
                this.image = null;
            }
        }

        /// <summary>
        /// Reads as read-only if either link of a pair is read-only. The setter writes the value to
        /// both links.
        /// </summary>
        public override bool IsReadOnly
        {
            get
            {
                return GetReadOnly() || (reverseLink != null && reverseLink.GetReadOnly());
            }

            set
            {
                if (reverseLink != null)
                {
                    reverseLink.SetReadOnly(value);
                }

                base.IsReadOnly = value;
            }
        }

        /// <summary>
        /// Deletable only if this link and its partner, when there is one, both allow it. The
        /// setter writes the value to both links.
        /// </summary>
        public override bool IsDeletable
        {
            get
            {
                return base.IsDeletable && (reverseLink == null || (reverseLink != null && reverseLink.GetDeletable()));
            }

            set
            {
                if (reverseLink != null)
                {
                    reverseLink.SetDeletable(value);
                }

                base.IsDeletable = value;
            }
        }

        /// <summary>
        /// These accessors read and write the base storage directly. Setting the partner's flag
        /// therefore does not go back through the partner's override, which would loop back to this
        /// link.
        /// </summary>
        protected virtual void SetReadOnly(bool value)
        {
            base.IsReadOnly = value;
        }

        protected virtual bool GetReadOnly()
        {
            return base.IsReadOnly;
        }

        protected virtual void SetDeletable(bool value)
        {
            base.IsDeletable = value;
        }

        protected virtual bool GetDeletable()
        {
            return base.IsDeletable;
        }

        /// <summary>
        /// The target node builds the list view item and the tree node that represent this link.
        /// </summary>
        public override VGListViewItem GetListViewItem()
        {
            return this.linkedNode.GetListViewItemForLink(this);
        }

        public override VGTreeNode GetTreeNode()
        {
            return this.linkedNode.GetTreeNodeForLink(this);
        }

        /// <summary>
        /// When the link has a parent, the confirmation message names both the parent and the
        /// target.
        /// </summary>
        protected override string GetDeleteConfirmationMsg()
        {
            if (this.Parent != null)
            {
                return SR.DoYouWantToDeleteMessageForLink(this.Parent.DisplayName, this.linkedNode.DisplayName);
            }
            return base.GetDeleteConfirmationMsg();
        }
    }
}
