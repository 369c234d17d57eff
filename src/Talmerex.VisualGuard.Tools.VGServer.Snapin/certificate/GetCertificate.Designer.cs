namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.certificate
{
    partial class GetCertificate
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
            this._storeName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this._certificateList = new System.Windows.Forms.ListView();
            this.columnIssuedTO = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnExpiration = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnFriendlyName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnSerialNumber = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnSubject = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this._createCertificate = new System.Windows.Forms.Button();
            this._errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _storeName
            // 
            this._storeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._storeName.FormattingEnabled = true;
            this._storeName.Location = new System.Drawing.Point(73, 9);
            this._storeName.Name = "_storeName";
            this._storeName.Size = new System.Drawing.Size(121, 21);
            this._storeName.TabIndex = 0;
            this._storeName.SelectedIndexChanged += new System.EventHandler(this._refresh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Store name:";
            // 
            // _certificateList
            // 
            this._certificateList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._certificateList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnIssuedTO,
            this.columnExpiration,
            this.columnFriendlyName,
            this.columnSerialNumber,
            this.columnSubject});
            this._certificateList.FullRowSelect = true;
            this._certificateList.Location = new System.Drawing.Point(3, 36);
            this._certificateList.MultiSelect = false;
            this._certificateList.Name = "_certificateList";
            this._certificateList.Size = new System.Drawing.Size(844, 282);
            this._certificateList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this._certificateList.TabIndex = 5;
            this._certificateList.UseCompatibleStateImageBehavior = false;
            this._certificateList.View = System.Windows.Forms.View.Details;
            // 
            // columnIssuedTO
            // 
            this.columnIssuedTO.Text = "Issued To";
            this.columnIssuedTO.Width = 125;
            // 
            // columnExpiration
            // 
            this.columnExpiration.Text = "Expiration Date";
            this.columnExpiration.Width = 111;
            // 
            // columnFriendlyName
            // 
            this.columnFriendlyName.Text = "Friendly Name";
            this.columnFriendlyName.Width = 189;
            // 
            // columnSerialNumber
            // 
            this.columnSerialNumber.Text = "Serial Number";
            this.columnSerialNumber.Width = 91;
            // 
            // columnSubject
            // 
            this.columnSubject.Text = "Subject";
            this.columnSubject.Width = 120;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(146, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Store location : local machine";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(668, 329);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(182, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "You need certificate with private key.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Talmerex.VisualGuard.Tools.VGServer.Snapin.img._204_warning;
            this.pictureBox1.Location = new System.Drawing.Point(646, 327);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // _createCertificate
            // 
            this._createCertificate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._createCertificate.Image = global::Talmerex.VisualGuard.Tools.VGServer.Snapin.img._200_add;
            this._createCertificate.Location = new System.Drawing.Point(3, 324);
            this._createCertificate.Name = "_createCertificate";
            this._createCertificate.Size = new System.Drawing.Size(184, 23);
            this._createCertificate.TabIndex = 6;
            this._createCertificate.Text = "Create certificate for testing";
            this._createCertificate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._createCertificate.UseVisualStyleBackColor = true;
            this._createCertificate.Click += new System.EventHandler(this._createCertificate_Click);
            // 
            // _errorProvider
            // 
            this._errorProvider.ContainerControl = this;
            // 
            // GetCertificate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._createCertificate);
            this.Controls.Add(this._certificateList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._storeName);
            this.Name = "GetCertificate";
            this.Size = new System.Drawing.Size(850, 350);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox _storeName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView _certificateList;
        private System.Windows.Forms.ColumnHeader columnIssuedTO;
        private System.Windows.Forms.ColumnHeader columnSerialNumber;
        private System.Windows.Forms.ColumnHeader columnExpiration;
        private System.Windows.Forms.ColumnHeader columnFriendlyName;
        private System.Windows.Forms.ErrorProvider _errorProvider;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button _createCertificate;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColumnHeader columnSubject;
    }
}
