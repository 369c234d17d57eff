namespace Talmerex.VisualGuard.Security.WinForm
{
    internal partial class ucMFAAuthentication
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel pnlOTP;
        private System.Windows.Forms.Label lblOTPTimeout;
        private System.Windows.Forms.Button btnCancelOTP;
        private MFA.VGPasswordTextBox txtSecureCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSendOTP;
        private System.Windows.Forms.Panel pnlLink;
        private System.Windows.Forms.Label lblLinkTimout;
        private System.Windows.Forms.Button btnCancelLink;
        private System.Windows.Forms.Button btnSendLink;
        private System.Windows.Forms.Panel pnl;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboOptions;
        private System.Windows.Forms.Panel panel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMFAAuthentication));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlLink = new System.Windows.Forms.Panel();
            this.lblLinkTimout = new System.Windows.Forms.Label();
            this.btnCancelLink = new System.Windows.Forms.Button();
            this.btnSendLink = new System.Windows.Forms.Button();
            this.pnlOTP = new System.Windows.Forms.Panel();
            this.lblOTPTimeout = new System.Windows.Forms.Label();
            this.btnCancelOTP = new System.Windows.Forms.Button();
            this.txtSecureCode = new MFA.VGPasswordTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSendOTP = new System.Windows.Forms.Button();
            this.pnl = new System.Windows.Forms.Panel();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblOptions = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboOptions = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlLink.SuspendLayout();
            this.pnlOTP.SuspendLayout();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnl, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.pnlOTP);
            this.panel1.Controls.Add(this.pnlLink);
            this.panel1.Name = "panel1";
            // 
            // pnlLink
            // 
            resources.ApplyResources(this.pnlLink, "pnlLink");
            this.pnlLink.Controls.Add(this.lblLinkTimout);
            this.pnlLink.Controls.Add(this.btnCancelLink);
            this.pnlLink.Controls.Add(this.btnSendLink);
            this.pnlLink.Name = "pnlLink";
            // 
            // lblLinkTimout
            // 
            resources.ApplyResources(this.lblLinkTimout, "lblLinkTimout");
            this.lblLinkTimout.Name = "lblLinkTimout";
            // 
            // btnCancelLink
            // 
            resources.ApplyResources(this.btnCancelLink, "btnCancelLink");
            this.btnCancelLink.Name = "btnCancelLink";
            this.btnCancelLink.UseVisualStyleBackColor = true;
            this.btnCancelLink.Click += new System.EventHandler(this.btnCancelLink_Click);
            // 
            // btnSendLink
            // 
            resources.ApplyResources(this.btnSendLink, "btnSendLink");
            this.btnSendLink.Name = "btnSendLink";
            this.btnSendLink.UseVisualStyleBackColor = true;
            this.btnSendLink.Click += new System.EventHandler(this.btnSendLink_Click);
            // 
            // pnlOTP
            // 
            resources.ApplyResources(this.pnlOTP, "pnlOTP");
            this.pnlOTP.Controls.Add(this.lblOTPTimeout);
            this.pnlOTP.Controls.Add(this.btnCancelOTP);
            this.pnlOTP.Controls.Add(this.txtSecureCode);
            this.pnlOTP.Controls.Add(this.label2);
            this.pnlOTP.Controls.Add(this.btnSendOTP);
            this.pnlOTP.Name = "pnlOTP";
            // 
            // lblOTPTimeout
            // 
            resources.ApplyResources(this.lblOTPTimeout, "lblOTPTimeout");
            this.lblOTPTimeout.Name = "lblOTPTimeout";
            // 
            // btnCancelOTP
            // 
            resources.ApplyResources(this.btnCancelOTP, "btnCancelOTP");
            this.btnCancelOTP.Name = "btnCancelOTP";
            this.btnCancelOTP.UseVisualStyleBackColor = true;
            this.btnCancelOTP.Click += new System.EventHandler(this.btnCancelOTP_Click);
            // 
            // txtSecureCode
            // 
            resources.ApplyResources(this.txtSecureCode, "txtSecureCode");
            this.txtSecureCode.Name = "txtSecureCode";
            this.txtSecureCode.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Name = "label2";
            // 
            // btnSendOTP
            // 
            resources.ApplyResources(this.btnSendOTP, "btnSendOTP");
            this.btnSendOTP.Name = "btnSendOTP";
            this.btnSendOTP.UseVisualStyleBackColor = true;
            this.btnSendOTP.Click += new System.EventHandler(this.btnOTP_Click);
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.txtUsername);
            this.pnl.Controls.Add(this.lblOptions);
            this.pnl.Controls.Add(this.label1);
            this.pnl.Controls.Add(this.cboOptions);
            resources.ApplyResources(this.pnl, "pnl");
            this.pnl.Name = "pnl";
            // 
            // txtUsername
            // 
            resources.ApplyResources(this.txtUsername, "txtUsername");
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.TextChanged += new System.EventHandler(this.txtUsername_TextChanged);
            // 
            // lblOptions
            // 
            resources.ApplyResources(this.lblOptions, "lblOptions");
            this.lblOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblOptions.Name = "lblOptions";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Name = "label1";
            // 
            // cboOptions
            // 
            resources.ApplyResources(this.cboOptions, "cboOptions");
            this.cboOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOptions.FormattingEnabled = true;
            this.cboOptions.Name = "cboOptions";
            this.cboOptions.SelectedValueChanged += new System.EventHandler(this.cboOptions_SelectedValueChanged);
            // 
            // ucMFAAuthentication
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucMFAAuthentication";
            this.Load += new System.EventHandler(this.ucMFAAuthentication_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlLink.ResumeLayout(false);
            this.pnlLink.PerformLayout();
            this.pnlOTP.ResumeLayout(false);
            this.pnlOTP.PerformLayout();
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
