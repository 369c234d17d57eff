namespace Talmerex.VisualGuard.Common.UI.ADFinder
{
    partial class frmAdvancedFind
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen,zum Löschen aufräumen
        /// </summary>
        /// <param name="disposing">True wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region von Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdvancedFind));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tbControlMain = new System.Windows.Forms.TabControl();
            this.tbCommonQueries = new System.Windows.Forms.TabPage();
            this.txtToSearch = new System.Windows.Forms.TextBox();
            this.cboSearchOption = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnLocations = new System.Windows.Forms.Button();
            this.btnObjectTypes = new System.Windows.Forms.Button();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.txtObjectType = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFindNow = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grdFindUsers = new DevExpress.XtraGrid.GridControl();
            this.grdviewFindUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolImg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolLoginName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolInFolder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbControlMain.SuspendLayout();
            this.tbCommonQueries.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFindUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewFindUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            //
            // panel1
            //
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.tbControlMain);
            this.panel1.Controls.Add(this.btnLocations);
            this.panel1.Controls.Add(this.btnObjectTypes);
            this.panel1.Controls.Add(this.txtLocation);
            this.panel1.Controls.Add(this.txtObjectType);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFindNow);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // btnCancel
            //
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnOk
            //
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // tbControlMain
            //
            resources.ApplyResources(this.tbControlMain, "tbControlMain");
            this.tbControlMain.Controls.Add(this.tbCommonQueries);
            this.tbControlMain.Name = "tbControlMain";
            this.tbControlMain.SelectedIndex = 0;
            //
            // tbCommonQueries
            //
            this.tbCommonQueries.Controls.Add(this.txtToSearch);
            this.tbCommonQueries.Controls.Add(this.cboSearchOption);
            this.tbCommonQueries.Controls.Add(this.label4);
            resources.ApplyResources(this.tbCommonQueries, "tbCommonQueries");
            this.tbCommonQueries.Name = "tbCommonQueries";
            this.tbCommonQueries.UseVisualStyleBackColor = true;
            //
            // txtToSearch
            //
            resources.ApplyResources(this.txtToSearch, "txtToSearch");
            this.txtToSearch.Name = "txtToSearch";
            //
            // cboSearchOption
            //
            this.cboSearchOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchOption.FormattingEnabled = true;
            resources.ApplyResources(this.cboSearchOption, "cboSearchOption");
            this.cboSearchOption.Name = "cboSearchOption";
            //
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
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
            // btnFindNow
            //
            resources.ApplyResources(this.btnFindNow, "btnFindNow");
            this.btnFindNow.Name = "btnFindNow";
            this.btnFindNow.UseVisualStyleBackColor = true;
            this.btnFindNow.Click += new System.EventHandler(this.btnFindNow_Click);
            //
            // panel2
            //
            this.panel2.Controls.Add(this.grdFindUsers);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            //
            // grdFindUsers
            //
            resources.ApplyResources(this.grdFindUsers, "grdFindUsers");
            gridLevelNode1.RelationName = "Level1";
            this.grdFindUsers.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdFindUsers.LookAndFeel.SkinName = "Office 2010 Blue";
            this.grdFindUsers.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdFindUsers.MainView = this.grdviewFindUsers;
            this.grdFindUsers.Name = "grdFindUsers";
            this.grdFindUsers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdFindUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdviewFindUsers,
            this.gridView1});
            //
            // grdviewFindUsers
            //
            this.grdviewFindUsers.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("grdviewFindUsers.Appearance.FocusedRow.BackColor")));
            this.grdviewFindUsers.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdviewFindUsers.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("grdviewFindUsers.Appearance.GroupRow.BackColor")));
            this.grdviewFindUsers.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdviewFindUsers.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("grdviewFindUsers.Appearance.HideSelectionRow.BackColor")));
            this.grdviewFindUsers.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdviewFindUsers.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("grdviewFindUsers.Appearance.OddRow.BackColor")));
            this.grdviewFindUsers.Appearance.OddRow.Options.UseBackColor = true;
            this.grdviewFindUsers.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("grdviewFindUsers.Appearance.SelectedRow.BackColor")));
            this.grdviewFindUsers.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdviewFindUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolImg,
            this.grdcolUserName,
            this.grdcolLoginName,
            this.grdcolEmail,
            this.grdcolDescription,
            this.grdcolInFolder});
            this.grdviewFindUsers.GridControl = this.grdFindUsers;
            this.grdviewFindUsers.Name = "grdviewFindUsers";
            this.grdviewFindUsers.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdviewFindUsers.OptionsBehavior.AutoSelectAllInEditor = false;
            this.grdviewFindUsers.OptionsBehavior.Editable = false;
            this.grdviewFindUsers.OptionsCustomization.AllowColumnMoving = false;
            this.grdviewFindUsers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdviewFindUsers.OptionsSelection.MultiSelect = true;
            this.grdviewFindUsers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grdviewFindUsers.OptionsView.EnableAppearanceEvenRow = true;
            this.grdviewFindUsers.OptionsView.ShowAutoFilterRow = true;
            this.grdviewFindUsers.OptionsView.ShowGroupPanel = false;
            this.grdviewFindUsers.PaintStyleName = "Skin";
            this.grdviewFindUsers.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdviewFindUsers_MouseMove);
            this.grdviewFindUsers.DoubleClick += new System.EventHandler(this.grdviewFindUsers_DoubleClick);
            //
            // grdcolImg
            //
            this.grdcolImg.AppearanceHeader.Options.UseTextOptions = true;
            this.grdcolImg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.grdcolImg, "grdcolImg");
            this.grdcolImg.FieldName = "Img";
            this.grdcolImg.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.grdcolImg.Name = "grdcolImg";
            this.grdcolImg.OptionsFilter.AllowAutoFilter = false;
            this.grdcolImg.OptionsFilter.AllowFilter = false;
            //
            // grdcolUserName
            //
            this.grdcolUserName.AppearanceCell.Options.UseTextOptions = true;
            this.grdcolUserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grdcolUserName.AppearanceHeader.Options.UseTextOptions = true;
            this.grdcolUserName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.grdcolUserName, "grdcolUserName");
            this.grdcolUserName.FieldName = "UserName";
            this.grdcolUserName.Name = "grdcolUserName";
            //
            // grdcolLoginName
            //
            resources.ApplyResources(this.grdcolLoginName, "grdcolLoginName");
            this.grdcolLoginName.FieldName = "LoginName";
            this.grdcolLoginName.Name = "grdcolLoginName";
            //
            // grdcolEmail
            //
            resources.ApplyResources(this.grdcolEmail, "grdcolEmail");
            this.grdcolEmail.FieldName = "EmailAddress";
            this.grdcolEmail.Name = "grdcolEmail";
            //
            // grdcolDescription
            //
            resources.ApplyResources(this.grdcolDescription, "grdcolDescription");
            this.grdcolDescription.FieldName = "Description";
            this.grdcolDescription.Name = "grdcolDescription";
            //
            // grdcolInFolder
            //
            resources.ApplyResources(this.grdcolInFolder, "grdcolInFolder");
            this.grdcolInFolder.FieldName = "InFolder";
            this.grdcolInFolder.Name = "grdcolInFolder";
            //
            // repositoryItemCheckEdit1
            //
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            //
            // gridView1
            //
            this.gridView1.GridControl = this.grdFindUsers;
            this.gridView1.Name = "gridView1";
            //
            // frmAdvancedFind
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimizeBox = false;
            this.Name = "frmAdvancedFind";
            this.ShowIcon = false;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tbControlMain.ResumeLayout(false);
            this.tbCommonQueries.ResumeLayout(false);
            this.tbCommonQueries.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFindUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewFindUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion von Windows Form-Designer generierter Code

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TabControl tbControlMain;
        private System.Windows.Forms.TabPage tbCommonQueries;
        private System.Windows.Forms.TextBox txtToSearch;
        private System.Windows.Forms.ComboBox cboSearchOption;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnLocations;
        private System.Windows.Forms.Button btnObjectTypes;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.TextBox txtObjectType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFindNow;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl grdFindUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView grdviewFindUsers;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolUserName;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolLoginName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolImg;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolEmail;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolDescription;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolInFolder;
    }
}
