using System;
using Talmerex.VisualGuard.Common.UI;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security;
using System.ComponentModel;
using Talmerex.VisualGuard.Common.UI.Nodes;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
	/// <summary>
	/// Represents an entry in the context sensitive menu (right click on a node).
	/// </summary>
	[DesignerCategory("Code")]
	public sealed class NodeMenuItem : System.IDisposable
	{
        /// <summary>
        /// Any menu entry whose text equals this value is treated as a separator by IsSeparator and
        /// CreateToolStripItem, so no real command can use it as its text.
        /// </summary>
        private const string TextSeparator = "-";

		private string _statusBarText;
		private InsertionPoint _insert;
		private string _command;
		private string _text;
		private Node _node;
		private Keys _shortcut;
		private NamedImage _image;
		private bool _enabled;

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeMenuItem"/> class.
        /// </summary>
		private NodeMenuItem()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeMenuItem"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="command">The command.</param>
        /// <param name="node">The node.</param>
        /// <param name="shortcut">The shortcut.</param>
        /// <param name="statusBarText">The status bar text.</param>
        /// <param name="insertionPoint">The insertion point.</param>
        /// <param name="enabled">if set to <c>true</c> [enabled].</param>
        public NodeMenuItem(string text, string command, Node node, Keys shortcut, string statusBarText, InsertionPoint insertionPoint, bool enabled)
            : this(text, command, node, shortcut, statusBarText, insertionPoint, enabled, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeMenuItem"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="command">The command.</param>
        /// <param name="node">The node.</param>
        /// <param name="shortcut">The shortcut.</param>
        /// <param name="statusBarText">The status bar text.</param>
        /// <param name="insertionPoint">The insertion point.</param>
        /// <param name="enabled">if set to <c>true</c> [enabled].</param>
        /// <param name="image">The image.</param>
        public NodeMenuItem(string text, string command, Node node, Keys shortcut, string statusBarText, InsertionPoint insertionPoint, bool enabled, NamedImage image)
            : this(text, command, node, shortcut, statusBarText, insertionPoint, enabled, image, false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeMenuItem"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="command">The command.</param>
        /// <param name="node">The node.</param>
        /// <param name="shortcut">The shortcut.</param>
        /// <param name="statusBarText">The status bar text.</param>
        /// <param name="insertionPoint">The insertion point.</param>
        /// <param name="enabled">if set to <c>true</c> [enabled].</param>
        /// <param name="image">The image.</param>
        /// <param name="disableTooltip">if set to <c>true</c> the tooltip will be disabled.</param>
        public NodeMenuItem(string text, string command, Node node, Keys shortcut, string statusBarText, InsertionPoint insertionPoint, bool enabled, NamedImage image, bool disableTooltip)
        {
            // Command must not be null, but an empty string is accepted, as separators use it. The
            // node may be null.
            if (command == null)
            {
                throw VGTrace.TraceException(new ArgumentNullException("command"));
            }
            this._statusBarText = statusBarText;
            this._insert = insertionPoint;
            this._command = command;
            this._node = node;
            this._text = text;
            this._shortcut = shortcut;
            this.Enabled = enabled;
            this._image = image;
            this.DisableToolTip = disableTooltip;
        }

        /// <summary>
        /// Creates the rename node command.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="allowsToRename">if set to <c>true</c> the node may be renamed.</param>
        /// <returns></returns>
		public static NodeMenuItem CreateRenameNodeCommand(Node node, bool allowsToRename)
		{
		    // Enabled only when the node itself is renamable and the caller also allows renaming.
		    return new NodeMenuItem(SR.RenameMenutext, "RenameAction", node, Keys.F2, SR.RenameMenuStatusBarText, InsertionPoint.Action, node.IsRenamable && allowsToRename);
		}

        /// <summary>
        /// Creates the remove node command.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
		public static NodeMenuItem CreateRemoveNodeCommand(Node node)
		{
			// Remove is enabled from the node's own IsDeletable flag alone.
			bool enabled = node.IsDeletable;

			NodeMenuItem result = new NodeMenuItem(SR.RemoveNodeMenuItemText, "RemoveNodeAction",
				node, Keys.None, SR.RemoveNodeMenuItemStatusText, InsertionPoint.Action, enabled, NamedImage.CreateImage(typeof(Node), "Delete.ico"));

			return result;
		}

        /// <summary>
        /// Creates the remove node command.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static NodeMenuItem CreateRemoveRepositoryNodeCommand(Node node)
        {
            bool enabled = node.IsDeletable;

            // Uses the same RemoveNodeAction command as CreateRemoveNodeCommand; only the menu and
            // status texts differ, so the node receives the same command for both.
            NodeMenuItem result = new NodeMenuItem(SR.RemoveRepositoryMenuItemText, "RemoveNodeAction",
                node, Keys.None, SR.RemoveRepositoryNodeMenuItemStatusText, InsertionPoint.Action, enabled, NamedImage.CreateImage(typeof(Node), "Delete.ico"));

            return result;
        }

        /// <summary>
        /// Creates the generate report command
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
		public static NodeMenuItem CreateGenerateReportCommand(Node node)
		{
			bool enabled = node.IsPrintable;

            // Shortcut is Ctrl+Shift+R; enabled only when the node is printable.
            NodeMenuItem result = new NodeMenuItem(SR.GenerateDocMenuText, "GenerateDocAction",
                node, Keys.Shift | Keys.Control | Keys.R, SR.GenerateDocStatusText, InsertionPoint.Action, enabled, NamedImage.CreateImage(typeof(Node), "GenerateReport.ico"));

            return result;
        }

        /// <summary>
        /// Creates the go to definition command
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="enablesGotoDefinition">if set to <c>true</c> the command may be enabled.</param>
        /// <returns></returns>
		public static NodeMenuItem CreateGoToDefinitionCommand(Node node, bool enablesGotoDefinition)
		{
			// Enabled only when the referenced node is a different node, is visible and the caller
			// allows it. A node that returns itself has nowhere to go.
			Node reference = node.GetReferencedNode();

			NodeMenuItem result =
				new NodeMenuItem(SR.GoToDefinitionMenuText, "GoToReferenceAction", node, Keys.F12, SR.GoToDefinitionStatusBarText, InsertionPoint.Action,
                (reference != node) && reference.IsVisible && enablesGotoDefinition,
                NamedImage.CreateImage(Talmerex.VisualGuard.Common.UI.ImageResources.Goto_png, "GotoDefinition"));

			return result;
		}

        /// <summary>
        /// Creates the menu separator.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns></returns>
		public static NodeMenuItem CreateMenuSeparator(InsertionPoint point)
		{
			// Separators carry no node and an empty command. CreateToolStripItem turns them into a
			// NodeToolStripSeparator, never a clickable item.
			return new NodeMenuItem(TextSeparator, "", null, Keys.None, "", point, true);
		}

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="NodeMenuItem"/> has a tooltip.
        /// </summary>
        /// <value><c>true</c> if ToolTip is disable; otherwise, <c>false</c>.</value>
        public bool DisableToolTip { get; set; }

        /// <summary>
        /// Gets or sets the status bar text.
        /// </summary>
        /// <value>The text of the status bar.</value>
		public string StatusBarText
		{
			get { return _statusBarText; }
			set { _statusBarText = value; }
		}

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
		public string Text
		{
            get { return _text; }
            set { _text = value; }
		}

        /// <summary>
        /// Gets a value indicating whether this instance is separator.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is separator; otherwise, <c>false</c>.
        /// </value>
		public bool IsSeparator
		{
            // Detection is by text only: an item whose text is exactly the separator text becomes
            // a separator.
            get { return (_text == TextSeparator); }
		}

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="NodeMenuItem"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
		public bool Enabled
		{
            get { return _enabled; }
            set { _enabled = value; }
		}

        /// <summary>
        /// Gets or sets the insert.
        /// </summary>
        /// <value>The insert.</value>
		public InsertionPoint InsertionPoint
		{
            get { return _insert; }
            set { _insert = value; }
		}

        /// <summary>
        /// Gets or sets the command.
        /// </summary>
        /// <value>The command.</value>
        [Browsable(false)]
		public string Command
		{
            get { return _command; }
            set { _command = value; }
		}

        /// <summary>
        /// Gets or sets the shortcut.
        /// </summary>
        /// <value>The shortcut.</value>
        [Browsable(false)]
        public Keys Shortcut
        {
            get { return _shortcut; }
            set { _shortcut = value; }
        }

        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        /// <value>The image.</value>
        [Browsable(false)]
		public NamedImage Image
		{
            get { return _image; }
            set { _image = value; }
		}

        /// <summary>
        /// Gets or sets the node.
        /// </summary>
        /// <value>The node.</value>
        [Browsable(false)]
		public Node Node
		{
            get { return _node; }
            set { _node = value; }
		}
        /// <summary>
        /// Free-form value for callers; this class never reads it.
        /// </summary>
        [Browsable(false)]
        public object Tag { get; set; }

        /// <summary>
        /// Clone the menu.
        /// </summary>
        /// <returns></returns>
		public NodeMenuItem CloneMenu()
		{
			// Copies through the eight-argument constructor, so DisableToolTip is reset to false
			// and Tag is not copied. The node reference is shared, not copied.
			return new NodeMenuItem(_text, _command, _node, _shortcut, _statusBarText, this.InsertionPoint, _enabled, _image);
		}

        /// <summary>
        /// Creates the tool strip item
        /// </summary>
        /// <param name="container">The container.</param>
        /// <returns></returns>
		public ToolStripItem CreateToolStripItem(INodeToolStripMenuItemContainer container)
		{
			ToolStripItem result;
			// Only real menu items are registered with the container; separators are not.
			if (this.IsSeparator)
			{
				result = new NodeToolStripSeparator();
			}
			else
			{
				NodeToolStripMenuItem newMenuItem = new NodeToolStripMenuItem(this);
				container.RegisterNodeToolStripMenuItem(newMenuItem);
				result = newMenuItem;
			}
			return result;
		}

        #region IDisposable Members

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /// <summary>Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        private void Dispose(bool disposing)
        {
            // Releasing only drops the node reference, so a menu item kept alive elsewhere does
            // not also keep its node alive.
            if (disposing)
            {
                // free managed objets here.  
                _node = null;
            }
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~NodeMenuItem()
        {
            // Finalizer passes false, so the node reference is left to the garbage collector.
            Dispose(false);
        }

        #endregion
	}
}
