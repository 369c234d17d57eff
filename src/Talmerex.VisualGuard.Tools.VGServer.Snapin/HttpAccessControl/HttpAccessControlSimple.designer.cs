namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.HttpAccessControl
{
	partial class HttpAccessControlSimple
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HttpAccessControlSimple));
			this.label1 = new System.Windows.Forms.Label();
			this._userName = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this._apply = new System.Windows.Forms.Button();
			this._genericAll = new System.Windows.Forms.CheckBox();
			this._genericExecute = new System.Windows.Forms.CheckBox();
			this._genericRead = new System.Windows.Forms.CheckBox();
			this._genericWrite = new System.Windows.Forms.CheckBox();
			this._url = new System.Windows.Forms.Label();
			this._cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "User:";
			// 
			// _userName
			// 
			this._userName.AutoSize = true;
			this._userName.Location = new System.Drawing.Point(50, 9);
			this._userName.Name = "_userName";
			this._userName.Size = new System.Drawing.Size(56, 13);
			this._userName.TabIndex = 1;
			this._userName.Text = "UserValue";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 37);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(23, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Url:";
			// 
			// _apply
			// 
			this._apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._apply.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._apply.Image = global::Talmerex.VisualGuard.Tools.VGServer.Snapin.img.accept;
			this._apply.Location = new System.Drawing.Point(158, 159);
			this._apply.Name = "_apply";
			this._apply.Size = new System.Drawing.Size(75, 23);
			this._apply.TabIndex = 4;
			this._apply.Text = "Apply";
			this._apply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this._apply.UseVisualStyleBackColor = true;
			// 
			// _genericAll
			// 
			this._genericAll.AutoSize = true;
			this._genericAll.Location = new System.Drawing.Point(15, 63);
			this._genericAll.Name = "_genericAll";
			this._genericAll.Size = new System.Drawing.Size(85, 17);
			this._genericAll.TabIndex = 5;
			this._genericAll.Text = "Generic ALL";
			this._genericAll.UseVisualStyleBackColor = true;
			this._genericAll.CheckedChanged += new System.EventHandler(this._generic_CheckedChanged);
			// 
			// _genericExecute
			// 
			this._genericExecute.AutoSize = true;
			this._genericExecute.Location = new System.Drawing.Point(15, 86);
			this._genericExecute.Name = "_genericExecute";
			this._genericExecute.Size = new System.Drawing.Size(105, 17);
			this._genericExecute.TabIndex = 6;
			this._genericExecute.Text = "Generic Execute";
			this._genericExecute.UseVisualStyleBackColor = true;
			this._genericExecute.CheckedChanged += new System.EventHandler(this._generic_CheckedChanged);
			// 
			// _genericRead
			// 
			this._genericRead.AutoSize = true;
			this._genericRead.Location = new System.Drawing.Point(15, 109);
			this._genericRead.Name = "_genericRead";
			this._genericRead.Size = new System.Drawing.Size(92, 17);
			this._genericRead.TabIndex = 7;
			this._genericRead.Text = "Generic Read";
			this._genericRead.UseVisualStyleBackColor = true;
			this._genericRead.CheckedChanged += new System.EventHandler(this._generic_CheckedChanged);
			// 
			// _genericWrite
			// 
			this._genericWrite.AutoSize = true;
			this._genericWrite.Location = new System.Drawing.Point(15, 132);
			this._genericWrite.Name = "_genericWrite";
			this._genericWrite.Size = new System.Drawing.Size(91, 17);
			this._genericWrite.TabIndex = 8;
			this._genericWrite.Text = "Generic Write";
			this._genericWrite.UseVisualStyleBackColor = true;
			this._genericWrite.CheckedChanged += new System.EventHandler(this._generic_CheckedChanged);
			// 
			// _url
			// 
			this._url.AutoSize = true;
			this._url.Location = new System.Drawing.Point(41, 37);
			this._url.Name = "_url";
			this._url.Size = new System.Drawing.Size(47, 13);
			this._url.TabIndex = 9;
			this._url.Text = "UrlValue";
			// 
			// _cancel
			// 
			this._cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._cancel.Image = global::Talmerex.VisualGuard.Tools.VGServer.Snapin.img.@remove;
			this._cancel.Location = new System.Drawing.Point(12, 159);
			this._cancel.Name = "_cancel";
			this._cancel.Size = new System.Drawing.Size(75, 23);
			this._cancel.TabIndex = 10;
			this._cancel.Text = "Cancel";
			this._cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this._cancel.UseVisualStyleBackColor = true;
			// 
			// HttpAccessControlSimple
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(245, 194);
			this.Controls.Add(this._cancel);
			this.Controls.Add(this._url);
			this.Controls.Add(this._genericWrite);
			this.Controls.Add(this._genericRead);
			this.Controls.Add(this._genericExecute);
			this.Controls.Add(this._genericAll);
			this.Controls.Add(this._apply);
			this.Controls.Add(this.label3);
			this.Controls.Add(this._userName);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HttpAccessControlSimple";
			this.Text = "Http Access Control";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label _userName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button _apply;
		private System.Windows.Forms.CheckBox _genericAll;
		private System.Windows.Forms.CheckBox _genericExecute;
		private System.Windows.Forms.CheckBox _genericRead;
		private System.Windows.Forms.CheckBox _genericWrite;
		private System.Windows.Forms.Label _url;
		private System.Windows.Forms.Button _cancel;
	}
}
