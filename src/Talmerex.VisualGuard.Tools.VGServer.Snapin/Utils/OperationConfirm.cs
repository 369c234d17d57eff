/*
 * A modal dialog that makes the user retype a random three-digit code before its Confirm button
 * can be pressed. The constructor builds the controls and then writes the code into the _code
 * label. Each edit of the text box compares its trimmed text with that label, then sets or clears
 * an error icon and turns Confirm on or off. Confirm closes with DialogResult.OK and Cancel with
 * DialogResult.Cancel, so a caller reads the result of ShowDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils
{
    /// <summary>
    /// Class that reseprents a confirm formula for destrctive operations
    /// </summary>
    public class OperationConfirm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Build an new instance of the confirm form
        /// </summary>
        public OperationConfirm()
        {
            // InitializeComponent has to run first, because it creates the _code label that the
            // constructor writes to below.
            InitializeComponent();

            // Seeded from the clock, so each dialog normally shows a new code.
            var random = new Random();

            string confirmationCode = string.Empty;
            // Three characters, each a digit from 0 to 9. For example draws 3, 0 and 7 give
            // "307".
            for (int i = 0; i < 3; i++)
            {
                // Appending the int adds its single decimal digit, so a code such as "052" can
                // start with zero.
                confirmationCode += random.Next(10);
            }

            // The user must type this code back to enable Confirm.
            _code.Text = confirmationCode;

            
        }

        private Button _confirm;
        private Button _cancel;
        private TextBox _imputCode;
        private Label label2;
        private Label label4;
        private ErrorProvider _errorProvider;

        private void _imputCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        private void _imputCode_Validated(object sender, EventArgs e)
        {
        }

        private void _imputCode_TextChanged(object sender, EventArgs e)
        {
            // Both sides are trimmed, so surrounding spaces are ignored. Only an exact match
            // enables Confirm, which starts disabled.
            if (! _imputCode.Text.Trim().Equals(_code.Text.Trim()))
            {
                // While the texts differ, which includes an empty box, the icon beside the box
                // shows "Invalid code".
                _errorProvider.SetError(_imputCode, "Invalid code");
                _confirm.Enabled = false;
                return;
            }
            else
            {
                // An empty string clears the error icon.
                _errorProvider.SetError(_imputCode, "");
                _confirm.Enabled = true;
            }

            
        }

        /// <summary>
        ///         Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the ErrorProvider, so disposing it releases the provider too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label _code;
        private System.Windows.Forms.Label label1;

        #region Windows Form Designer generated code
        #endregion
        
        /// <summary>
        /// The _code label starts as "label3" and keeps that text until the constructor replaces
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationConfirm));
            this._imputCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this._errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this._code = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this._cancel = new System.Windows.Forms.Button();
            this._confirm = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _imputCode
            // 
            this._imputCode.Location = new System.Drawing.Point(116, 52);
            this._imputCode.Name = "_imputCode";
            this._imputCode.Size = new System.Drawing.Size(67, 20);
            this._imputCode.TabIndex = 2;
            this._imputCode.TextChanged += new System.EventHandler(this._imputCode_TextChanged);
            this._imputCode.Validated += new System.EventHandler(this._imputCode_Validated);
            this._imputCode.Validating += new System.ComponentModel.CancelEventHandler(this._imputCode_Validating);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(9, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(262, 28);
            this.label2.TabIndex = 4;
            this.label2.Text = "To confirm the action please enter the number below";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Confirmation code: ";
            // 
            // _errorProvider
            // 
            this._errorProvider.ContainerControl = this;
            // 
            // _code
            // 
            this._code.AutoSize = true;
            this._code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._code.Location = new System.Drawing.Point(116, 31);
            this._code.Name = "_code";
            this._code.Size = new System.Drawing.Size(41, 13);
            this._code.TabIndex = 7;
            this._code.Text = "label3";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(72, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Code: ";
            // 
            // _cancel
            // 
            this._cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancel.Image = global::Talmerex.VisualGuard.Tools.VGServer.Snapin.img.remove;
            this._cancel.Location = new System.Drawing.Point(12, 81);
            this._cancel.Name = "_cancel";
            this._cancel.Size = new System.Drawing.Size(75, 23);
            this._cancel.TabIndex = 1;
            this._cancel.Text = "Cancel";
            this._cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._cancel.UseVisualStyleBackColor = true;
            // 
            // _confirm
            // 
            this._confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._confirm.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._confirm.Enabled = false;
            this._confirm.Image = global::Talmerex.VisualGuard.Tools.VGServer.Snapin.img.accept;
            this._confirm.Location = new System.Drawing.Point(194, 81);
            this._confirm.Name = "_confirm";
            this._confirm.Size = new System.Drawing.Size(77, 23);
            this._confirm.TabIndex = 0;
            this._confirm.Text = "Confirm";
            this._confirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._confirm.UseVisualStyleBackColor = true;
            // 
            // OperationConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 116);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._code);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._imputCode);
            this.Controls.Add(this._cancel);
            this.Controls.Add(this._confirm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperationConfirm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Confirm Operation";
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
