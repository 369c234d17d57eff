using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Globalization;
using System.Windows.Forms;

using Talmerex.VisualGuard.Common.UI.PropertyGrid;
using Talmerex.VisualGuard.Common.UI.Editor;
using Talmerex.VisualGuard.Common.UI.Nodes;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using IServiceProvider=System.IServiceProvider;

using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using Talmerex.VisualGuard.Security.Tools.Documentation;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
	/// <summary>
	/// Represents a node that  contains information about an item image, name, 
	/// description, and child nodes parent.
	/// </summary>
	[DefaultProperty("Name")]
	public class Node : Component, INode, VGISecurable, IComparable, System.ComponentModel.ICustomTypeDescriptor, IFindNodeService, IServiceProvider, ISite, IMenuCommandService, IShowDialog, IEquatable<Node>
	{
		private System.Globalization.CultureInfo currentCulture;
		
		#region Variables
		/// <summary>
		/// The name of the node.
		/// </summary>
		private string name = string.Empty;
		
		/// <summary>
		/// The description of the node.
		/// </summary>
		private System.String description = string.Empty;
		
		/// <summary>
		/// The name used to calculate the internal name.
		/// </summary>
		private System.String internalName;
		
		/// <summary>
		/// Indicates if the item is visible.
		/// </summary>
		private bool isVisible = true;
		
		/// <summary>
		/// Indicates if the item can be renamed.
		/// </summary>
		private bool isRenamable = true;
		
		/// <summary>
		/// Indicates if the node image is a shortcut.
		/// </summary>
		private bool displayImageAsShortCut;
		
		/// <summary>
		/// Indicates if the code confirmation is required before deleting the node.
		/// </summary>
		private bool askCodeConfirmationBeforeDelete;
		
		/// <summary>
		/// Indicates if the item can be printed.
		/// </summary>
		private bool isPrintable = true;
		
		/// <summary>
		/// A set of chars that are not valid in a name.
		/// </summary>
		private char[] invalidCharsForName = VGMembershipUser.DefaultInvalidCharsForName;
		
		/// <summary>
		/// The maximum length allowed for the name.
		/// </summary>
        public static int DefaultMaxLengthForName = 64;

	    /// <summary>
		/// The maximum length allowed for the name.
		/// </summary>
		private int maxLengthForName = DefaultMaxLengthForName;
		
        /// <summary>
        /// Dedicated synbcroninization object
        /// </summary>
        private System.Object syncRoot = new System.Object();
        
		/// <summary>
		/// The image associated to the node.
		/// </summary>
		private NamedImage image;
		
		/// <summary>
		/// Indicates that the properties were reloaded.
		/// </summary>
		private bool propertiesMustBeReloaded;

        /// <summary>
        /// Collection of browsable properties
        /// </summary>
        private PropertyDescriptorCollection srProps = null;

		/// <summary>
		/// Index of a name sorted node collection.
		/// </summary>
		private Node[] nodesByName;

		/// <summary>
		/// Menu action used to rename the node.
		/// </summary>
		public const string RenameAction = "RenameAction";

		/// <summary>
		/// Menu action used to remove the node.
		/// </summary>
		public const string RemoveNodeAction = "RemoveNodeAction";

		/// <summary>
		/// Menu action used to select the referenced node.
		/// </summary>
		public const string GoToReferenceAction = "GoToReferenceAction";

		/// <summary>
		/// Menu action used to generate the documentation of the node.
		/// </summary>
		public const string GenerateDocAction = "GenerateDocAction";

		/// <summary>
		/// Indicates that the UI must not be refreshed.
		/// </summary>
		private bool doNotRefreshUI;

		/// <summary>
		/// The ID of the node.
		/// </summary>
		private Guid id;

		/// <summary>
		/// The parent node.
		/// </summary>
		private Node parent;

		/// <summary>
		/// The index of the node in its parent's child nodes.
		/// </summary>
		private int index;

		/// <summary>
		/// The number of child nodes.
		/// </summary>
		private int childCount;

		/// <summary>
		/// The child nodes.
		/// </summary>
		private Node[] childNodes;

		/// <summary>
		/// The child node collection.
		/// </summary>
		private NodeCollection nodes;

		/// <summary>
		/// Indicates if the node is disposed.
		/// </summary>
		private bool disposed;

		/// <summary>
		/// Indicates if the node is being disposed.
		/// </summary>
		private bool disposing;

		/// <summary>
		/// Indicates if the node is being removed.
		/// </summary>
		private bool removing;

		/// <summary>
		/// Indicates if the node is built-in.
		/// </summary>
		private bool isBuiltIn;

		/// <summary>
		/// Indicates if the node is read-only.
		/// </summary>
		private bool isReadOnly;

		/// <summary>
		/// Indicates if the node can be deleted.
		/// </summary>
		private bool isDeletable;

		/// <summary>
		/// Indicates if a confirmation is requested before removing the node.
		/// </summary>
		private bool removeConfirmation = true;

		/// <summary>
		/// Indicates if the node is automatically expanded.
		/// </summary>
		private bool autoExpand = true;

		/// <summary>
		/// The menu items of the node.
		/// </summary>
		private List<NodeMenuItem> menuItems = new List<NodeMenuItem>();

		/// <summary>
		/// The unique internal ID of the node.
		/// </summary>
		private Guid internalId = Guid.NewGuid();
		
		/// <summary>
		/// Indicates that the node menu will be refreshed on demand (when right click is done)
		/// </summary>
		[Browsable(false)]
		public bool IsRefreshContextMenuOnDemand { get; set; }
		/// <summary>
		/// This event is fired by RefreshContextMenu when the context menu for the node needs to be 
		/// refreshed on demand.
		/// </summary>
		public event EventHandler ContextMenuRefreshNeeded;
		#endregion

		#region Events

		/// <summary>
		/// Indicates that the user wants to change the attributes of the node via
		/// the property browser.
		/// </summary>
		public event NodeChangedEventHandler Changed
		{
			add { Events.AddHandler(changedEvent, value); }
			remove { Events.RemoveHandler(changedEvent, value); }
		}

        /// <summary>
        /// Indicates that a child visibility was changed.
        /// </summary>
        public event NodeChangedEventHandler ChildVisibiltyChanged
        {
            add { Events.AddHandler(childVisibiltyChanged, value); }
            remove { Events.RemoveHandler(childVisibiltyChanged, value); }
        }
		
		/// <summary>
		/// Occurs just before the name node is modified via BeginEditName.
		/// </summary>
		public event NodeChangedEventHandler Renaming
		{
			add { Events.AddHandler(renamingEvent, value); }
			remove { Events.RemoveHandler(renamingEvent, value); }
		}
		
		/// <summary>
		/// Occurs after the node name is modified via the rename property,
		/// Rename or BeginEditName.
		/// </summary>
		public event NodeChangedEventHandler Renamed
		{
			add { Events.AddHandler(renamedEvent, value); }
			remove { Events.RemoveHandler(renamedEvent, value); }
		}

		/// <summary>
		/// Occurs a child node is removed from its sub nodes collection in 
		/// RemoveNode.
		/// </summary>
		public event NodeChangedEventHandler ChildRemoved
		{
			add { Events.AddHandler(childRemovedEvent, value); }
			remove { Events.RemoveHandler(childRemovedEvent, value); }
		}
		
		/// <summary>
		/// Occurs a child node is added to the sub nodes collection in AddNode.
		/// </summary>
		public event NodeChangedEventHandler ChildAdded
		{
			add { Events.AddHandler(childAddedEvent, value); }
			remove { Events.RemoveHandler(childAddedEvent, value); }
		}

		/// <summary>
		/// Indicates the node is removed.
		/// </summary>
		public event NodeChangedEventHandler Removed
		{
			add { Events.AddHandler(removedEvent, value); }
			remove { Events.RemoveHandler(removedEvent, value); }
		}

		/// <summary>
		/// Indicates that the attributes of a node were changed and that all the properties
		/// should be refreshed.
		/// </summary>
		public event NodeChangedEventHandler PropertyAttributesChanged
		{
			add { Events.AddHandler(propertyChangedEvent, value); }
			remove { Events.RemoveHandler(propertyChangedEvent, value); }
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="Node"/> class.
		/// </summary>
		protected Node() : this(null)
		{
		}

		/// <summary>
		/// The prefix used to avoid name conflicts.
		/// </summary>
		private string internalPrefix = "0";
		
        /// <summary>
        /// Initializes a new instance of the <see cref="Node"/> class.
        /// </summary>
        protected Node(string internalPrefix)
		{
			// A null prefix keeps the default "0". An empty prefix is rejected because
			// CalculateInternalName relies on the prefix to keep names of different node kinds
			// apart.
			if (internalPrefix != null && internalPrefix.Length == 0)
			{
				throw VGTrace.TraceException(new ArgumentException(SR.InternalPrefixCannotBeEmpty, "internalPrefix"));
			}
			
			this.id = Guid.NewGuid();
			
			if (internalPrefix != null)
			{
				this.internalPrefix = internalPrefix;
			}
			
			// The node is its own site, so Component.GetService and the ServiceProvider property
			// both route through the explicit IServiceProvider.GetService below. Because
			// serviceProvider starts as this node, ServiceProvider only returns
			// CommonServiceProvider directly after it is set to null or the node is disposed.
			this.Site = this;
			this.serviceProvider = this;
		}
		#endregion
		
		#region Public Methods
		#region Node hierarchy
		/// <summary>
		/// Cached list of Unicode characters that are not supported in a name.
		/// </summary>
		private static List<int> _lstNotSupportedUnicodeCharsForName = new List<int>();
		/// <summary>
		/// Gets the list of Unicode characters that are not supported in a name.
		/// </summary>
		private static List<int> lstNotSupportedUnicodeCharsForName
		{
			get
			{
				// The list is filled on first use. An empty list is treated as not yet loaded.
				if (_lstNotSupportedUnicodeCharsForName.Count <= 0)
				{
					_lstNotSupportedUnicodeCharsForName = GetUnicodeControlCharsList();
				}
				return _lstNotSupportedUnicodeCharsForName;
			}
		}

		/// <summary>
		/// Gets the index of the node in its parent's child nodes.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public int Index
		{
			get { return this.index; }
		}

		/// <summary>
		/// Gets the child node collection.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public NodeCollection Nodes
		{
			get
			{
				if (this.nodes == null)
				{
					this.nodes = new NodeCollection(this);
				}
				return this.nodes;
			}
		}
		#endregion

		#region Services
		/// <summary>
		/// Indicates if the node must be refreshed.
		/// </summary>
		[Browsable(false)]
		public virtual bool MustBeRefreshed
		{
			get
			{
				return false;
			}
		}

        /// <summary>
        /// The service provider.
        /// </summary>
        private System.IServiceProvider serviceProvider = null;

		/// <summary>
		/// Gets service provider.
		/// </summary>
		/// <value>Service provider.</value>
		[Browsable(false)]
		public System.IServiceProvider ServiceProvider
		{
			get
			{
                if (serviceProvider != null)
                {
                    return serviceProvider;
                }

				return CommonServiceProvider;
			}
			// Setting null makes the getter return CommonServiceProvider.
			set { serviceProvider = value; }
		}
		
        private static System.IServiceProvider commonServiceProvider = null;
	    
        /// <summary>
        /// Gets or sets the common service provider that should be used when there is no serviceProvider 
        /// specified for node element.
        /// </summary>
        [Browsable(false)]
        public static System.IServiceProvider CommonServiceProvider
        {
            get { return commonServiceProvider; }
            set { commonServiceProvider = value; }
        }
	    #endregion

        /// <summary>
        /// Gets node editor if specific node editor is supported or null when the node doesn't have it.
        /// </summary>
        public virtual VGEditor GetEditor()
        {
            return null;
        }
		#endregion
		
		#region Protected Members
		#region Events
		/// <summary>
		/// Raises the <see cref="Changed"/> event.
		/// </summary>
		/// <param name="e">The arguments associated with the event.</param>
		protected virtual void OnChanged(NodeChangedEventArgs e)
		{
			if (Events != null && !IsDisposed)
			{
				NodeChangedEventHandler changedHandler = (NodeChangedEventHandler) Events[changedEvent];
				
				if (changedHandler != null)
				{
					changedHandler(this, e);
				}
			}
		}

        /// <summary>
        /// Raises the <see cref="ChildVisibiltyChanged"/> event.
        /// </summary>
        /// <param name="e">The arguments associated with the event.</param>
        protected virtual void OnChildVisibiltyChanged(NodeChangedEventArgs e)
        {
            if (Events != null && !IsDisposed)
            {
                NodeChangedEventHandler handler = (NodeChangedEventHandler) Events[childVisibiltyChanged];

                if (handler != null)
                {
                    handler(this, e);
                }
            }
        }

		/// <summary>
		/// Raises the <see cref="PropertyAttributesChanged"/> event.
		/// </summary>
		/// <param name="e">The arguments associated with the event.</param>
		protected virtual void OnPropertyAttributesChanged(NodeChangedEventArgs e)
		{
			if (Events != null)
			{
				NodeChangedEventHandler handler = (NodeChangedEventHandler) Events[propertyChangedEvent];

				if (handler != null)
				{
					handler(this, e);
				}
			}
		}
		#endregion
		
		#region Name
		/// <summary>
		/// Called to check that the name is valid when Rename is called,
		/// if checkInvalidChar is true, invalidCharsForName is used to check
		/// the node name.
		/// </summary>
		/// <param name="name">The string to check.</param>
		/// <param name="length">The maximum length admitted for the string.</param>
		/// <param name="invalidCharsForName">Chars not allowed.</param>
		/// <param name="checkInvalidChar">If true, only the characters in invalidCharsForName are checked, otherwise
		/// just null strings and to long names are tested.</param>
		/// <remarks>
		/// Uses VGArgumentValidation.
		/// </remarks>
		public static void CheckNameValidity(string name, int length, char[] invalidCharsForName, bool checkInvalidChar)
		{
			CheckNameValidity(name, length, invalidCharsForName, checkInvalidChar, SR.NamePropertyName);
		}
		
		/// <summary>
		/// Called to check that the name is valid when Rename is called,
		/// if checkInvalidChar is true, invalidCharsForName is used to check
		/// the node name.
		/// </summary>
		/// <param name="name">The string to check.</param>
		/// <param name="length">The maximum length admitted for the string.</param>
		/// <param name="invalidCharsForName">Chars not allowed.</param>
		/// <param name="checkInvalidChar">If true, only the characters in invalidCharsForName are checked, otherwise
		/// just null strings and to long names are tested.</param>
		/// <param name="propertyName">The name of the property that contains the word being checked.</param>
		/// <remarks>
		/// Uses VGArgumentValidation.
		/// </remarks>
        public static void CheckNameValidity(string name, int length, char[] invalidCharsForName, bool checkInvalidChar, string propertyName)
		{
            if (checkInvalidChar)
            {
                // With checkInvalidChar false, the caller's character list is ignored and only
                // null and length are checked.
                VGArgumentValidation.CheckNameValidity(name, length, invalidCharsForName, propertyName);
                // Validation for Unicode characters
                foreach (char chrCheckChar in name)
                {
                    // These extra code points are only rejected when checkInvalidChar is true.
                    if (lstNotSupportedUnicodeCharsForName.Contains(Convert.ToInt32(chrCheckChar)))
                    {
                        throw new ArgumentException(SR.InvalidCharactersForUnicode);
                    }
                }            
            }
            else
            {
                VGArgumentValidation.CheckNameValidity(name, length, null, propertyName);
            }
		}
		
		private static List<int> GetUnicodeControlCharsList()
		{
			List<int> lstUnicodeChar = new List<int>();
			
			lstUnicodeChar.Add(8298);
			lstUnicodeChar.Add(8299);
			lstUnicodeChar.Add(8300);
			lstUnicodeChar.Add(8301);
			lstUnicodeChar.Add(8302);
			lstUnicodeChar.Add(8303);
			lstUnicodeChar.Add(8234);
			lstUnicodeChar.Add(8235);
			lstUnicodeChar.Add(8236);
			lstUnicodeChar.Add(8237);
			lstUnicodeChar.Add(8238);
			lstUnicodeChar.Add(8204);
			lstUnicodeChar.Add(8205);
			lstUnicodeChar.Add(8206);
			lstUnicodeChar.Add(8207);
			lstUnicodeChar.Add(30);
			lstUnicodeChar.Add(31);
			
			return lstUnicodeChar;			
		}

        protected internal void Rename(string newName, bool checkInvalidChar)
        {
            this.Rename(newName, checkInvalidChar, true);
        }

        /// <summary>
		/// Changes the name of a node, throw an <see cref="ArgumentException"/> if
		/// the name is not a valid name.
		/// </summary>
		/// <param name="newName">The new name.</param>
		protected internal void Rename(string newName, bool checkInvalidChar, bool saveData)
		{
			if (newName == null)
			{
				throw VGTrace.TraceException(new ArgumentNullException("newName"));
			}

			// Leading and trailing whitespace is never stored in a name.
			newName = newName.Trim();

			// The comparison is ordinal and made after trimming, so a change of case alone still
			// counts as a rename.
			if (String.Compare(newName, this.Name, StringComparison.Ordinal) == 0)
			{
				return;
			}

			// Validation runs before the duplicate check, and both run before any state changes. A
			// throw leaves the node unchanged.
			CheckNameValidity(newName, this.MaxLengthForName, this.InvalidCharsForName, checkInvalidChar);
			IsNewNameValid(newName, true);
			RenameWithoutChecking(newName, saveData);
		}
		
		/// <summary>
		/// Rename the node without doing any check for name validation
		/// </summary>
		/// <param name="newName"></param>
        protected internal void RenameWithoutChecking(string newName, bool saveData)
        {
            // RenameWithoutChecking also skips the Renamed event when the name is identical.
            if (this.name == newName)
            {
                return;
            }

            this.name = newName;
            // InternalName is refreshed together with the name, because sorting and duplicate
            // detection both use it.
            this.internalName = CalculateInternalName(newName);
            OnRenamed(new NodeChangedEventArgs(NodeChangedAction.Rename, this, this.parent, saveData));
        }
		
		/// <summary>
		/// Checks that the new name is valid.
		/// </summary>
		/// <param name="newName">The name to check.</param>
		/// <param name="throwOnError">Indicates if this method can throw an exception when
		/// an error occurs.</param>
		/// <returns>true if the name is OK.</returns>
		public virtual bool IsNewNameValid(string newName, bool throwOnError)
		{
			if (!AllowsDuplicatedName && Parent != null)
			{
				// A case-only rename of the same node is allowed, because comparing the lowered
				// internal name would otherwise find the node itself.
				if (string.Compare(this.Name, newName, true, CultureInfo.InvariantCulture) != 0) 
				{
					string hash = this.CalculateInternalName(newName);
					// Duplicate names are detected through internal names, so "Admins" and
					// "ADMINS" under one parent clash. The check is skipped for root nodes and
					// when the static AllowsDuplicatedName is set.
					if (Parent.Nodes.ContainsInternalName(hash))
                    {
                        if (!throwOnError)
                        {
                            return false;
                        }
                        throw new ArgumentException(SR.ExceptionNodeNameAlreadyExists(newName));
                    }
				}			
			}
			return true;
		}

		/// <summary>
		/// Calculates the internal name used for sorting and name conflict detection.
		/// </summary>
		/// <param name="newName">The node name.</param>
		/// <returns>The internal prefix followed by the lower case name.</returns>
		public virtual string CalculateInternalName(string newName)
		{
			// Example: prefix "0" and name "Admins" give "0admins". The invariant lowering makes
			// the collision check and the ordinal sort case-insensitive.
			return this.InternalPrefix + newName.ToLower(CultureInfo.InvariantCulture);
		}
		
		/// <summary>
		/// Gets the name of the node.
		/// </summary>
		/// <value></value>
		[Browsable(true)]
		[SRProperty("Name", SortPrefix = 0, IsVisibleInDoc = false)]
		public virtual string Name
		{
			get { return this.name; }
			set { Rename(value, true); }
		}
		
		/// <summary>
		/// Gets the name used for display purposes.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public virtual string DisplayName
		{
			get { return this.Name; }
		}
		
		/// <summary>
		/// Gets or sets the node description.
		/// </summary>
		/// <value></value>
		[Browsable(true)]
		[SRProperty("Description", SortPrefix = 1)]
		[Editor(typeof(MultiLineTextEditor),typeof(UITypeEditor))]
		public virtual string Description
		{
			get { return this.description; }
			set { this.description = value;	}
		}
		#endregion

		#region Node hierarchy
		/// <summary>
		/// Gets the sibling node that immediately precedes this node in the tree.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Advanced)]
		public Node PreviousSibling
		{
			get 
			{
				// Case of root node
				if (this.Parent == null)
				{
					return null;
				}

				Node [] childNodes = this.Parent.GetNodesByName();
				
				
				// If this node is not found, IndexOf returns -1, so the loop starts at -2 and does
				// not run. Hidden siblings are skipped.
				for (int i = Array.IndexOf(childNodes, this) - 1; i >= 0; i--)
				{
					if (childNodes[i].IsVisible)
					{
						return childNodes[i];
					}
				}
				
				return null;
			}
		}
		
		/// <summary>
		/// Returns the previous sibling node according to the option chosen
		/// that is in the parent's collection sorted by name.
		/// </summary>
		/// <param name="option">One of the <see cref="TreeSearchOption"/>.</param>
		/// <returns>The previous node or <c>null</c> if there is no previous current node.</returns>
		public Node GetPreviousSiblingInTree(TreeSearchOption option)
		{
			// If we are looking for node in the current root only
			if (option == TreeSearchOption.SameLevel)
			{
				return this.PreviousSibling;
			}
			
			// If we are looking for node in the parent only
			if (option == TreeSearchOption.SubNodes)
			{
				return null;
			}
			
			if (Parent == null)
			{
				return null;
			}

			Node[] childNodes = Parent.GetNodesByName();
			int index = Array.IndexOf(childNodes, this);

			// Unlike PreviousSibling, this path does not skip hidden siblings.
			if (index > 0)
			{
				int previousIndex = index - 1;
				
                // If we need to get a node in subnodes of subnodes (recursion)
                if ((option & TreeSearchOption.SubNodes) == TreeSearchOption.SubNodes)
                {
                    // With SubNodes set, the search steps into the previous sibling's deepest last
                    // descendant, mirroring a reverse tree walk.
                    return childNodes[previousIndex].GetLastChildNode();
                }

				return childNodes[previousIndex];
			}

			if ((option & TreeSearchOption.Parent) != TreeSearchOption.Parent && this.parent == null)
			{
				return null;
			}

			// The first child falls back to its parent. That parent is non-null here, because
			// Parent was checked above.
			return this.parent;
		}

		/// <summary>
		/// Gets nodes sorted by name.
		/// </summary>
		/// <returns>Sorted nodes.</returns>
		public Node[] GetNodesByName()
		{
			// The sorted copy is built lazily and kept until an add, insert, remove or child
			// rename resets it to null. Callers receive the cached array itself, and with no
			// children they receive the shared EmptyNodeList, so the result must not be modified.
			if (nodesByName == null)
			{
				if (childCount <= 0)
				{
					nodesByName = Node.EmptyNodeList;
				}
				else
				{
					nodesByName = new Node[childCount];
					System.Array.Copy(childNodes, nodesByName, childCount);
					// Sorting uses NodeComparer, so the order follows InternalName, not the
					// display name or insertion order.
					System.Array.Sort(nodesByName, NodeComparer);
				}
			}
			return nodesByName;
		}

		/// <summary>
		/// Finds last child node (recursively).
		/// </summary>
		/// <returns>Last child node.</returns>
		public Node GetLastChildNode()
		{
			if (this.childCount == 0)
			{
				return this;
			}

			// The last entry of the name-sorted array, followed recursively, gives the deepest
			// last descendant. A leaf returns itself.
			return this.GetNodesByName()[this.childCount - 1].GetLastChildNode();
		}

		/// <summary>
		/// Gets the next child node of the current parent, of <c>null</c> 
		/// if it's the last child node.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public Node NextSibling
		{
			get
			{
				//Case of root node
				if (this.Parent == null)
				{
					return null;
				}

				Node[] childNodes = this.Parent.GetNodesByName();
				int index = Array.IndexOf(childNodes, this);
				
				
				// Only siblings after this node in name order are scanned, and hidden ones are
				// skipped.
				if (index >= 0)
				{
					index++;
					
					while (index < childNodes.Length)
					{
						if (childNodes[index].IsVisible)
						{
							return childNodes[index];
						}
						
						index++;
					}
				}
				
				return null;
			}
		}
		
		/// <summary>
		/// Returns the first child node of this node, according to the name sorted
		/// collection.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public Node FirstNode
		{
			get
			{
				if (ChildCount > 0)
				{
					return GetNodesByName()[0];
				}
				
				return null;
			}
		}
		
		/// <summary>
		/// Returns the last child node of this node, according to the name sorted
		/// collection.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public Node LastNode
		{
			get
			{
				if (ChildCount > 0)
				{
					return GetNodesByName()[ChildCount - 1];
				}
				
				return null;
			}
		}

		/// <summary>
		/// Gets the node that is the parent of the current node.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public virtual Node Parent
		{
			get { return this.parent; }
		}
		
		/// <summary>
		/// Gets the current node path.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public virtual string Path
		{
			get
			{
				System.Text.StringBuilder path = new System.Text.StringBuilder();
				
				// Example: a root "A" with child "B" gives "A/B". The root has no leading
				// separator.
				GetFullPath(path, System.IO.Path.AltDirectorySeparatorChar);
				
				return path.ToString();
			}
		}
		
		/// <summary>
		/// Gets and sets the object ID.
		/// </summary>
		[Browsable(true)]
		[ReadOnly(true)]
		[SRProperty("Id", SortPrefix = 999)]
		public virtual Guid Id
		{
			get { return this.id; }
		}
		
		/// <summary>
		/// Changes the unique ID of the Node.
		/// </summary>
		/// <param name="id">New ID for this node.</param>
        protected void ChangeId(Guid id)
        {
            if (id == this.id)
            {
                return;
            }

            this.id = id;
        }
		
		/// <summary>
		/// Gets subnode count.
		/// </summary>
		/// <value>The subnode count.</value>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		protected internal int ChildCount
		{
			get { return this.childCount; }
		}
		
		/// <summary>
		/// Gets child nodes.
		/// </summary>
		/// <value>The child nodes.</value>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		protected internal Node[] ChildNodes
		{
			get { return this.childNodes; }
		}
				
		/// <summary>
		/// Returns the name use for display purposes.
		/// </summary>
		/// <returns>The node name.</returns>
		public override string ToString()
		{
			return DisplayName;
		}
		
		/// <summary>
		/// Removes a node and all child nodes. This method sends
		/// a message to ask user confirmation and should not be called by
		/// code.
		/// </summary>
		public virtual void Remove()
		{
			this.RemoveNode(true);
		}
		
		/// <summary>
		/// Called when removing from contextual menu.
		/// </summary>
		public virtual void RemoveFromMenuAction()
		{
			this.RemoveNode(true);
		}
		
		/// <summary>
		/// Adds default child nodes to the node and the default children nodes.
		/// </summary>
		protected virtual void AddDefaultChildNodes()
		{
		}

		/// <summary>
		/// Allows the node to resolve internal node references.
		/// </summary>
		protected internal virtual void ResolveNodeReferences()
		{
			foreach (Node child in this.Nodes)
			{
				child.ResolveNodeReferences();
			}
		}

		#region Menu items

        /// <summary>
        /// Returns the list of menu items for the node, and add additionnal menu items
        /// or verbs in the IMenuCommand Service for the property grid.
        /// </summary>
        /// <param name="allowsToRename">True if renaming is allowed.</param>
        /// <returns>A menu item list.</returns>
        /// <remarks>
        /// By defaults, a remove item is added, and "Add" is used to add sub item in the menu.
        /// </remarks>
        public List<NodeMenuItem> GetMenuItems(bool allowsToRename, bool enablesGotoDefinition)
        {
            // A disposed node gets a fresh empty list, because menuItems is null after Dispose.
            if (this.IsDisposed)
            {
                return new List<NodeMenuItem>();
            }

            // The same list instance is cleared and refilled on every call, so a list returned
            // earlier changes when this is called again.
            VGArgumentValidation.CheckForNullReference(this.menuItems, "menuItems");
            this.menuItems.Clear();

            OnAddMenuItems(allowsToRename, enablesGotoDefinition);

            // We check if the latest menu item is a separator.
            if (this.menuItems.Count > 0)
            {
                NodeMenuItem lastItem = this.menuItems[this.menuItems.Count - 1];

                if (lastItem.IsSeparator)
                {
                    this.menuItems.RemoveAt(this.menuItems.Count - 1);
                }
            }

            return this.menuItems;
        }

        public void RefreshContextMenu()
        {
            // The refresh is one-shot: the flag is cleared after the handlers run, and must be set
            // again to request another refresh.
            if (IsRefreshContextMenuOnDemand && ContextMenuRefreshNeeded != null)
            {
                // Handlers receive null for both sender and arguments.
                ContextMenuRefreshNeeded(null, null);
                IsRefreshContextMenuOnDemand = false;
            }
        }

		/// <summary>
		/// Adds an item to the menu item list.
		/// </summary>
		/// <param name="treeNodeMenuItem">Item to add.</param>
		/// <remarks>
		/// Uses VGArgumentValidation.
		/// </remarks>
		protected void AddMenuItem(NodeMenuItem treeNodeMenuItem)
		{
			VGArgumentValidation.CheckForNullReference(treeNodeMenuItem, "treeNodeMenuItem");

			this.menuItems.Add(treeNodeMenuItem);
		}

		/// <summary>
		/// Fills the menu items with the default "remove node" item.
		/// </summary>
		protected virtual void OnAddRemoveMenuItem()
		{
			this.AddMenuItem(NodeMenuItem.CreateRemoveNodeCommand(this));
		}
		
		/// <summary>
		/// Fills the menu items with the default properties.
		/// </summary>
		/// <param name="allowsToRename">True if renaming is allowed.</param>
		protected virtual void OnAddMenuItems(bool allowsToRename, bool enablesGotoDefinition)
		{
			this.AddMenuItem(NodeMenuItem.CreateRenameNodeCommand(this, allowsToRename));
            OnAddRemoveMenuItem();
			this.AddMenuItem(NodeMenuItem.CreateGoToDefinitionCommand(this, enablesGotoDefinition));
			this.AddMenuItem(NodeMenuItem.CreateGenerateReportCommand(this));
			this.AddMenuItem(NodeMenuItem.CreateMenuSeparator(InsertionPoint.Action));
		}
		
		/// <summary>
		/// Gets the node's menu item collection.
		/// </summary>
		/// <remarks>
		/// We could have used VGArgumentValidation but not very efficient for repetitive calls.
		/// </remarks>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public virtual List<NodeMenuItem> MenuItems
		{
			get 
			{	
				if (this.menuItems == null)
				{
					this.menuItems = new List<NodeMenuItem>();
				}
				return this.menuItems;
			}
		}
		#endregion
		
		#region Comparing objects
		/// <summary>
		/// Implements IComparable.CompareTo.
		/// </summary>
		/// <param name="node">The node to compare.</param>
		/// <returns><c>0</c> if the node is equal to the current node.</returns>
		int IComparable.CompareTo(object node)
		{
			Node compareNode = node as Node;
			return this.CompareTo(compareNode);
		}
		
		/// <summary>
		/// Compares this node with another node using their internal IDs.
		/// </summary>
		/// <param name="compareNode">The node to compare.</param>
		/// <returns><c>0</c> if the node is equal to the current node.</returns>
		/// <remarks>
		/// See <see cref="Equals(Object)"/> documentation for more details.
		/// </remarks>
		public int CompareTo(Node compareNode)
		{
			if (compareNode == null)
			{
				return -1;
			}
			
			// Ordering is by InternalId, which is random per instance, not by name. A null
			// argument makes this node sort first.
			return this.InternalId.CompareTo(compareNode.InternalId);
		}

		/// <summary>
		/// Indicates whether this instance and a specified object are equal.
		/// </summary>
		/// <param name="obj">Another object to compare with this instance</param>
		/// <returns><c>True</c> if <c>o</c> and this instance are the same type and 
		/// the objects have the same Unique ID (<see cref="InternalId"/>).</returns>
		public override bool Equals(object obj)
		{
			Node objNode = obj as Node;
			
			if (objNode == null)
			{
				return false;
			}
			
			return this.InternalId == objNode.InternalId;
		}

		/// <summary>
		/// Indicates whether this instance and a specified object are equal.
		/// </summary>
		/// <param name="node">Another node to compare with this instance</param>
		/// <returns><c>True</c> if <c>node</c> has the same Unique ID (<see cref="InternalId"/>)
		/// as this instance.</returns>
		public bool Equals(Node node)
		{
			if (node == null)
			{
				return false;
			}

			return this.InternalId == node.InternalId;
		}
		
		public static bool operator == (Node a, Node b)
		{
			// The casts to object avoid calling this operator recursively.
			if ((object) a == null)
			{
				return (object) b == null;
			}
			
			if ((object) b == null)
			{
				return false;
			}
			
			// Equality is identity by InternalId, which is generated once per instance. Two nodes
			// with the same Id or name are still different.
			return a.InternalId == b.InternalId;
		}
		
		public static bool operator != (Node a, Node b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
		public override int GetHashCode()
		{
			// Kept consistent with Equals, so nodes can be used as dictionary keys.
			return this.InternalId.GetHashCode();
		}
		
		#endregion
		
		/// <summary>
		/// Inserts a node at the specified index.
		/// </summary>
		/// <remarks>
		/// This method is not intended for public consumption,
		/// but for special requirements overriding methods
		/// and for internal API management.
		/// </remarks>
		protected internal void InsertNodeAt(int index, Node node)
		{
			this.EnsureNodeCapacity();
			
			// The new node's index is set before the shift. The loop then moves every node from
			// index upward one slot and renumbers it.
			node.index = index;
			this.nodesByName = null;
			
			// Example: inserting at 1 with 3 children moves slots 2 to 3 and 1 to 2, then the new
			// node goes into slot 1.
			for (int i = childCount; i > index; i--)
			{
				(childNodes[i] = childNodes[i - 1]).index = i;
			}
			
			childNodes[index] = node;
			// Unlike AddNode, this does not call SetParent or subscribe to Renamed. Only Disposed
			// is wired here.
			node.Disposed += new EventHandler(OnChildNodeDisposed);
			childCount++;
		}
		
		/// <summary>
		/// Called when a child node is disposed, removes it from the node without doing
		/// anything.
		/// </summary>
		/// <param name="sender">The child node being disposed.</param>
		/// <param name="e">Always empty.</param>
		private void OnChildNodeDisposed(object sender, EventArgs e)
		{
			// The subscription is removed first so the handler runs at most once per child.
			Node disposedChildNode = (Node) sender;
			disposedChildNode.Disposed -= new EventHandler(OnChildNodeDisposed);
			
			//If parent node is being disposed, and this method is called via event call from
			//Dispose, we return, because we are being disposed of.
			if (this.disposing)
			{
				return;
			}
			
			//Calls RemoveChildNode because the child is already being disposed of.
			if (!this.disposed)
			{
				// The child is already being disposed, so it is only unlinked and no ChildRemoved
				// event is raised.
				RemoveChildNode(disposedChildNode, false, false);
			}
		}
		
		/// <summary>
		/// Called when the link is being created to register events.
		/// </summary>
		/// <param name="node">The link node.</param>
		protected internal virtual void OnCreateLinkNode(LinkNode node)
		{
			node.Removed += new NodeChangedEventHandler(this.OnLinkRemoved);
			node.AddedToParent += new NodeChangedEventHandler(this.OnLinkAdded);
		}

		/// <summary>
		/// Removes all child nodes.
		/// </summary>
		protected internal void Clear(bool saveData)
		{
			while (this.childCount > 0)
			{
				// Each pass removes the current last child with parent notification, which lowers
				// childCount through RemoveChildNode until the loop ends.
				childNodes[childCount - 1].RemoveNode(true, saveData);
			}

			// Both arrays are dropped. EnsureNodeCapacity recreates childNodes with room for 4 on
			// the next add.
			childNodes = null;
			nodesByName = null;
		}
		
		/// <summary>
		/// Extends node array.
		/// </summary>
		protected internal void EnsureNodeCapacity()
		{
			if (childNodes == null)
			{
				// Capacity starts at 4.
				childNodes = new Node[4];
				return;
			}
			
			if (childCount == childNodes.Length)
			{
				// Capacity doubles when full, giving 4, 8, 16 and so on. Existing entries are
				// copied in order.
				Node[] newNodes = new Node[childCount * 2];
				Array.Copy(childNodes, 0, newNodes, 0, childCount);
				childNodes = newNodes;
			}
		}
		#endregion
		#region Remove and confirmation
		/// <summary>
		/// Indicates whether the user must be approve for removing node.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		protected virtual bool RemoveConfirmation
		{
			get { return this.removeConfirmation; }
			set { this.removeConfirmation = value; }
		}
		
		/// <summary>
		/// Gets the deletion confirmation message.
		/// </summary>
		/// <returns>Message text.</returns>
		/// <remarks>
		/// This method can be override to define another message.
		/// </remarks>
		protected virtual string GetDeleteConfirmationMsg()
		{
			return SR.DoYouWantToDeleteMessage(DisplayName);
		}
		
		/// <summary>
		/// Asks to user to confirm suppression.
		/// </summary>
		/// <returns><c>True</c> if user confirms suppression, otherwise <c>False</c>.</returns>
		protected virtual bool AskRemoveConfirmation()
		{
			// With confirmation turned off, removal goes ahead without asking.
			if (removeConfirmation)
			{
                if (askCodeConfirmationBeforeDelete)
                {
                    // The code-confirmation form is disposed after use, and the UI is refreshed
                    // whatever the result.
                    using (DeleteNodeConfirmationForm deletionConfirmationForm = CreateDeletionConfirmationForm())
                    {
                        // Show the deletion confirmation form
                        bool result = ShowDialog(deletionConfirmationForm) == DialogResult.OK;

                        // refresh UI
                        RefreshUI();

                        // return result
                        return result;
                    }
                }
                else
                {
                    // Only Yes confirms. Closing the box counts as a refusal.
                    return ShowMessage(GetDeleteConfirmationMsg(), SR.DoYouWantToDeleteCaption,
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;    
                }   

			}

			return true;
		}
		
        /// <summary>
        /// Creates the deletion confirmation form
        /// </summary>
        /// <returns>The deletion confirmation form</returns>
        protected virtual DeleteNodeConfirmationForm CreateDeletionConfirmationForm()
        {
            return new DeleteNodeConfirmationForm { TargetNode = this};
        }

		/// <summary>
		/// Deletes a node and all its child nodes from its parent (that will save parent's data).
		/// </summary>
		/// <param name="saveData">Indicates if data should be saved to database</param>
		public virtual void RemoveNode(bool saveData)
		{
			RemoveNode(true, saveData);
		}

		/// <summary>
		/// Deletes a node and all its child nodes, called by Remove and automatically while
		/// removing all the nodes from a module, <see cref="Clear"/>.
		/// </summary>
		/// <param name="notifyParent">Indicates if the parent should be notified.</param>
		/// <param name="saveData">Indicates if data should be saved to database</param>
		protected internal virtual void RemoveNode(bool notifyParent, bool saveData)
		{
			// Once disposed, removal is a no-op, so repeated removal requests are harmless.
			if (this.disposed)
			{
				return;
			}

			// IsRemoving reports true for the whole removal, including the Removed handlers and
			// the Dispose call. The outer finally resets it.
			this.removing = true;

			try
			{
				try 
				{
					// While set, BeginEditName and SelectNode do nothing, so descendants removed
					// in this loop do not trigger UI edits or selection. The finally block
					// restores it even if a child removal throws.
					this.doNotRefreshUI = true;

					//Removes nodes from names index.
					nodesByName = null;

					if (this.childCount > 0)
					{
						// Children are walked from the last index down. A child's Dispose can
						// reach OnChildNodeDisposed on this node, which compacts the array. Going
						// backwards keeps the lower indexes valid while that happens.
						for (int i = this.childCount - 1; i >= 0; i--)
						{
							if (this.childNodes[i] != null && !this.childNodes[i].IsDisposed)
							{
								this.childNodes[i].RemoveNode(false, saveData);
							}
						}
					}

					// With notifyParent false, which is how descendants are removed, the parent is
					// not told directly. It learns of the change through the Disposed event
					// instead, and no ChildRemoved event is raised.
					if (notifyParent && this.parent != null)
					{
						this.parent.RemoveChildNode(this, saveData);
					}
				}
				finally 
				{
					this.doNotRefreshUI = false;
				}

				// Removed is raised before parent is cleared, so handlers can still read Parent.
				// The event arguments also carry the old parent.
				this.OnRemoved(new NodeChangedEventArgs(NodeChangedAction.Remove, this, this.parent, saveData));
				this.parent = null;

				// When removal is reached from inside a Dispose chain, the node is not disposed a
				// second time.
				if (!this.disposing)
				{
					Dispose();
				}
			}
			finally
			{
				this.removing = false;
			}
		}
		
		/// <summary>
		/// Removes a child node and all child nodes and returns the removed node.
		/// </summary>
		/// <param name="childNode">The child node to find and remove.</param>
		/// <param name="saveData">Indicates if data should be saved to database</param>
		private void RemoveChildNode(Node childNode, bool saveData)
		{
			this.RemoveChildNode(childNode, saveData, true);
		}
		
		/// <summary>
		/// Removes a child node and all child nodes and returns the removed node.
		/// </summary>
		/// <param name="childNode">The child node to find and remove.</param>
		/// <param name="raiseEvent">Indicates if the event ChildRemoved should be raised.</param>
		/// <param name="saveData">Indicates if data should be saved to database</param>
		private void RemoveChildNode(Node childNode, bool saveData, bool raiseEvent)
		{
			if (this.disposed)
			{
				return;
			}

			// Both subscriptions made when the child was added or inserted are undone before the
			// array changes.
			childNode.Renamed -= new NodeChangedEventHandler(this.OnChildRenamed);
			childNode.Disposed -= new EventHandler(this.OnChildNodeDisposed);


			// Decrements the number of nodes
			if (this.childCount == 0)
			{
				return;
			}

			// Move nodes from index
			for (int i = childNode.index; i < childCount - 1; i++)
			{
				(childNodes[i] = childNodes[i + 1]).index = i;
			}

			childCount--;
			this.nodesByName = null;
			// The vacated last slot is cleared so the array no longer references the removed node.
			childNodes[childCount] = null;


			if (raiseEvent)
			{
				OnChildRemoved(new NodeChangedEventArgs(NodeChangedAction.Remove, childNode,null, saveData));
			}
		}
		#endregion
		#region Insert and events
		/// <summary>
		/// Adds a childNode to the current node. 
		/// Called after node is added to the tree.
		/// </summary>
		/// <param name="node">The node to add.</param>
		/// <returns>index of the new node.</returns>
		public int AddNode(Node node)
		{
			return this.AddNode(node, true);
		}
		
		/// <summary>
		/// Adds a childNode to the current node. 
		/// Called after node is added to the tree.
		/// </summary>
		/// <param name="node">The node to add.</param>
		/// <param name="saveData">Indicates if data should be saved to database</param>
		/// <returns>index of the new node.</returns>
		public int AddNode(Node node, bool saveData)
		{
			return AddNode(node, saveData, false);
		}
		
		/// <summary>
		/// Adds a childNode to the current node. 
		/// Called after node is added to the tree.
		/// </summary>
		/// <param name="node">The node to add.</param>
		/// <param name="saveData">Indicates if data should be saved to database</param>
		/// <param name="resolveNode">Indicates if node references should be resolved.</param>
		/// <returns>index of the new node.</returns>
		public int AddNode(Node node, bool saveData, bool resolveNode)
		{
			this.EnsureNodeCapacity();

			// The node goes in the next free slot, and its index is that slot before childCount is
			// incremented.
			node.index = childCount++;
			childNodes[node.index] = node;
			// SetParent raises AddedToParent the first time a node gets a parent. It raises
			// ParentChanged when the node already had one, as in MoveTo.
			node.SetParent(this, saveData);
			this.nodesByName = null;
			
			// A child rename changes its InternalName, so the name-sorted cache has to be rebuilt.
			node.Renamed += new NodeChangedEventHandler(OnChildRenamed);
			
			// Reference resolution is opt-in. The two shorter AddNode overloads pass false.
			if (resolveNode)
			{
				node.ResolveNodeReferences();
			}
			
			OnChildAdded(new NodeChangedEventArgs(NodeChangedAction.Insert, node, this, saveData));
			return node.index;
		}
		
		/// <summary>
		/// Called when a child node is being renamed.
		/// </summary>
		/// <param name="sender">The child node.</param>
		/// <param name="e">Always empty.</param>
		private void OnChildRenamed(object sender, NodeChangedEventArgs e)
		{
			// Only the sorted index depends on child names. Positions in childNodes do not change.
			this.nodesByName = null;
		}

		/// <summary>
		/// Raises the ChildRemoved event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnChildRemoved(NodeChangedEventArgs e)
		{
			if (Events != null)
			{
				NodeChangedEventHandler childRemoved = (NodeChangedEventHandler) Events[childRemovedEvent];
				
				if (childRemoved != null)
				{
					childRemoved(this, e);
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="Removed" /> event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnRemoved(NodeChangedEventArgs e)
		{
			if (Events != null)
			{
				NodeChangedEventHandler removed = (NodeChangedEventHandler) Events[removedEvent];
				
				if (removed != null)
				{
					removed(this, e);
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="Renamed" /> event.
		/// </summary>
		/// <param name="e">The eventt data.</param>
		protected virtual void OnRenamed(NodeChangedEventArgs e)
		{
			if (Events != null)
			{
				NodeChangedEventHandler renamed = (NodeChangedEventHandler) Events[renamedEvent];
				
				if (renamed != null)
				{
					renamed(this, e);
				}
			}
		}

		/// <summary>
		/// Raises the ChildAdded event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnChildAdded(NodeChangedEventArgs e)
		{
			if (Events != null)
			{
				NodeChangedEventHandler childAdded = (NodeChangedEventHandler) Events[childAddedEvent];
				
				if (childAdded != null)
				{
					childAdded(this, e);
				}
			}
		}
		#endregion

		/// <summary>
		/// Returns the full path of this node, using the path separator specified.
		/// </summary>
		/// <param name="path">Builder where the path will be appended, so the method returns
		/// the full path of the node, that must start with a path separator.</param>
		/// <param name="pathSeparator">Character used to separate nodes.</param>
		private void GetFullPath(System.Text.StringBuilder path, char pathSeparator)
		{
			if (parent != null)
			{
				parent.GetFullPath(path, pathSeparator);
				path.Append(pathSeparator);
			}

			path.Append(DisplayName);
		}

		/// <summary>
		/// Called when a menu item with our action is clicked.
		/// </summary>
		/// <param name="command"></param>
		public virtual void MenuAction(string command)
		{
			if (IsDisposed)
			{
				return;
			}

            if(command == RenameAction)
		    {
                this.BeginEditName();
                return;
            }
            else if(command == RemoveNodeAction)
            {
                // isDeletable starts false, so removal from the menu is ignored until a subclass
                // or caller enables it.
                if (this.IsDeletable && this.AskRemoveConfirmation())
                {
                    // The wait cursor covers the whole subtree removal.
                    using(WaitCursor waitCursor = new WaitCursor())
                    {
                        this.RemoveFromMenuAction();
                    }
                }
            }
		    else if(command == GoToReferenceAction)
            {
				// With no selection service, navigation is silently skipped. The same applies to
				// report generation below.
				ISelectNodeService selectNode = this.ServiceProvider.GetService(typeof(ISelectNodeService)) as ISelectNodeService;

				if (selectNode == null)
				{
					return;
				}

				selectNode.Select(GetReferencedNode());
            }
            else if(command == GenerateDocAction)
            {
                IGenerateReportService generateReport = this.ServiceProvider.GetService(typeof (IGenerateReportService)) as IGenerateReportService;
                
                if (generateReport == null)
                {
                    return;
                }

                generateReport.GenerateReport(this.GetReferencedNode());
            }
		}
		
		/// <summary>
		/// Indicates if the node is read-only.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public virtual bool IsReadOnly
		{
			// A node that is disposed or built-in always reports read-only, whatever the stored
			// flag says.
			get { return this.isReadOnly || IsDisposed || this.IsBuiltIn; }
			set
			{
				if (this.isReadOnly == value)
				{
					return;
				}
				this.isReadOnly = value;
				// The descriptors are rebuilt so the grid picks up the new read-only state.
				RefreshProperties();
			}
		}
		
		/// <summary>
		/// Indicates if the node can be renamed (used for impacting the contextual menu).
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public virtual bool IsRenamable
		{
			get { return this.isRenamable; }
			set { this.isRenamable = value; }
		}
		
		/// <summary>
		/// Indicates if the node can be deleted (used for impacting the contextual menu).
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public virtual bool IsDeletable
		{
			get { return this.isDeletable; }
			set { this.isDeletable = value; }
		}

		/// <summary>
		/// Indicates if the node can be printed.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public virtual bool IsPrintable
		{
			get { return this.isPrintable && !IsDisposed; }
			set { this.isPrintable = value; }
		}

		/// <summary>
		/// Indicates if the node should be shown in the tree.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public virtual bool IsVisible
		{
			get
			{
                // If the node is disposed or it's parent isn't visible, then we make it invisible
				if (!this.isVisible || this.IsDisposed)
                {
                    return false;
                }
                
                if (Parent != null)
				{
                    if (!Parent.IsVisible)
                    {
                        return false;
                    }
				}

				return this.isVisible;
			}
			set
			{
				if (this.isVisible == value)
				{
					return;
				}

				this.isVisible = value;

				NodeChangedEventArgs e = 
					new NodeChangedEventArgs(NodeChangedAction.VisibilityChanged, this, this.Parent, false);
				// The owner gets Changed and the parent gets ChildVisibiltyChanged, and both
				// receive the same arguments with saveData false.
				this.OnChanged(e);

				if (this.Parent != null)
				{
					this.Parent.OnChildVisibiltyChanged(e);
				}
			}
		}
		
		/// <summary>
		/// Gets the node image.
		/// </summary>
		/// <value>Indicates the node image.</value>
		/// <remarks>
		/// This property uses <see cref="DisplayImageAsShortCut"/>, <see cref="IsBuiltIn"/>
		/// and the node type to calculate the node image.
		/// </remarks>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public virtual NamedImage Image
		{
			get
			{
				// No previous value, we try to find it
				if (image == null)
				{
					NamedImage.SubIcons nodeStyle = NamedImage.SubIcons.None;

					// Add icon for short cut
					if (this.DisplayImageAsShortCut)
					{
						nodeStyle = nodeStyle | NamedImage.SubIcons.ShortCut;
					}

					// Add icon for built-in
					if (this.IsBuiltIn)
					{
						nodeStyle = nodeStyle | NamedImage.SubIcons.BuiltIn;
					}
					
					image = NamedImage.CreateImage(this.GetType(), nodeStyle);
				}
				
				return image;
			}
		}

		/// <summary>
		/// Saves node data if needed.
		/// </summary>
		public virtual void Save()
		{
		}
		
		/// <summary>
		/// Gets the VGTreeNode. Related to <see cref="Node"/>. 
		/// </summary>
		public virtual VGTreeNode GetTreeNode()
		{
			return new VGTreeNode(this);
		}
		
		/// <summary>
		/// Gets the VGTreeNode. Related to <see cref="LinkNode"/>.
		/// </summary>
		public virtual VGTreeNode GetTreeNodeForLink(LinkNode link)
		{
			return new VGTreeNode(link);
		}

        /// <summary>
        /// Gets the VGListViewItem. Related to <see cref="Node"/>. 
        /// </summary>
        public virtual VGListViewItem GetListViewItem()
        {
            return new VGListViewItem(this);
        }

        /// <summary>
        /// Gets the VGListViewItem. Related to <see cref="LinkNode"/>.
        /// </summary>
        public virtual VGListViewItem GetListViewItemForLink(LinkNode link)
        {
            return new VGListViewItem(link);
        }
		
		/// <summary>
		/// Used for sorting purposes.
		/// </summary>
		[Browsable(false)]
		public virtual string InternalName
		{
			get { return this.internalName; }
		}
		
		/// <summary>
		/// Gets the prefix used to avoid the name conflict.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public virtual string InternalPrefix
		{
			get { return this.internalPrefix; }
		}
		
		/// <summary>
		/// Gets a name of the node duplicating the base named of the original node and 
		/// to which add a number (original name of the node + "(" + newNumber + ")").
		/// </summary>
		/// <param name="originalName">The name to duplicate.</param>
		/// <param name="internalPrefix">The internal prefix.</param>
		/// <returns>A new name that isn't used in the current node context.</returns>
		/// <remarks>
		/// Uses <see cref="VGArgumentValidation"/>.
		/// </remarks>
		public virtual string GetDuplicatedName(string originalName, string internalPrefix)
		{
			// Check argument is correct
			VGArgumentValidation.CheckForNullReference(originalName, "originalName");

			// Compose the internal name
			string hash = internalPrefix + originalName;

			// Number of the duplication
			int numberOfNodes = 0;
			
			// Verify if name ends with a number, i.e. 'newName(2)'
			if (originalName.Substring(originalName.Length - 1) == ")") 
			{
				int parenPos = originalName.LastIndexOf('(');

				// There must be at least one character before "(" and at least one between the
				// parentheses. "(2)" alone and "Role()" are not split.
				if(parenPos > 0 && parenPos < (originalName.Length-2))
				{
					string NodeNumber = originalName.Substring(parenPos + 1, originalName.Length - (parenPos + 2));
					try
					{
						// Example: "Role(2)" gives base "Role" and number 2, so numbering resumes
						// at 3. A suffix that does not parse leaves the name whole and numbering
						// starts at 1.
						numberOfNodes = int.Parse(NodeNumber, NumberStyles.Integer, CultureInfo.CurrentUICulture.NumberFormat);
						originalName = originalName.Substring(0, parenPos);
						hash = internalPrefix + originalName;
					}
					catch
					{
						//Carry on 
					}
				}
			}
			
			// Loop to check that duplicated name doesn't exist. We generate
			// new names with numbers appended until the name is unique.
			string newName = null;
			string internalName;
			do
			{
				numberOfNodes ++;
				internalName = "(" + 
					numberOfNodes.ToString((IFormatProvider) CultureInfo.CurrentUICulture.NumberFormat) + ")";
				newName = hash + internalName;
			} while (Nodes.ContainsInternalName(newName));

			// The returned name is the stripped base name plus the first free suffix.
			return originalName + internalName;
		}

		/// <summary>
		/// Finds the newest name using numbers and a base name.
		/// </summary>
		/// <param name="defaultNewName">The default base name for the node.</param>
        /// <param name="internalPrefix">The prefix used for internal names.</param>
		/// <returns>A non existing name.</returns>
		/// <remarks>
		/// Uses <see cref="VGArgumentValidation"/>.
		/// </remarks>
		public virtual string GetNewName(string defaultNewName, string internalPrefix)
		{
			// Check argument is correct
			VGArgumentValidation.CheckForNullReference(defaultNewName, "defaultNewName");

			// Compose the internal name
			string controlName = internalPrefix + defaultNewName;

			// If the default name doesn't exist in our node, we return that name
			if (!Nodes.ContainsInternalName(controlName))
			{
				// The default name is returned as-is while no child already has it as an internal
				// name.
				return defaultNewName;
			}

			// Remove "(number)" at the end
			string baseDefaultName = defaultNewName;
			
			//Verify if name ends with a number, i.e. "newName(2)" 
			if (baseDefaultName.Length > 2 && baseDefaultName[baseDefaultName.Length - 1] == ')')
			{
				//Searches
				for (int count = baseDefaultName.Length - 2; count > 0; count--)
				{
					if (baseDefaultName[count] == '(')
					{
						if (count == baseDefaultName.Length - 2)
						{
							break;
						}
						else
						{
							//Base found, newDefaultName
							baseDefaultName = baseDefaultName.Substring(0, count);
							break;
						}
					}
					if (!char.IsDigit(baseDefaultName[count]))
					{
						break;
					}
				}
			}

			int nodeCount = 0;
			string newName = null;
			string suffix;
			do
			{
				// Suffixes start at (1). The first one not present among the children's internal
				// names is appended to the base name.
				nodeCount ++;
				suffix = "(" + nodeCount.ToString((IFormatProvider) CultureInfo.CurrentUICulture.NumberFormat) + ")";
				newName = internalPrefix + baseDefaultName + suffix;
			} while (Nodes.ContainsInternalName(newName));
			
			return baseDefaultName + suffix;
		}
		
		/// <summary>
		/// Indicates that refresh method such as refresh or refreshui do not refresh the
		/// UI.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Advanced)]
		public virtual bool DoNotRefreshUI
		{
			get { return this.doNotRefreshUI; }
			set { this.doNotRefreshUI = value;}
		}
		
		/// <summary>
		/// Indicates if root node should be automatically expanded in the tree view.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Advanced)]
		public virtual bool AutoExpand
		{
			get { return this.autoExpand; }
			set { this.autoExpand = value; }
		}
		#endregion
		#region ICustomTypeDescriptor members
		/// <summary>
		/// Returns the class name of this instance of a component.
		/// </summary>
		/// <returns>The class name of the component instance. 
		/// The name of the class of this instance of a component.</returns>
		/// <remarks>
		/// Of course, we do not override this method, only call the default behaviour.
		/// </remarks>
		public string GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		/// <summary>
		/// Returns a collection of custom attributes for this instance of a component.
		/// </summary>
		/// <returns>An AttributeCollection containing the attributes for this instance. 
		/// This can be an empty collection if the component has no attributes.</returns>
		/// <remarks>
		/// Of course, we do not override this method, only call the default behaviour.
		/// </remarks>
		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		/// <summary>
		/// Returns the name for this instance of a component.
		/// </summary>
		/// <returns>The name of the component instance, or null if the component has no name.</returns>
		/// <remarks>
		/// Of course, we do not override this method, only call the default behaviour.
		/// </remarks>
		public string GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}
		
		/// <summary>
		/// Returns a type converter for this instance of a component.
		/// </summary>
		/// <returns>A TypeConverter that is the converter for this object, or null if there is no 
		/// TypeConverter for this object.</returns>
		/// <remarks>
		/// Of course, we do not override this method, only call the default behaviour.
		/// </remarks>
		public TypeConverter GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}
		
		/// <summary>
		/// Returns the default event for this instance of a component.
		/// </summary>
		/// <returns>An EventDescriptor that represents the default event for this object, 
		/// or null if this object does not have events.</returns>
		/// <remarks>
		/// Of course, we do not override this method, only call the default behaviour.
		/// </remarks>
		public EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		/// <summary>
		/// Returns the default property for this instance of a component.
		/// </summary>
		/// <returns>A PropertyDescriptor that represents the default property for this object, 
		/// or null if this object does not have properties.</returns>
		/// <remarks>
		/// Of course, we do not override this method, only call the default behaviour.
		/// </remarks>
		public PropertyDescriptor GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(this, true);
		}

		/// <summary>
		/// Returns an editor of the specified type for this instance of a component.
		/// </summary>
		/// <param name="editorBaseType">A Type that represents the editor for this object.</param>
		/// <returns>An Object of the specified type that is the editor for this object, 
		/// or null if the editor cannot be found.</returns>
		/// <remarks>
		/// Of course, we do not override this method, only call the default behaviour.
		/// </remarks>
		public Object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		/// <summary>
		/// Returns the events for this instance of a component.
		/// </summary>
		/// <param name="attributes">An array of type Attribute that is used as a filter.</param>
		/// <returns>An EventDescriptorCollection that represents the filtered events for this component instance.</returns>
		/// <remarks>
		/// Of course, we do not override this method, only call the default behaviour.
		/// </remarks>
		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}
		
		/// <summary>
		/// Returns the events for this instance of a component.
		/// </summary>
		/// <returns>An EventDescriptorCollection that represents the events for this component instance.</returns>
		/// <remarks>
		/// Of course, we do not override this method, only call the default behaviour.
		/// </remarks>
		public EventDescriptorCollection GetEvents()
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		/// <summary>
		/// Returns the properties for this instance of a component.
		/// </summary>
		/// <param name="attributes">An array of Attribute objects that describe the properties.</param>
		/// <returns> A PropertyDescriptorCollection that represents the filtered properties for this component instance.</returns>
		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			return GetFilteredProperties(attributes);
		}

		/// <summary>
		/// Refreshes properties in PropertyGrid when a node is changed.
		/// </summary>
		/// <param name="dataReloaded">True if node data were reloaded
		/// (i.e. data were changed<b>inside</b> the node, like after a Save() or Refresh()
		/// call.</param>
		public virtual void RefreshProperties(bool dataReloaded)
		{
            if (this.IsDisposed)
            {
	            return;
            }

			// If the grid has never asked for the properties, there is no cache to clear and no
			// event is raised. A dataReloaded flag passed in that case is not recorded.
			if (srProps == null)
			{
				return;
			}

			srProps = null;
			
			if (dataReloaded)
			{
				propertiesMustBeReloaded = true;
			}

            OnPropertyAttributesChanged(new NodeChangedEventArgs(NodeChangedAction.Changed, this, this.Parent, false));
		}
		
		/// <summary>
		/// Refreshes properties in PropertyGrid when a node is changed.
		/// </summary>
		public void RefreshProperties()
		{
			RefreshProperties(false);
		}
		
		/// <summary>
		/// Indicates that the node behaviour and properties have changed and the property grid
		/// should be reloaded loading node data from database.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Advanced)]
		public virtual bool PropertiesMustBeReloaded
		{
			get
			{
				// Reading this property clears the flag, so only the first reader sees true.
				bool mustBeReloaded = propertiesMustBeReloaded;
				propertiesMustBeReloaded = false;
				return mustBeReloaded;
			}
		}
		
		/// <summary>
		/// Returns the properties for this instance of a component using the attribute array as a filtr.
		/// </summary>
		/// <param name="attributes">An array of type Attribute that is used as a filter.</param>
		/// <returns>A PropertyDescriptorCollection that represents the filtered properties for this component instance.</returns>
		/// <remarks>
		/// Called by the Properties window to retrieve the properties for this component instance.
        /// </remarks>
		protected virtual PropertyDescriptorCollection GetFilteredProperties(Attribute[] attributes)
		{
			// The descriptor cache holds for one UI culture, compared by reference. A culture
			// switch forces the descriptors to be rebuilt.
			if (Object.ReferenceEquals(this.currentCulture, System.Globalization.CultureInfo.CurrentUICulture) == false)
			{
				this.srProps = null;
			}
			
			// If the collection was not created an other time,
			// i.e the node's behaviour or data was changed or the asked properties are not already calculated
			// We recreate the properties.
			if (srProps == null)
			{
				// Get all properties of the node
				PropertyDescriptorCollection propertyDescriptorCollection = null;
				
				if (attributes == null) 
				{
					propertyDescriptorCollection = TypeDescriptor.GetProperties(this, true);
				} 
				else 
				{
					propertyDescriptorCollection = TypeDescriptor.GetProperties(this, attributes, true);
				}
				
				// Collection returned by the node
				this.srProps = new PropertyDescriptorCollection(null);
				
				// Create a list to sort only if necessary
				// Capacity of output list should equal number of input SimplePropertyDescriptors
				SortedList sortedList = new SortedList(propertyDescriptorCollection.Count); 
				
				//We decorate each initial property descriptor to change its name and behaviour with our implementation
				//and we remove the non browsable properties
				foreach (PropertyDescriptor originalPropertyDescriptor in propertyDescriptorCollection) 
				{
					SRPropertyDescriptor propertyDescriptor = CreatePropertyDescriptor(originalPropertyDescriptor);
					SetPropertyDescriptor(propertyDescriptor);
					
					// Hidden and design-time-only properties are dropped, but
					// SetPropertyDescriptor has still been applied to them.
					if (propertyDescriptor.IsBrowsable && !propertyDescriptor.OnlyAtVGDesignTime) 
					{
						// Calculate prefix for sorting
						int prefix = propertyDescriptor.SortPrefix * 1000;
						
						// We increment prefix until this prefix is not in the key list to avoid key collision
						while (sortedList.Contains(prefix))
						{
							prefix = prefix + 1 ;
						}
						
						// Add property descritor to the list with an index composed with the node prefix
						// and the name or with the prefix only (original SortPrefix attribute)
						sortedList.Add(prefix, propertyDescriptor);
					}
				}
				
				// Adds properties to the node collection based on the sorted list keys
				foreach (DictionaryEntry desc  in sortedList) 
				{
					this.srProps.Add((SRPropertyDescriptor)desc.Value);
				}
				
				// Properties have been reloaded
				this.propertiesMustBeReloaded = false;

				// Save current culture
				this.currentCulture = System.Globalization.CultureInfo.CurrentUICulture;
			}	
			
			return this.srProps;
		} 

		/// <summary>
		/// Returns the properties for this instance of a component.
		/// </summary>
		/// <returns>A PropertyDescriptorCollection that represents the properties for this component instance.</returns>
		/// <remarks>
		/// Of course, we do not override this method, only call the overrided behaviour.
		/// </remarks>
		public PropertyDescriptorCollection GetProperties()
		{
            return GetFilteredProperties(null);
		}

		/// <summary>
		/// Returns an object that contains the property described by the specified property descriptor.
		/// </summary>
		/// <param name="pd">A PropertyDescriptor that represents the property whose owner is to be found.</param>
		/// <remarks>
		/// Of course, we do not override this method, only call the overrided behaviour.
		/// </remarks>
		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			return	this;
		}
		
		/// <summary>
		/// Creates a <see cref="SRPropertyDescriptor"/>.
		/// </summary>
		/// <param name="prop">Source property.</param>
		/// <returns>New property descriptor.</returns>
		protected virtual SRPropertyDescriptor CreatePropertyDescriptor(PropertyDescriptor prop)
		{
			return new SRPropertyDescriptor(prop);
		}

		/// <summary>
		/// Sets the property descriptor read-only when the node is read-only, or when the
		/// property is the name of a node that cannot be renamed.
		/// </summary>
		/// <param name="prop">The property descriptor to set.</param>
		protected virtual void SetPropertyDescriptor(SRPropertyDescriptor prop)
		{
			// IsReadOnly also covers disposed and built-in nodes, so their properties are locked
			// in the grid.
			if (this.IsReadOnly)
			{
				prop.SetReadOnly(true);
			}

			if (!this.IsRenamable && prop.Name == "Name")
			{
				prop.SetReadOnly(true);
			}
		}
		#endregion 
		
		#region Propertygrid events
		/// <summary>
		/// Called when a node is removed from tree or from database, so which it 
		/// isn't available anymore for a particular link.
		/// </summary>
		/// <param name="sender">The link node being removed.</param>
		/// <param name="e">Empty.</param>
		protected virtual void OnLinkRemoved(object sender, NodeChangedEventArgs e)
		{
		}

		/// <summary>
		/// Called when a link node is added from tree or restored, so the node is
		/// available again for this link.
		/// </summary>
		/// <param name="sender">The link node.</param>
		/// <param name="e">empty.</param>
		protected virtual void OnLinkAdded(object sender, NodeChangedEventArgs e)
		{
			// The cast assumes the AddedToParent sender arguments carry a LinkNode, which
			// OnCreateLinkNode guarantees for the links it wires.
			LinkNode link = (LinkNode) e.Node;

			// Reverse links are not reversed again, which stops link pairs from adding each other
			// endlessly.
			if (link.IsReverseLink())
			{
				return;
			}
			
			AddReverseLinkNode(link, e);
		}

		/// <summary>
		/// Adds a reverse link node to keep the integrity of the relationship.
		/// </summary>
		/// <param name="link">The current link that will be reversed.</param>
		/// <param name="e">Event data for OnLinkNodeAdded event.</param>
        protected virtual void AddReverseLinkNode(LinkNode link, NodeChangedEventArgs e)
        {
            if (link.Parent != null)
            {
                // Adds the opposite link
                AddNode(new LinkNode(link, e.blnIsAllowedToDelete, e.blnIsAllowedToGenerateDoc),false);
            }
        }
		#endregion
		
		#region Drag And Drop methods
		
		/// <summary>
		/// Gets a value indicating if the node is draggable.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public virtual bool IsDraggable
		{
			get { return true; }
		}


		/// <summary>
		/// This method is system invoked when the data is dropped in the node.
		/// </summary>
		/// <param name="dragItem">The item being dropped.</param>
		/// <param name="effect">Drag operation supported.</param>
		/// <remarks>
		/// Invoked by VGTreeViewWithDragDrop.
		/// </remarks>
		public virtual void DragDropAction(DraggedItem dragItem, DragDropEffects effect)
		{
		}
		

		/// <summary>
		/// This method is system invoked when the data is dropped in the node.
		/// </summary>
		/// <param name="dragItems">The items being dropped.</param>
		/// <param name="effect">Drag operation supported.</param>
		/// <remarks>
		/// Invoked by VGListViewWithDragDrop.
		/// </remarks>
		public virtual void DragDropAction(DraggedItemList dragItems, DragDropEffects effect)
		{
		}

        /// <summary>
        /// This method is system invoked when the data is dropped in the node.
        /// </summary>
        /// <param name="users">The users being dropped.</param>
        /// <param name="effect">Drag operation supported.</param>
        /// <remarks>
        /// Invoked by VGUsersListView.
        /// </remarks>
        public virtual void DragDropAction(DraggedUsers users, DragDropEffects effect)
        {
        }
		
		/// <summary>
		/// This method is to check if the node dragged can be dropped on the current node.
		/// </summary>
		/// <param name="dragItem">The drag item.</param>
		/// <param name="e">Drag event argument. Set e.Effect to indicate the supported operation 
		/// when returning <c>true</c>.</param>
		/// <returns><c>true</c> if the dragged item can be dropped on this node, <c>false</c> 
		/// otherwise.</returns>
		/// <remarks>
		/// Invoked by VGTreeViewWithDragDrop.
		/// </remarks>
		public virtual bool CanReceiveDragDrop(DraggedItem dragItem, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			return false;
		}
		
		/// <summary>
		/// This method is to check if a node dragged can be dropped on the current node.
		/// </summary>
		/// <param name="dragItems">The collection of dragged items.</param>
		/// <param name="e">Drag event argument. Set e.Effect to indicate the supported operation 
		/// when returning <c>true</c>.</param>
		/// <returns><c>true</c> if every dragged item can be dropped on this node, <c>false</c> 
		/// otherwise.</returns>
		/// <remarks>
		/// Invoked by VGListViewWithDragDrop.
		/// </remarks>
		public virtual bool CanReceiveDragDrop(DraggedItemList dragItems, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			return false;
		}

        /// <summary>
        /// This method is to check if the users collection dragged can be dropped on the current node.
        /// </summary>
        /// <param name="draggedUsers">The users being dropped.</param>
        /// <param name="e">Drag event argument. Set e.Effect to indicate the supported operation </param>
        /// <remarks>
        /// Invoked by VGUsersListView.
        /// </remarks>
        public virtual bool CanReceiveDragDrop(DraggedUsers draggedUsers, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            return false;
        }

		#endregion
		
		#region Tree level methods
		/// <summary>
		/// Changes the parent of the node.
		/// </summary>
		/// <param name="parent">The new parent of the node.</param>
		/// <param name="saveData">Indicates if data should be saved to database</param>
		protected virtual void SetParent(Node parent, bool saveData)
		{
			// This branch handles a move between parents and raises ParentChanged rather than
			// AddedToParent.
			if (this.parent != null && parent != null)
			{
				this.parent = parent;
				
				if (parent != null)
				{
					OnParentChanged(new NodeChangedEventArgs(NodeChangedAction.Insert, this, parent, saveData));
				}
			}
			else
			{
				if (parent != null)
				{
					this.parent = parent;
					
					if (parent != null)
					{
						OnAddedToParent(new NodeChangedEventArgs(NodeChangedAction.Insert, this, parent, saveData));
					}
				}
				else
				{
					// Clearing the parent raises no event.
					this.parent = null;
				}
			}
			
		}

		/// <summary>
		/// Moves the node to the new parent.
		/// </summary>
		/// <param name="newParent">The new parent.</param>
		public virtual void MoveTo(Node newParent)
		{
			MoveTo(newParent, true);
		}

		/// <summary>
		/// Moves the node to the new parent.
		/// </summary>
		/// <param name="newParent">The new parent.</param>
		/// <param name="saveData">Indicates if data should be saved to database</param>
		public virtual void MoveTo(Node newParent, bool saveData)
		{
			//Don't do anything if the parents are the same node
			if (newParent == parent)
			{
				return;
			}
			
			VGArgumentValidation.CheckForNullReference(newParent, "newParent");			
			
			// Detaching raises ChildRemoved on the old parent with saveData false. Re-adding then
			// raises ChildAdded and ParentChanged, because parent is still set at that point.
			parent.RemoveChildNode(this, false);
			newParent.AddNode(this, saveData);
		}

		/// <summary>
		/// Indicates that the node was added to a parent node.
		/// </summary>
		public event NodeChangedEventHandler AddedToParent
		{
			add { Events.AddHandler(addedToParentEvent, value); }
			remove { Events.RemoveHandler(addedToParentEvent, value); }
		}
		
		/// <summary>
		/// Indicates that the node parent was changed.
		/// </summary>
		public event NodeChangedEventHandler ParentChanged
		{
			add { Events.AddHandler(parentChangedEvent, value); }
			remove { Events.RemoveHandler(parentChangedEvent, value); }
		}
		
		/// <summary>
		/// Raises the AddedToParent event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnAddedToParent(NodeChangedEventArgs e)
		{
			if (Events != null && !IsDisposed)
			{
				NodeChangedEventHandler addedToParent = (NodeChangedEventHandler) Events[addedToParentEvent];
				
				if (addedToParent != null)
				{
					addedToParent(this, e);
				}
			}
		}
		
		/// <summary>
		/// Raises the OnParentChanged event.
		/// </summary>
		/// <param name="e">The arguments used to raise the event.</param>
		protected virtual void OnParentChanged(NodeChangedEventArgs e)
		{
			if (Events != null && !IsDisposed)
			{
				NodeChangedEventHandler parentChanged = (NodeChangedEventHandler) Events[parentChangedEvent];
				
				if (parentChanged != null)
				{
					parentChanged(this, e);
				}
			}
		}
		
		/// <summary>
		/// Gets the node referenced by the current node (for link).
		/// </summary>
		/// <returns>The referenced node.</returns>
		public virtual Node GetReferencedNode()
		{
			return this;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Indicates if the node is Built-In.
		/// </summary>
		[Browsable(false)]
		public virtual bool IsBuiltIn 
		{ 
			get { return this.isBuiltIn; }
			set 
			{ 
				if (isBuiltIn != value) 
				{ 
					this.image = null; 
					this.isBuiltIn = value; 	
				}
			} 
		}

		/// <summary>
		/// Gets the unique internal ID of the node.
		/// </summary>
		[Browsable(false)]
		public virtual Guid InternalId
		{
			get { return this.internalId; }
		}
		
		/// <summary>
		/// Indicates the change state of the node.
		/// </summary>
		[Browsable(false)]
		public virtual VGInformationChangeAction IsItemChanged { get { return VGInformationChangeAction.Unchanged; } }
		#endregion
		#region Refresh methods
		/// <summary>
		/// Refreshes UI and node content if node content should be reloaded during the
		/// refresh.
		/// </summary>
		public virtual void Refresh()
		{
		}

		/// <summary>
		/// Refreshes UI.
		/// </summary>
		public virtual void RefreshUI()
		{
			// call "Refresh" on the "RefreshFormService"
			if (ServiceProvider != null)
			{
				IRefreshFormService refreshService = ServiceProvider.GetService(typeof(IRefreshFormService)) as IRefreshFormService;

				if (refreshService != null)
				{
					refreshService.Refresh();
				}
			}
		}
		#endregion
		
		#region Show Help
		/// <summary>
		/// Shows help
		/// </summary>
		/// <remarks>
		/// If there is a ServiceProvider, it calls show help,
		/// otherwise, does nothing.
		/// </remarks>
		public virtual void ShowHelp(Control control, string keyword)
		{
			if (ServiceProvider != null)
			{
				IShowHelpService showHelpService = ServiceProvider.GetService(typeof(IShowHelpService)) as IShowHelpService;
				if (showHelpService != null)
				{
					showHelpService.ShowHelp(control, keyword);
				}
			}
		}
		#endregion		
		
		#region Node selection
		
		/// <summary>
		/// Enable the edition of the name.
		/// </summary>
		public void BeginEditName()
		{
			if (IsDisposed || !IsRenamable)
			{
				return;
			}
			
			// The edit is not started while DoNotRefreshUI is set, for example during RemoveNode.
			if (ServiceProvider != null && !DoNotRefreshUI)
			{
				IRenameNodeService renameService = ServiceProvider.GetService(typeof(IRenameNodeService)) as IRenameNodeService;
				if (renameService != null)
				{
					renameService.BeginEdit(this);
				}
			}
		}
		
		/// <summary>
		/// Selects the node.
		/// </summary>
		public void SelectNode()
		{
			SelectNode(false);
		}
        /// <summary>
        /// Selects the node.
        /// </summary>
        public void SelectNode(bool ensureVisisible)
        {
            // Hidden or disposed nodes are never selected.
            if (this.IsDisposed || !this.IsVisible)
            {
                return;
            }

            if (ServiceProvider != null && !DoNotRefreshUI)
            {
                ISelectNodeService selectNode = this.ServiceProvider.GetService(typeof(ISelectNodeService)) as ISelectNodeService;
                if (selectNode != null)
                {
                    selectNode.Select(this, ensureVisisible);
                }
            }
        }
		
		#endregion
		#region IDisposable Members

		/// <summary>
		/// Finalize the node.
		/// </summary>
		~Node()
		{
			// The finalizer passes false, so the tree cleanup block above is skipped and only the
			// base teardown runs.
			this.Dispose(false);
		}
		
		/// <summary>
		/// <para>
		/// This method allows to clean object resources (unmanaged) and to dispose
        /// of other objects that the instance holds (managed).
        /// </para>
		/// <para> 
        /// This method is the implementation of the IDisposable pattern.
        /// It must be called by Dispose() (explicitly, dispose pattern IDisposable) 
        /// sets the disposing parameter to <c>true</c> 
		/// and by the destructor (implicitly) with disposing parameter 
        /// set to <c>false</c>.
        /// </para>
		/// </summary>
		/// <param name="disposing">True if resources resources (managed and non-managed) 
		/// should be disposed, false if only the non-managed one should be.</param>
		protected override void Dispose(bool disposing)
		{
			// disposing is raised before the children are disposed. Each child's Disposed event
			// reaches OnChildNodeDisposed, which returns early while the flag is set, so the
			// childNodes array is not compacted under this loop.
			if (disposing && !disposed)
			{
				nodesByName = null;  
								
				this.disposing = true;
				this.disposed = true;
				
				for (int i = 0; i < this.ChildCount; i++)
				{
					this.ChildNodes[i].Dispose();
				}

				childNodes = null;
				childCount = 0;
				menuItems = null;
				parent = null;
				nodes = null;
				serviceProvider = null;
				verbs = null;

				this.disposing = false;
			}
			
			base.Dispose(disposing);
			// Events is disposed after base.Dispose, so the handlers stay reachable while
			// Component raises its own Disposed event.
			Events.Dispose();
		}
		
		/// <summary>
		/// Indicates if the current node should display as shortCut (if an item with another icon references the current node).
		/// </summary>
		/// <remarks>
		/// Changing this value resets the <see cref="Image"/>.
		/// </remarks>
        [VGEditorBrowsable(VGEditorBrowsableState.Advanced)]
		public virtual bool DisplayImageAsShortCut
		{
			get { return this.displayImageAsShortCut; }
			set 
			{ 
				if (displayImageAsShortCut != value)
				{
					this.image = null;
					this.displayImageAsShortCut = value;
				}
			}
		}
		
        /// <summary>
        /// Gets a value indicating whether the node is disposed.
        /// </summary>
        [VGEditorBrowsable(VGEditorBrowsableState.Advanced)]
        public bool IsDisposed
        {
            get { return disposed; }
        }
		
        /// <summary>
        /// Indicate if the node and it's childnodes are over being disposed
        /// </summary>
        [VGEditorBrowsable(VGEditorBrowsableState.Advanced)]
        public virtual bool IsDisposing
        {
            get { return disposing; }
        }

        /// <summary>
        /// Indicates if the node is being removed.
        /// </summary>
        [VGEditorBrowsable(VGEditorBrowsableState.Advanced)]
        public virtual bool IsRemoving
        {
            get { return removing; }
        }
		#endregion

		/// <summary>
		/// Default set of characters that are not valid in a name.
		/// </summary>
		public static readonly char[] DefaultInvalidCharsForName = new char[] {'\\', '/', '?', '*', '%', ';', '\'', '"', ':', '|', '[', ']', '+', '=', ','};

		/// <summary>
		/// Gets or sets the invalid chars for name.
		/// </summary>
		/// <value>The invalid chars for name.</value>
		[VGEditorBrowsable(VGEditorBrowsableState.Advanced)]
		public virtual char[] InvalidCharsForName
		{
			get { return this.invalidCharsForName; }
			set 
			{
				// Null is stored as an empty array, so readers never see null.
				if (value == null)
				{
					this.invalidCharsForName = new char[0];
					return;
				}
				
				this.invalidCharsForName = value;
			}
		}

		/// <summary>
		/// Gets or sets the max length for name.
		/// </summary>
		/// <value>The max length for name.</value>
		[VGEditorBrowsable(VGEditorBrowsableState.Advanced)]
		public virtual int MaxLengthForName
		{
			get
			{
				return this.maxLengthForName;
			}
			set
			{
				// Zero is accepted. Only negative values throw.
				if (value < 0)
				{
					throw new ArgumentException(@"maximum length for a name cannot be negative", "MaxLengthForName");	
				}
				
				this.maxLengthForName = value;
			}
		}
		
        /// <summary>
        /// A default empty node list
        /// </summary>
        public readonly static Node[] EmptyNodeList = new Node[0];

		/// <summary>
		/// Indicates if node can have duplicated name.
		/// </summary>
		public static bool AllowsDuplicatedName = false;

		private static readonly object parentChangedEvent = new object();
		private static readonly object addedToParentEvent = new object();
		private static readonly object changedEvent = new object();
		private static readonly object childVisibiltyChanged = new object();
		private static readonly object renamingEvent = new object();
		private static readonly object renamedEvent = new object();
		private static readonly object childRemovedEvent = new object();
		private static readonly object childAddedEvent = new object();
		private static readonly object removedEvent = new object();
		private static readonly object propertyChangedEvent = new object();

		/// <summary>
		/// This class is used to sort childs by name, it's for
		/// internal use only and must be consistant for the node class.
		/// </summary>
		private class NameNodeComparer : IComparer<Node>
		{
			public NameNodeComparer()
			{
			}

			int IComparer<Node>.Compare(Node x, Node y)
			{
				if (x == null)
				{
					if (y != null)
					{
						return -1;
					}
					return 0;
				}
				if (y == null)
				{
					return 1;
				}
				// Ordinal comparison of lowered internal names. Null nodes sort first and two
				// nulls are equal.
				return String.CompareOrdinal(x.InternalName, y.InternalName);
			}
		}

		private static IComparer<Node> nodeComparerByName = new NameNodeComparer();
		
		/// <summary>
		/// Gets the index comparer used to sort nodes by name, an internal use only comparer
		/// for nodes.
		/// </summary>
		public static IComparer<Node> NodeComparer
		{
			get { return nodeComparerByName; }
		}
		

        /// <summary>
        /// Generates the documentation of the object in a document.
        /// </summary>
        /// <param name="filepath">The path to save the document.</param>
        /// <param name="Pagesize">The page size.</param>
        /// <param name="DocumentationOptions">The documentation options.</param>
		public virtual void GenerateDocumentationUsingAPI(string filepath, PageSize Pagesize, VGDocumentationItem DocumentationOptions)
		{
		}
		
		#region Find

		/// <summary>
		/// Finds the next node in the specified sub tree.
		/// </summary>
		/// <param name="value">Pattern to find node.</param>
		/// <param name="option">Define options for the search.</param>
		/// <returns>The node that matched the pattern, otherwise <c>null</c>.</returns>
		public Node FindNext(string value, FindOptions option)
		{
			// This copy is passed to the recursive calls, while option keeps the caller's settings
			// for the decisions made at this level.
			FindOptions options = new FindOptions(option);

			// Checks the current node only if we don't want to exclude it.
			if (!option.ExcludeCurrentNode)
			{
				if (this.IsMatch(value, option))
				{
					return this;
				}
				// After the first pass, we can include the current node if we need to.
				options.ExcludeCurrentNode = false;
			}
			
			// Finds matching node in recursion
			if (option.InSubNodes && this.IsVisible && this.ChildCount > 0)
			{
				// Descendants are searched only in their own subtree. Sibling and global scans are
				// handled once at this level.
				options.InSameLevel = false;
				options.InAllNodes = false;
				options.InSubNodes = option.InSubNodes;

				// We browse children that are visible to find pattern
				foreach (Node child in this.GetNodesByName())
				{
					if (!child.IsVisible)
					{
						continue;
					}
					// Child node is a candidate
					if (child.IsMatch(value, options))
					{
						return child;
					}

					Node childNode = child.FindNext(value, options);

					if (childNode != null)
					{
						return childNode;
					}
				}
			}
			
			// Finds matching node in the same level
			Node next = this.NextSibling;

			// Siblings are visited in name order, skipping hidden ones, and each sibling's subtree
			// is searched when InSubNodes is set.
			if (option.InSameLevel && next != null)
			{
				options.InSameLevel = false;
				options.InAllNodes = false;
				options.InSubNodes = option.InSubNodes;

				while (next != null)
				{
					// Node is a candidate
					if (next.IsMatch(value, options))
					{
						return next;
					}

					if (option.InSubNodes)
					{
						Node subNode = next.FindNext(value, options);

						if (subNode != null)
						{
							return subNode;
						}
					}
					
					next = next.NextSibling;
				}
			}

			// find matching node anywhere
			if (option.InAllNodes)
			{
				// For a global search, the next siblings of each ancestor in turn, and their
				// subtrees, are searched.
				for (Node parent = this.Parent; parent != null; parent = parent.Parent)
				{
					for (Node child = parent.NextSibling; child != null; child = child.NextSibling)
					{
						// Node is a candidate
						if (child.IsMatch(value, option))
						{
							return child;
						}

						Node childNode = child.FindNext(value, options);

						if (childNode != null)
						{
							return childNode;
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Finds the previous (or current) node in the specified sub tree.
		/// </summary>
		/// <param name="value">Pattern to find node.</param>
		/// <param name="option">Define options for the search.</param>
		/// <returns>The node that matched the pattern, otherwise <c>null</c>.</returns>
		public Node FindPrevious(string value, FindOptions option)
		{
			FindOptions options; 
			
			if (option.ExcludeCurrentNode)
			{
				options = new FindOptions(option);
				options.ExcludeCurrentNode = false;
			}
			else
			{
				if (this.IsMatch(value, option))
				{
					return this;
				}
				options = option;
			}
			
			// The search walks backwards through GetPreviousSiblingInTree and recurses until a
			// match is found or the walk ends.
			Node previous = this.GetPreviousSiblingInTree(options.SearchOption);

			if (previous != null)
			{
				return previous.FindPrevious(value, options);
			}

			return null;
		}

		/// <summary>
		/// Checks if the property search on the pattern.
		/// </summary>
		/// <param name="value">Pattern to find node.</param>
		/// <param name="option">Define options for the search.</param>
		/// <returns><c>True</c> if pattern matches, otherwise <c>false</c>.</returns>
		public virtual bool IsMatch(string value, FindOptions option)
		{
			if (IsDisposed || !IsVisible)
			{
				return false;
			}
			
			// check if only the name is checked, otherwise check the requested properties.
			if (option.OnlyInName)
			{
				if (option.StartWith)
				{
					// Name matching uses DisplayName and the caller's StringComparison.
					if (this.DisplayName.StartsWith(value, option.ComparisonType))
					{
						return true;
					}
				}
				else
				{
					if (this.DisplayName.IndexOf(value, option.ComparisonType) >= 0)
					{
						return true;
					}
				}
			}
			else
			{
				PropertyDescriptorCollection properties = GetProperties();

				foreach (string label in option.PropertyNames)
				{
					foreach (PropertyDescriptor property in properties)
					{
						// The first browsable property whose name matches and that converts to
						// string decides the result. Other listed properties are not consulted
						// after it.
						if (property.IsBrowsable && (string.Compare(label, property.Name, false) == 0 ) && property.Converter.CanConvertTo(typeof(string)))
						{
							string convertedValue = property.Converter.ConvertToString(property.GetValue(this));

							// case we are searching for a fixed string at the beginning of the property only.
							if (option.StartWith)
							{
								return convertedValue.StartsWith(value, option.ComparisonType);
							}
							else
							{
								return convertedValue.IndexOf(value, option.ComparisonType) >= 0;
							}
						}
					}
				}
			}

			return false;
		}
		#endregion
		#region Node property
		
		/// <summary>
		/// Gets the dedicated synchronization object of the node.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Advanced)]
		public object SyncRoot
		{
			get { return this.syncRoot; }
		}
		
		/// <summary>
		/// Indicates that confirmation must be requested when deleting the node.
		/// </summary>
		[VGEditorBrowsable(VGEditorBrowsableState.Internal)]
		public virtual bool AskCodeConfirmationBeforeDelete
		{
			get { return this.askCodeConfirmationBeforeDelete; }
			set { this.askCodeConfirmationBeforeDelete = value; }
		}
		#endregion
        #region Menu Command Interface
        void IMenuCommandService.AddCommand(MenuCommand command)
        {
            // Menu commands are not stored. Only verbs are kept, in the verbs collection.
            return;
        }

        void IMenuCommandService.AddVerb(DesignerVerb verb)
        {
            verbs.Add(verb);
        }

        MenuCommand IMenuCommandService.FindCommand(CommandID commandID)
        {
            return null;
        }

        bool IMenuCommandService.GlobalInvoke(CommandID commandID)
        {
            return false;
        }

         void IMenuCommandService.RemoveCommand(MenuCommand command)
        {
        }

        void IMenuCommandService.RemoveVerb(DesignerVerb verb)
        {
            verbs.Remove(verb);
        }

        void IMenuCommandService.ShowContextMenu(CommandID menuID, int x, int y)
        {
        }

        DesignerVerbCollection IMenuCommandService.Verbs
        {
            get { return Verbs; }
        }

      object IServiceProvider.GetService(Type serviceType)
        {
            // IsAssignableFrom also holds for typeof(object), so a request for object returns this
            // node as well as a request for IMenuCommandService. Every other service type is taken
            // from the shared CommonServiceProvider, or is null when none is set.
            if (serviceType.IsAssignableFrom(typeof(IMenuCommandService)))
            {
                return this;
            }

            if (CommonServiceProvider != null)
            {
                return Node.CommonServiceProvider.GetService(serviceType);
            }

            return null;
        }

      IComponent ISite.Component
      {
          get { return this; }
      }

      IContainer ISite.Container
      {
          get { return null; }
      }

      bool ISite.DesignMode
      {
          get { return false; }
      }

      string ISite.Name
      {
          get { return String.Empty; }
          set { }
      }
      #endregion
      /// <summary>
      /// Collection of design time verbs for this node. 
      /// </summary>
      private DesignerVerbCollection verbs = new DesignerVerbCollection();

      /// <summary>
      /// Add a menu action verb at design mode
      /// </summary>
      /// <param name="verb">
      /// A <see cref="NodeDesignerVerb"/> describing the menu action verb to add.
      /// </param>
      protected void AddVerb(NodeDesignerVerb verb)
      {
          ((IMenuCommandService)this).AddVerb(verb);
      }
      /// <summary>
      /// Removes a menu action verb at design mode
      /// </summary>
      /// <param name="verb">
      /// A <see cref="NodeDesignerVerb"/> describing the menu action verb to remove
      /// </param>
      protected void RemoveVerb(NodeDesignerVerb verb)
      {
          ((IMenuCommandService)this).RemoveVerb(verb);
      }

      protected virtual System.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get
			{
				return this.verbs;
			}
		}

      public String DefaultAction = "None";

        

      internal void OnVerbAction(object sender, EventArgs e)
      {
          // The verb's MenuAction string is routed through the same dispatcher as the context
          // menu.
          MenuAction(((NodeDesignerVerb)sender).MenuAction);
      }

      public DialogResult ShowDialog(Form form)
      {
          if (ServiceProvider != null)
          {

              IShowDialog showDialog = ServiceProvider.GetService(typeof(IShowDialog)) as IShowDialog;
              if (showDialog != null)
              {
                  return showDialog.ShowDialog(form);
              }
          }
          // With no dialog service available, the form is shown modally without an owner.
          return form.ShowDialog();
      }

      public DialogResult ShowDialog(CommonDialog form)
      {
          if (ServiceProvider != null)
          {

              IShowDialog showDialog = ServiceProvider.GetService(typeof(IShowDialog)) as IShowDialog;
              if (showDialog != null)
              {
                  return showDialog.ShowDialog(form);
              }
          }
          return form.ShowDialog();

      }

      public DialogResult ShowMessage(String text)
      {
          if (ServiceProvider != null)
          {

              IShowDialog showDialog = ServiceProvider.GetService(typeof(IShowDialog)) as IShowDialog;
              if (showDialog != null)
              {
                  return showDialog.ShowMessage(text);
              }
          }
          // With no dialog service available, a plain MessageBox is shown. The other ShowMessage
          // overloads follow the same rule.
          return MessageBox.Show(text);

      }

      public  DialogResult ShowMessage(String text, String caption )
      {
          if (ServiceProvider != null)
          {

              IShowDialog showDialog = ServiceProvider.GetService(typeof(IShowDialog)) as IShowDialog;
              if (showDialog != null)
              {
                  return showDialog.ShowMessage(text, caption);
              }
          }
          return MessageBox.Show(text, caption);
      }

      public DialogResult ShowMessage(String text, String caption, MessageBoxButtons buttons)
      {
          if (ServiceProvider != null)
          {

              IShowDialog showDialog = ServiceProvider.GetService(typeof(IShowDialog)) as IShowDialog;
              if (showDialog != null)
              {
                  return showDialog.ShowMessage(text, caption, buttons);
              }
          }
          return MessageBox.Show(text, caption, buttons);
      }

      public DialogResult ShowMessage(String text, String caption, MessageBoxButtons buttons, MessageBoxIcon icon)
      {
          if (ServiceProvider != null)
          {

              IShowDialog showDialog = ServiceProvider.GetService(typeof(IShowDialog)) as IShowDialog;
              if (showDialog != null)
              {
                  return showDialog.ShowMessage(text, caption, buttons, icon);
              }
          }
          return MessageBox.Show(text, caption, buttons, icon);
      }

      public DialogResult ShowMessage(String text, String caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
      {
          if (ServiceProvider != null)
          {

              IShowDialog showDialog = ServiceProvider.GetService(typeof(IShowDialog)) as IShowDialog;
              if (showDialog != null)
              {
                  return showDialog.ShowMessage(text, caption, buttons, icon, defaultButton);
              }
          }
          return MessageBox.Show(text, caption, buttons, icon, defaultButton);
      }

      public IWin32Window GetOwner()
      {
          if (ServiceProvider != null)
          {

              IShowDialog showDialog = ServiceProvider.GetService(typeof(IShowDialog)) as IShowDialog;
              if (showDialog != null)
              {
                  return showDialog.GetOwner();
              }
          }
          // Without a dialog service there is no owner window to return.
          return null;
      }

      public void ShowWaitingFor(WaitingForDelegate start, String message)
      {
          if (ServiceProvider != null)
          {
              IShowDialog showDialog = ServiceProvider.GetService(typeof(IShowDialog)) as IShowDialog;
              if (showDialog != null)
              {
                  showDialog.ShowWaitingFor(start, message);
                  return;
              }
          }
          // There is no local fallback for waiting, so a dialog service is required.
          throw new NotSupportedException("ShowWaitingFor is not supported");
      }
    }
}
