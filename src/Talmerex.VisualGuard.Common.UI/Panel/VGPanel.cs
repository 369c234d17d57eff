using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Talmerex.VisualGuard.Common.UI.Editor;
using Talmerex.VisualGuard.Common.UI.Nodes;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Common.UI.Panel
{
	/// <summary>
	/// A panel to host an editor.
	/// </summary>
	[ToolboxItem(true)]
	[System.Drawing.ToolboxBitmap(typeof(VGPanel))]
	public class VGPanel : System.Windows.Forms.Panel
	{
		/// <summary>
		/// This field represents the current editor hosted by this panel.
		/// </summary>
		private VGEditor currentEditor;

        /// <summary>
        /// IContainer used by components of VGPropertyEditor.
        /// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="VGPanel"/> class.
		/// </summary>
		public VGPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean all the ressources.
		/// </summary>
		/// <param name="disposing">true if the method is called by the user, false otherswise.</param>
		protected override void Dispose( bool disposing )
		{
            if( disposing )
            {
			    if (components != null)
                {
                    components.Dispose();
                }

                // Detached before base.Dispose disposes the child controls, so the editor's
                // Disposed event does not reenter OnEditorDisposed during teardown.
                if (this.currentEditor != null)
				{
					// A new delegate over the same method and target compares equal, so this
					// removes the original subscription.
					currentEditor.Disposed -= new EventHandler(OnEditorDisposed);
					currentEditor = null;
				}
            }

            base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		
		/// <summary>
		/// Sets the editor associated with the panel.
		/// </summary>
		/// <param name="editor">The new editor.</param>
		public virtual void SetEditor(VGEditor editor)
		{
			VGArgumentValidation.CheckForNullReference(editor, "editor");

			// Assigning the current editor again returns early instead of removing and re-adding
			// it.
			if (this.currentEditor == editor)
			{
				return;
			}

			this.Controls.Clear();

			if (this.currentEditor != null)
			{
				// The previous editor is unlinked from this panel but not disposed here.
				this.currentEditor.SetPanel(null);
				this.currentEditor.Disposed -= new EventHandler(OnEditorDisposed);
			}

			this.currentEditor = editor;

			if (editor != null)
			{
				this.Controls.Add(editor);
				editor.SetPanel(this);
				editor.Disposed += new EventHandler(OnEditorDisposed);
			}
		}

		private void OnEditorDisposed(object sender, EventArgs e)
		{
			// Drops the disposed editor so FocusedNode returns null and a later SetEditor does not
			// touch it.
			this.Controls.Clear();

			if (this.currentEditor != null)
			{
				this.currentEditor.Disposed -= new EventHandler(OnEditorDisposed);

				this.currentEditor = null;
			}
		}

		/// <summary>
		/// Gets a reference to the focused node, or a null reference (Nothing in Visual Basic)
		/// if no node are focused.
		/// </summary>
		[Browsable(false)]
		public Node FocusedNode
		{
			get
			{
				return this.currentEditor == null ? null : this.currentEditor.FocusedNode;
			}
		}

		/// <summary>
		/// Gets a list of menus specific to a focused node.
		/// </summary>
		/// <returns>A list of menu.</returns>
		public System.Collections.Generic.List<NodeMenuItem> GetMenuItemsFromNode()
		{
			// With no editor the result is an empty list, never null.
			if (this.currentEditor == null)
			{
				return new System.Collections.Generic.List<NodeMenuItem>();
			}

			return this.currentEditor.GetMenuItemsFromNode();
		}
	}
}
