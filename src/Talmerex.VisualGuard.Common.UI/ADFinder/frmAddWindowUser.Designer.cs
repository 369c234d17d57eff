namespace Talmerex.VisualGuard.Common.UI.ADFinder
{
    partial class frmAddWindowUser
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
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddWindowUser));
            this.btnAdvanced = new System.Windows.Forms.Button();
            this.btnLocations = new System.Windows.Forms.Button();
            this.btnObjectTypes = new System.Windows.Forms.Button();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.txtObjectType = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCheckNames = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.imglst = new System.Windows.Forms.ImageList(this.components);
            this.txtSearchObjectNames = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnAdvanced
            // 
            resources.ApplyResources(this.btnAdvanced, "btnAdvanced");
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.UseVisualStyleBackColor = true;
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // btnLocations
            // 
            resources.ApplyResources(this.btnLocations, "btnLocations");
            this.btnLocations.Name = "btnLocations";
            this.btnLocations.UseVisualStyleBackColor = true;
            this.btnLocations.Click += new System.EventHandler(this.btnLocations_Click);
            // 
            // btnObjectTypes
            // 
            resources.ApplyResources(this.btnObjectTypes, "btnObjectTypes");
            this.btnObjectTypes.Name = "btnObjectTypes";
            this.btnObjectTypes.UseVisualStyleBackColor = true;
            this.btnObjectTypes.Click += new System.EventHandler(this.btnObjectTypes_Click);
            // 
            // txtLocation
            // 
            resources.ApplyResources(this.txtLocation, "txtLocation");
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.ReadOnly = true;
            // 
            // txtObjectType
            // 
            resources.ApplyResources(this.txtObjectType, "txtObjectType");
            this.txtObjectType.Name = "txtObjectType";
            this.txtObjectType.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnCheckNames
            // 
            resources.ApplyResources(this.btnCheckNames, "btnCheckNames");
            this.btnCheckNames.Name = "btnCheckNames";
            this.btnCheckNames.UseVisualStyleBackColor = true;
            this.btnCheckNames.Click += new System.EventHandler(this.btnCheckNames_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // imglst
            // 
            this.imglst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglst.ImageStream")));
            this.imglst.TransparentColor = System.Drawing.Color.Transparent;
            this.imglst.Images.SetKeyName(0, "Network");
            this.imglst.Images.SetKeyName(1, "local");
            this.imglst.Images.SetKeyName(2, "Directory_icon.png");
            this.imglst.Images.SetKeyName(3, "OU");
            this.imglst.Images.SetKeyName(4, "groups");
            this.imglst.Images.SetKeyName(5, "computer");
            this.imglst.Images.SetKeyName(6, "ServiceAccounts");
            this.imglst.Images.SetKeyName(7, "users");
            this.imglst.Images.SetKeyName(8, "WindowsAccount");
            this.imglst.Images.SetKeyName(9, "GroupsNode");
            this.imglst.Images.SetKeyName(10, "MSEntraIcon.png");
            // 
            // txtSearchObjectNames
            // 
            resources.ApplyResources(this.txtSearchObjectNames, "txtSearchObjectNames");
            this.txtSearchObjectNames.Name = "txtSearchObjectNames";
            this.txtSearchObjectNames.TextChanged += new System.EventHandler(this.txtSearchObjectNames_TextChanged);
            this.txtSearchObjectNames.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchObjectNames_KeyDown);
            this.txtSearchObjectNames.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchObjectNames_KeyPress);
            this.txtSearchObjectNames.Leave += new System.EventHandler(this.txtSearchObjectNames_Leave);
            // 
            // frmAddWindowUser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAdvanced);
            this.Controls.Add(this.btnLocations);
            this.Controls.Add(this.btnObjectTypes);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.txtObjectType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSearchObjectNames);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCheckNames);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddWindowUser";
            this.ShowIcon = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button btnAdvanced;
        private System.Windows.Forms.Button btnLocations;
        private System.Windows.Forms.Button btnObjectTypes;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.TextBox txtObjectType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCheckNames;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ImageList imglst;
        private System.Windows.Forms.TextBox txtSearchObjectNames;  
    }
}
