using VGWebSetupAction;
namespace Talmerex.VisualGuard.VGAzureWebAppSetup
{
    partial class frmMain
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbHeaderImage = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl4_Publish = new System.Windows.Forms.Panel();
            this.lbl4_Publish = new System.Windows.Forms.Label();
            this.pnl3_CreatePackage = new System.Windows.Forms.Panel();
            this.lbl3_CreatePackage = new System.Windows.Forms.Label();
            this.pnl2_RepositoryInformation = new System.Windows.Forms.Panel();
            this.lbl2_RepositoryInformation = new System.Windows.Forms.Label();
            this.pnl1_Welcome = new System.Windows.Forms.Panel();
            this.lbl1_Welcome = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlFooterButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPublish = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.niceLine1 = new NiceLine();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeaderImage)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnl4_Publish.SuspendLayout();
            this.pnl3_CreatePackage.SuspendLayout();
            this.pnl2_RepositoryInformation.SuspendLayout();
            this.pnl1_Welcome.SuspendLayout();
            this.pnlFooterButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbHeaderImage
            // 
            this.pbHeaderImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbHeaderImage.Image = global::Talmerex.VisualGuard.VGAzureWebAppSetup.VGAzureResource.vgbanner;
            this.pbHeaderImage.Location = new System.Drawing.Point(0, 0);
            this.pbHeaderImage.MaximumSize = new System.Drawing.Size(500, 70);
            this.pbHeaderImage.Name = "pbHeaderImage";
            this.pbHeaderImage.Size = new System.Drawing.Size(484, 70);
            this.pbHeaderImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHeaderImage.TabIndex = 1;
            this.pbHeaderImage.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnl4_Publish);
            this.panel1.Controls.Add(this.pnl3_CreatePackage);
            this.panel1.Controls.Add(this.pnl2_RepositoryInformation);
            this.panel1.Location = new System.Drawing.Point(0, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(484, 25);
            this.panel1.TabIndex = 7;
            // 
            // pnl4_Publish
            // 
            this.pnl4_Publish.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl4_Publish.Controls.Add(this.lbl4_Publish);
            this.pnl4_Publish.Location = new System.Drawing.Point(362, 0);
            this.pnl4_Publish.Name = "pnl4_Publish";
            this.pnl4_Publish.Size = new System.Drawing.Size(121, 25);
            this.pnl4_Publish.TabIndex = 14;
            // 
            // lbl4_Publish
            // 
            this.lbl4_Publish.AutoSize = true;
            this.lbl4_Publish.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4_Publish.Location = new System.Drawing.Point(40, 5);
            this.lbl4_Publish.Name = "lbl4_Publish";
            this.lbl4_Publish.Size = new System.Drawing.Size(41, 13);
            this.lbl4_Publish.TabIndex = 15;
            this.lbl4_Publish.Text = "Publish";
            // 
            // pnl3_CreatePackage
            // 
            this.pnl3_CreatePackage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl3_CreatePackage.Controls.Add(this.lbl3_CreatePackage);
            this.pnl3_CreatePackage.Location = new System.Drawing.Point(240, 0);
            this.pnl3_CreatePackage.Name = "pnl3_CreatePackage";
            this.pnl3_CreatePackage.Size = new System.Drawing.Size(123, 25);
            this.pnl3_CreatePackage.TabIndex = 13;
            // 
            // lbl3_CreatePackage
            // 
            this.lbl3_CreatePackage.AutoSize = true;
            this.lbl3_CreatePackage.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3_CreatePackage.Location = new System.Drawing.Point(18, 5);
            this.lbl3_CreatePackage.Name = "lbl3_CreatePackage";
            this.lbl3_CreatePackage.Size = new System.Drawing.Size(82, 13);
            this.lbl3_CreatePackage.TabIndex = 14;
            this.lbl3_CreatePackage.Text = "Create Package";
            // 
            // pnl2_RepositoryInformation
            // 
            this.pnl2_RepositoryInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl2_RepositoryInformation.Controls.Add(this.lbl2_RepositoryInformation);
            this.pnl2_RepositoryInformation.Location = new System.Drawing.Point(120, 0);
            this.pnl2_RepositoryInformation.Name = "pnl2_RepositoryInformation";
            this.pnl2_RepositoryInformation.Size = new System.Drawing.Size(121, 25);
            this.pnl2_RepositoryInformation.TabIndex = 10;
            // 
            // lbl2_RepositoryInformation
            // 
            this.lbl2_RepositoryInformation.AutoSize = true;
            this.lbl2_RepositoryInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2_RepositoryInformation.Location = new System.Drawing.Point(4, 5);
            this.lbl2_RepositoryInformation.Name = "lbl2_RepositoryInformation";
            this.lbl2_RepositoryInformation.Size = new System.Drawing.Size(111, 13);
            this.lbl2_RepositoryInformation.TabIndex = 13;
            this.lbl2_RepositoryInformation.Text = "Repository Information";
            // 
            // pnl1_Welcome
            // 
            this.pnl1_Welcome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl1_Welcome.Controls.Add(this.lbl1_Welcome);
            this.pnl1_Welcome.Location = new System.Drawing.Point(0, 70);
            this.pnl1_Welcome.Name = "pnl1_Welcome";
            this.pnl1_Welcome.Size = new System.Drawing.Size(121, 25);
            this.pnl1_Welcome.TabIndex = 8;
            // 
            // lbl1_Welcome
            // 
            this.lbl1_Welcome.AutoSize = true;
            this.lbl1_Welcome.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1_Welcome.Location = new System.Drawing.Point(35, 5);
            this.lbl1_Welcome.Name = "lbl1_Welcome";
            this.lbl1_Welcome.Size = new System.Drawing.Size(49, 13);
            this.lbl1_Welcome.TabIndex = 11;
            this.lbl1_Welcome.Text = "Welcome";
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Location = new System.Drawing.Point(1, 97);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(483, 246);
            this.pnlMain.TabIndex = 9;
            // 
            // pnlFooterButtons
            // 
            this.pnlFooterButtons.Controls.Add(this.btnPublish);
            this.pnlFooterButtons.Controls.Add(this.btnNext);
            this.pnlFooterButtons.Controls.Add(this.btnBack);
            this.pnlFooterButtons.Controls.Add(this.btnClose);
            this.pnlFooterButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlFooterButtons.Location = new System.Drawing.Point(4, 349);
            this.pnlFooterButtons.Name = "pnlFooterButtons";
            this.pnlFooterButtons.Size = new System.Drawing.Size(480, 36);
            this.pnlFooterButtons.TabIndex = 10;
            // 
            // btnPublish
            // 
            this.btnPublish.Image = global::Talmerex.VisualGuard.VGAzureWebAppSetup.VGAzureResource.Tick_Mark;
            this.btnPublish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPublish.Location = new System.Drawing.Point(400, 5);
            this.btnPublish.Margin = new System.Windows.Forms.Padding(5);
            this.btnPublish.Name = "btnPublish";
            this.btnPublish.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.btnPublish.Size = new System.Drawing.Size(75, 25);
            this.btnPublish.TabIndex = 3;
            this.btnPublish.Text = "&Publish";
            this.btnPublish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPublish.UseVisualStyleBackColor = true;
            this.btnPublish.Click += new System.EventHandler(this.btnPublish_Click);
            // 
            // btnNext
            // 
            this.btnNext.Image = global::Talmerex.VisualGuard.VGAzureWebAppSetup.VGAzureResource.forward;
            this.btnNext.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNext.Location = new System.Drawing.Point(315, 5);
            this.btnNext.Margin = new System.Windows.Forms.Padding(5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnNext.Size = new System.Drawing.Size(75, 25);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "&Next";
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Image = global::Talmerex.VisualGuard.VGAzureWebAppSetup.VGAzureResource.back;
            this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack.Location = new System.Drawing.Point(230, 5);
            this.btnBack.Margin = new System.Windows.Forms.Padding(5);
            this.btnBack.Name = "btnBack";
            this.btnBack.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnBack.Size = new System.Drawing.Size(75, 25);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "&Back";
            this.btnBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::Talmerex.VisualGuard.VGAzureWebAppSetup.VGAzureResource.Close_Icon;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(145, 5);
            this.btnClose.Margin = new System.Windows.Forms.Padding(5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // niceLine1
            // 
            this.niceLine1.Location = new System.Drawing.Point(1, 340);
            this.niceLine1.Name = "niceLine1";
            this.niceLine1.Size = new System.Drawing.Size(483, 15);
            this.niceLine1.TabIndex = 2;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 386);
            this.Controls.Add(this.pnlFooterButtons);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnl1_Welcome);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.niceLine1);
            this.Controls.Add(this.pbHeaderImage);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 425);
            this.MinimumSize = new System.Drawing.Size(500, 425);
            this.Name = "frmMain";
            this.Text = "Visual Guard Setup for Azure Web App";
            ((System.ComponentModel.ISupportInitialize)(this.pbHeaderImage)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnl4_Publish.ResumeLayout(false);
            this.pnl4_Publish.PerformLayout();
            this.pnl3_CreatePackage.ResumeLayout(false);
            this.pnl3_CreatePackage.PerformLayout();
            this.pnl2_RepositoryInformation.ResumeLayout(false);
            this.pnl2_RepositoryInformation.PerformLayout();
            this.pnl1_Welcome.ResumeLayout(false);
            this.pnl1_Welcome.PerformLayout();
            this.pnlFooterButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pbHeaderImage;
        private NiceLine niceLine1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnl2_RepositoryInformation;
        private System.Windows.Forms.Panel pnl1_Welcome;
        private System.Windows.Forms.Panel pnl4_Publish;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lbl4_Publish;
        private System.Windows.Forms.Panel pnl3_CreatePackage;
        private System.Windows.Forms.Label lbl3_CreatePackage;
        private System.Windows.Forms.Label lbl2_RepositoryInformation;
        private System.Windows.Forms.Label lbl1_Welcome;
        private System.Windows.Forms.FlowLayoutPanel pnlFooterButtons;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPublish;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnNext;
    }
}
