using System;
using Talmerex.VisualGuard.Common.UI;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
	/// <summary>
	/// Gives some information about the changed node.
	/// </summary>
	public class NodeChangedEventArgs : EventArgs
	{
		/// <summary>
		/// All four values are fixed at construction and exposed read-only; only the two permission
		/// flags below can still be set afterwards.
		/// </summary>
		private NodeChangedAction _action;
		private Node _node;
		private Node _parent;
		private bool _saveData;

		/// <summary>
        /// Determines whether this node is allowed to delete or not
		/// </summary>
		public bool blnIsAllowedToDelete { get; set; }

		/// <summary>
        /// Determines whether this node is allowed to report or not
		/// </summary>
		public bool blnIsAllowedToGenerateDoc { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeChangedEventArgs"/> class.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <param name="node">The node.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="saveData">if set to <c>true</c> [save data].</param>
		public NodeChangedEventArgs(NodeChangedAction action, Node node, Node parent, bool saveData)
		{
			_action = action;
			_node = node;
			_parent = parent;
			// The parent is passed in by the caller rather than read from the node, so handlers
			// get exactly the parent the raiser chose to report.
			_saveData = saveData;
		}

        /// <summary>
        /// Gets the action.
        /// </summary>
        /// <value>The action.</value>
		public NodeChangedAction Action
		{
			get { return _action; }
		}

	    /// <summary>
        /// Gets the node.
	    /// </summary>
	    /// <value>The node.</value>
		public Node Node
		{
			get { return _node; }
		}

	    /// <summary>
        /// Gets the parent.
	    /// </summary>
	    /// <value>The parent.</value>
        public Node ParentNode
		{
			get { return _parent; }
		}

        /// <summary>
        /// Gets a value indicating whether the data must be saved.
        /// </summary>
        /// <value><c>true</c> if save data; otherwise, <c>false</c>.</value>
        public bool SaveData
        {
            get { return _saveData; }
        }
	}
}
