namespace Talmerex.VisualGuard.VGAzureWebAppSetup.Controls
{
    partial class ucPublishProfile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCreatePublish = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lnkAppUrl = new System.Windows.Forms.LinkLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDestinationAppUrl = new System.Windows.Forms.Label();
            this.chkDeleteExistingSite = new System.Windows.Forms.CheckBox();
            this.btnBrowsePublishProfile = new System.Windows.Forms.Button();
            this.txtPublishProfile = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPublishStatus = new System.Windows.Forms.Label();
            this.pBarPublish = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.grpCreatePublish.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCreatePublish
            // 
            this.grpCreatePublish.BackColor = System.Drawing.Color.White;
            this.grpCreatePublish.Controls.Add(this.label3);
            this.grpCreatePublish.Controls.Add(this.panel1);
            this.grpCreatePublish.Controls.Add(this.chkDeleteExistingSite);
            this.grpCreatePublish.Controls.Add(this.btnBrowsePublishProfile);
            this.grpCreatePublish.Controls.Add(this.txtPublishProfile);
            this.grpCreatePublish.Controls.Add(this.label1);
            this.grpCreatePublish.Controls.Add(this.lblPublishStatus);
            this.grpCreatePublish.Controls.Add(this.pBarPublish);
            this.grpCreatePublish.Controls.Add(this.label2);
            this.grpCreatePublish.Location = new System.Drawing.Point(3, 2);
            this.grpCreatePublish.Name = "grpCreatePublish";
            this.grpCreatePublish.Size = new System.Drawing.Size(474, 236);
            this.grpCreatePublish.TabIndex = 3;
            this.grpCreatePublish.TabStop = false;
            this.grpCreatePublish.Text = "Publish";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(446, 39);
            this.label3.TabIndex = 52;
            this.label3.Text = "Note: A publish settings file is an XML file which contains information about your subscription. \r\nYou can download it from Azure Portal > App Services > Web App > Overview > \r\nGet publish profile.";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new System.Drawing.Point(15, 193);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(426, 37);
            this.panel1.TabIndex = 51;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.lnkAppUrl);
            this.panel2.Location = new System.Drawing.Point(191, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 29);
            this.panel2.TabIndex = 54;
            // 
            // lnkAppUrl
            // 
            this.lnkAppUrl.AutoSize = true;
            this.lnkAppUrl.Location = new System.Drawing.Point(3, 7);
            this.lnkAppUrl.Name = "lnkAppUrl";
            this.lnkAppUrl.Size = new System.Drawing.Size(0, 13);
            this.lnkAppUrl.TabIndex = 54;
            this.lnkAppUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAppUrl_LinkClicked);
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.lblDestinationAppUrl);
            this.panel3.Location = new System.Drawing.Point(3, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(183, 29);
            this.panel3.TabIndex = 53;
            // 
            // lblDestinationAppUrl
            // 
            this.lblDestinationAppUrl.AutoSize = true;
            this.lblDestinationAppUrl.Location = new System.Drawing.Point(3, 7);
            this.lblDestinationAppUrl.Name = "lblDestinationAppUrl";
            this.lblDestinationAppUrl.Size = new System.Drawing.Size(0, 13);
            this.lblDestinationAppUrl.TabIndex = 54;
            // 
            // chkDeleteExistingSite
            // 
            this.chkDeleteExistingSite.AutoSize = true;
            this.chkDeleteExistingSite.Checked = true;
            this.chkDeleteExistingSite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeleteExistingSite.Location = new System.Drawing.Point(15, 117);
            this.chkDeleteExistingSite.Name = "chkDeleteExistingSite";
            this.chkDeleteExistingSite.Size = new System.Drawing.Size(141, 17);
            this.chkDeleteExistingSite.TabIndex = 48;
            this.chkDeleteExistingSite.Text = "Delete Existing Site Files";
            this.chkDeleteExistingSite.UseVisualStyleBackColor = true;
            // 
            // btnBrowsePublishProfile
            // 
            this.btnBrowsePublishProfile.Location = new System.Drawing.Point(393, 42);
            this.btnBrowsePublishProfile.Name = "btnBrowsePublishProfile";
            this.btnBrowsePublishProfile.Size = new System.Drawing.Size(75, 23);
            this.btnBrowsePublishProfile.TabIndex = 1;
            this.btnBrowsePublishProfile.Text = "&Browse";
            this.btnBrowsePublishProfile.UseVisualStyleBackColor = true;
            this.btnBrowsePublishProfile.Click += new System.EventHandler(this.btnBrowsePublishProfile_Click);
            // 
            // txtPublishProfile
            // 
            this.txtPublishProfile.Enabled = false;
            this.txtPublishProfile.Location = new System.Drawing.Point(15, 45);
            this.txtPublishProfile.Name = "txtPublishProfile";
            this.txtPublishProfile.Size = new System.Drawing.Size(372, 20);
            this.txtPublishProfile.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Publish Profile:";
            // 
            // lblPublishStatus
            // 
            this.lblPublishStatus.AutoSize = true;
            this.lblPublishStatus.Location = new System.Drawing.Point(12, 151);
            this.lblPublishStatus.Name = "lblPublishStatus";
            this.lblPublishStatus.Size = new System.Drawing.Size(0, 13);
            this.lblPublishStatus.TabIndex = 43;
            // 
            // pBarPublish
            // 
            this.pBarPublish.Location = new System.Drawing.Point(15, 157);
            this.pBarPublish.Name = "pBarPublish";
            this.pBarPublish.Size = new System.Drawing.Size(453, 23);
            this.pBarPublish.TabIndex = 39;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Publish:";
            // 
            // ucPublishProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpCreatePublish);
            this.Name = "ucPublishProfile";
            this.Size = new System.Drawing.Size(480, 240);
            this.grpCreatePublish.ResumeLayout(false);
            this.grpCreatePublish.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCreatePublish;
        private System.Windows.Forms.Label lblPublishStatus;
        private System.Windows.Forms.ProgressBar pBarPublish;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPublishProfile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBrowsePublishProfile;
        private System.Windows.Forms.CheckBox chkDeleteExistingSite;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblDestinationAppUrl;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel lnkAppUrl;
        private System.Windows.Forms.Label label3;
    }
}
