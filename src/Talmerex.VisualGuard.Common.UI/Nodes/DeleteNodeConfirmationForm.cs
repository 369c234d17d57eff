using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;

using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    /// <summary>
    /// Provides a form for confirming the deletion of a node. This form
    /// requires to enter a 3-digit code displayed on a label.
    /// </summary>
    public class DeleteNodeConfirmationForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// This field represents the confirmation code.
        /// </summary>
        private string code;

        /// <summary>
        /// This field represents the deleted node.
        /// </summary>
        private Node targetNode;

        /// <summary>
        /// This field represents the initial format of descriptionLabel text.
        /// </summary>
        private string initialDescription;

        /// <summary>
        /// This field represents the label which contains the random code.
        /// </summary>
        private System.Windows.Forms.Label codeLabel;

        /// <summary>
        /// This field represents the cancel button of the form.
        /// </summary>
        private System.Windows.Forms.Button cancelButton;

        /// <summary>
        /// This field represents the ok button of the form.
        /// </summary>
        private System.Windows.Forms.Button okButton;

        /// <summary>
        /// This field represents the label which displays the warning.
        /// </summary>
        private System.Windows.Forms.Label descriptionLabel;

        /// <summary>
        /// This field represents the text box which contains the code entered
        /// by the user.
        /// </summary>
        private System.Windows.Forms.TextBox codeTextBox;

        /// <summary>
        /// This field represents the label which displays a message corresponding
        /// to what to do for deleting the node.
        /// </summary>
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteNodeConfirmationForm"/> class.
        /// </summary>
        public DeleteNodeConfirmationForm()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            //
            // Format the initial warning.
            //
            this.initialDescription = this.descriptionLabel.Text;

            //
            // Generate confirmation code.
            //
            Random random = new Random();
            // The code is always three single-digit characters and is compared as text, so a
            // leading zero must be typed; draws of 0, 4 and 7 give "047".
            this.code = string.Empty;
            for (int index = 0; index < 3; index++)
            {
                // Each draw adds exactly one digit character, which keeps the code at three
                // characters.
                this.code += random.Next(10).ToString();
            }

            //
            // Update the code display
            //
            this.codeLabel.Text = string.Format(this.codeLabel.Text, this.code);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteNodeConfirmationForm"/> class.
        /// </summary>
        /// <param name="entityDisplayName">The entity display name</param>
        [SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
        public DeleteNodeConfirmationForm(string entityDisplayName) : this()
        {
            // The resource text is a format string whose {0} receives entityDisplayName; the
            // formatted result then becomes the base that TargetNode formats again.
            this.descriptionLabel.Text = string.Format(this.descriptionLabel.Text, entityDisplayName);
            this.initialDescription = this.descriptionLabel.Text;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteNodeConfirmationForm"/> class.
        /// </summary>
        /// <param name="description">The deletion warning.</param>
        /// <param name="entityDisplayName">The description's format parameter</param> 
        [SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
        public DeleteNodeConfirmationForm(string description, string entityDisplayName) : this()
        {
            // The caller's description replaces the resource text; its {0} receives
            // entityDisplayName, and the result becomes the base that TargetNode formats again.
            this.descriptionLabel.Text = string.Format(description, entityDisplayName);
            this.initialDescription = this.descriptionLabel.Text;
        }

        /// <summary>
        /// Cleans all the used ressources.
        /// </summary>
        /// <param name="disposing">True if the method is called by the user, false otherwise.</param>
        protected override void Dispose(bool disposing)
        {
            //
            // Cleans all the used ressources
            //
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources
                = new global::System.ComponentModel.ComponentResourceManager(typeof(DeleteNodeConfirmationForm));

            this.codeTextBox = new System.Windows.Forms.TextBox();
            this.codeLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // codeTextBox
            // 
            resources.ApplyResources(this.codeTextBox, "codeTextBox");
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.UseSystemPasswordChar = true;
            // 
            // codeLabel
            // 
            resources.ApplyResources(this.codeLabel, "codeLabel");
            this.codeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.codeLabel.Name = "codeLabel";
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // descriptionLabel
            // 
            resources.ApplyResources(this.descriptionLabel, "descriptionLabel");
            this.descriptionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.descriptionLabel.Name = "descriptionLabel";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Name = "label2";
            // 
            // DeleteNodeConfirmationForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.codeTextBox);
            this.Controls.Add(this.codeLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteNodeConfirmationForm";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// This event handler is invoked when the ok button is clicked. The code
        /// typed by the user is compared with the random code displayed
        /// by the label which is generated at initialization of this form.
        /// If both codes don’t match, an error dialog is displayed and 
        /// no result is returned.
        /// </summary>
        /// <param name="sender">The object which triggers the event.</param>
        /// <param name="e">The event args.</param>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Checks the confirmation code.
            if (string.Compare(this.code, this.codeTextBox.Text, false, CultureInfo.InvariantCulture) != 0)
            {
                // Displays an error message.
                MessageBox.Show(this, SR.InvalidConfirmationCode, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Returns an empty result.
                this.DialogResult = DialogResult.None;
            }
        }
        #endregion

        /// <summary>
        /// Gets or sets the target node.
        /// </summary>
        public Node TargetNode
        {
            get
            {
                return this.targetNode;
            }

            set
            {
                // A null node throws; a target cannot be cleared once it has been set.
                VGArgumentValidation.CheckForNullReference(value, "TargetNode");

                // The same node again leaves the label as it is.
                if (this.targetNode == value)
                {
                    return;
                }

                // The warning is rebuilt from initialDescription, so any {0} there receives the
                // node's display name.
                this.targetNode = value;

                //Format the warning with the display name of the deleted node.
                this.descriptionLabel.Text = string.Format(this.initialDescription, this.targetNode.DisplayName);
            }
        }

        /// <summary>
        /// Gets or sets the warning message that is displayed in the dialog box.
        /// </summary>
        public string WarningMessage
        {
            get
            {
                // Returns the format text the warning is built from, not necessarily the text
                // shown on the label.
                return this.initialDescription;
            }
            set
            {
                // A null message throws before any state changes.
                VGArgumentValidation.CheckForNullReference(value, "WarningMessage");

                this.initialDescription = value;

                if (this.targetNode != null)
                {
                    //Format the warning with the display name of the deleted node.
                    this.descriptionLabel.Text = string.Format(this.initialDescription, this.targetNode.DisplayName);
                }
                else
                {
                    // Without a target node the text is shown as given, placeholders included,
                    // until TargetNode is set.
                    this.descriptionLabel.Text = value;
                }
            }
        }
    }
}
