namespace Talmerex.VisualGuard.Security.WinForm.MFA
{
    partial class VGSecureCodeForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VGSecureCodeForm));
            this.lblOTPTimeout = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pHeader = new System.Windows.Forms.Panel();
            this.lHeader = new System.Windows.Forms.Label();
            this.lText = new System.Windows.Forms.Label();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picMSTOTP = new System.Windows.Forms.PictureBox();
            this.picSMS = new System.Windows.Forms.PictureBox();
            this.picEmail = new System.Windows.Forms.PictureBox();
            this.picTimeout = new System.Windows.Forms.PictureBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.txtSecureCode = new Talmerex.VisualGuard.Security.WinForm.MFA.VGPasswordTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.pHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMSTOTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOTPTimeout
            // 
            resources.ApplyResources(this.lblOTPTimeout, "lblOTPTimeout");
            this.lblOTPTimeout.Name = "lblOTPTimeout";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Name = "label2";
            // 
            // btnLogin
            // 
            resources.ApplyResources(this.btnLogin, "btnLogin");
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pHeader, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlButtons, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // pHeader
            // 
            this.pHeader.BackColor = System.Drawing.SystemColors.Window;
            this.pHeader.Controls.Add(this.lHeader);
            this.pHeader.Controls.Add(this.lText);
            this.pHeader.Controls.Add(this.pbImage);
            resources.ApplyResources(this.pHeader, "pHeader");
            this.pHeader.Name = "pHeader";
            // 
            // lHeader
            // 
            resources.ApplyResources(this.lHeader, "lHeader");
            this.lHeader.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lHeader.Name = "lHeader";
            // 
            // lText
            // 
            resources.ApplyResources(this.lText, "lText");
            this.lText.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lText.Name = "lText";
            // 
            // pbImage
            // 
            resources.ApplyResources(this.pbImage, "pbImage");
            this.pbImage.Name = "pbImage";
            this.pbImage.TabStop = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnLogin);
            this.pnlButtons.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.picMSTOTP);
            this.panel1.Controls.Add(this.picSMS);
            this.panel1.Controls.Add(this.picEmail);
            this.panel1.Controls.Add(this.picTimeout);
            this.panel1.Controls.Add(this.lblInfo);
            this.panel1.Controls.Add(this.txtSecureCode);
            this.panel1.Controls.Add(this.lblOTPTimeout);
            this.panel1.Controls.Add(this.label2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // picMSTOTP
            // 
            this.picMSTOTP.Image = global::Talmerex.VisualGuard.Security.WinForm.Resources.totp_24;
            resources.ApplyResources(this.picMSTOTP, "picMSTOTP");
            this.picMSTOTP.Name = "picMSTOTP";
            this.picMSTOTP.TabStop = false;
            // 
            // picSMS
            // 
            this.picSMS.Image = global::Talmerex.VisualGuard.Security.WinForm.Resources._081_message;
            resources.ApplyResources(this.picSMS, "picSMS");
            this.picSMS.Name = "picSMS";
            this.picSMS.TabStop = false;
            // 
            // picEmail
            // 
            this.picEmail.Image = global::Talmerex.VisualGuard.Security.WinForm.Resources._018_email_unread;
            resources.ApplyResources(this.picEmail, "picEmail");
            this.picEmail.Name = "picEmail";
            this.picEmail.TabStop = false;
            // 
            // picTimeout
            // 
            resources.ApplyResources(this.picTimeout, "picTimeout");
            this.picTimeout.Name = "picTimeout";
            this.picTimeout.TabStop = false;
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            // 
            // txtSecureCode
            // 
            resources.ApplyResources(this.txtSecureCode, "txtSecureCode");
            this.txtSecureCode.Name = "txtSecureCode";
            this.txtSecureCode.UseSystemPasswordChar = true;
            this.txtSecureCode.TextChanged += new System.EventHandler(this.txtSecureCode_TextChanged);
            this.txtSecureCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSecureCode_KeyPress);
            // 
            // VGSecureCodeForm
            // 
            this.AcceptButton = this.btnLogin;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VGSecureCodeForm";
            this.ShowIcon = false;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pHeader.ResumeLayout(false);
            this.pHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMSTOTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeout)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lblOTPTimeout;
        private VGPasswordTextBox txtSecureCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pHeader;
        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.Label lText;
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.PictureBox picEmail;
        private System.Windows.Forms.PictureBox picTimeout;
        private System.Windows.Forms.PictureBox picSMS;
        private System.Windows.Forms.PictureBox picMSTOTP;
    }
}
