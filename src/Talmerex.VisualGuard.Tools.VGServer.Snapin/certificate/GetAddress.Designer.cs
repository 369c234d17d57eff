namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.certificate
{
    partial class GetAddress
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
            this.label1 = new System.Windows.Forms.Label();
            this._interfaces = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this._refreshInterface = new System.Windows.Forms.Button();
            this._port = new System.Windows.Forms.NumericUpDown();
            this._errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this._ipCheck = new System.Windows.Forms.RadioButton();
            this._dnsCheck = new System.Windows.Forms.RadioButton();
            this._beforeAddress = new System.Windows.Forms.Label();
            this._dns = new System.Windows.Forms.TextBox();
            this._dnsInfo1 = new System.Windows.Forms.Label();
            this._dnsInfo2 = new System.Windows.Forms.Label();
            this._dnsPanel = new System.Windows.Forms.Panel();
            this._ipPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this._port)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).BeginInit();
            this._dnsPanel.SuspendLayout();
            this._ipPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 43);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port";
            // 
            // _interfaces
            // 
            this._interfaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._interfaces.FormattingEnabled = true;
            this._interfaces.Location = new System.Drawing.Point(111, 7);
            this._interfaces.Margin = new System.Windows.Forms.Padding(4);
            this._interfaces.Name = "_interfaces";
            this._interfaces.Size = new System.Drawing.Size(339, 24);
            this._interfaces.TabIndex = 2;
            this._interfaces.SelectedIndexChanged += new System.EventHandler(this._interfaces_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 11);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Interfaces";
            // 
            // _refreshInterface
            // 
            this._refreshInterface.Image = global::Talmerex.VisualGuard.Tools.VGServer.Snapin.img._412_reusable;
            this._refreshInterface.Location = new System.Drawing.Point(477, 5);
            this._refreshInterface.Margin = new System.Windows.Forms.Padding(4);
            this._refreshInterface.Name = "_refreshInterface";
            this._refreshInterface.Size = new System.Drawing.Size(100, 28);
            this._refreshInterface.TabIndex = 4;
            this._refreshInterface.Text = "Refresh";
            this._refreshInterface.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._refreshInterface.UseVisualStyleBackColor = true;
            this._refreshInterface.Click += new System.EventHandler(this._refreshInterface_Click);
            // 
            // _port
            // 
            this._port.Location = new System.Drawing.Point(111, 41);
            this._port.Margin = new System.Windows.Forms.Padding(4);
            this._port.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this._port.Name = "_port";
            this._port.Size = new System.Drawing.Size(101, 22);
            this._port.TabIndex = 5;
            this._port.Value = new decimal(new int[] {
            29000,
            0,
            0,
            0});
            this._port.ValueChanged += new System.EventHandler(this._port_ValueChanged);
            // 
            // _errorProvider
            // 
            this._errorProvider.ContainerControl = this;
            // 
            // _ipCheck
            // 
            this._ipCheck.AutoSize = true;
            this._ipCheck.Location = new System.Drawing.Point(29, 15);
            this._ipCheck.Margin = new System.Windows.Forms.Padding(4);
            this._ipCheck.Name = "_ipCheck";
            this._ipCheck.Size = new System.Drawing.Size(171, 21);
            this._ipCheck.TabIndex = 7;
            this._ipCheck.Text = "Select your IP address";
            this._ipCheck.UseVisualStyleBackColor = true;
            // 
            // _dnsCheck
            // 
            this._dnsCheck.AutoSize = true;
            this._dnsCheck.Location = new System.Drawing.Point(28, 192);
            this._dnsCheck.Margin = new System.Windows.Forms.Padding(4);
            this._dnsCheck.Name = "_dnsCheck";
            this._dnsCheck.Size = new System.Drawing.Size(122, 21);
            this._dnsCheck.TabIndex = 8;
            this._dnsCheck.Text = "Enter your dns";
            this._dnsCheck.UseVisualStyleBackColor = true;
            this._dnsCheck.CheckedChanged += new System.EventHandler(this._dnsCheck_CheckedChanged);
            // 
            // _beforeAddress
            // 
            this._beforeAddress.AutoSize = true;
            this._beforeAddress.Location = new System.Drawing.Point(17, 11);
            this._beforeAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._beforeAddress.Name = "_beforeAddress";
            this._beforeAddress.Size = new System.Drawing.Size(63, 17);
            this._beforeAddress.TabIndex = 9;
            this._beforeAddress.Text = "net.tcp://";
            // 
            // _dns
            // 
            this._dns.Location = new System.Drawing.Point(96, 7);
            this._dns.Margin = new System.Windows.Forms.Padding(4);
            this._dns.Name = "_dns";
            this._dns.Size = new System.Drawing.Size(353, 22);
            this._dns.TabIndex = 10;
            this._dns.TextChanged += new System.EventHandler(this._dns_TextChanged);
            // 
            // _dnsInfo1
            // 
            this._dnsInfo1.AutoSize = true;
            this._dnsInfo1.Location = new System.Drawing.Point(17, 42);
            this._dnsInfo1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._dnsInfo1.Name = "_dnsInfo1";
            this._dnsInfo1.Size = new System.Drawing.Size(348, 17);
            this._dnsInfo1.TabIndex = 12;
            this._dnsInfo1.Text = "Example: net.tcp://localhost or net.tcp://localhost:5000";
            // 
            // _dnsInfo2
            // 
            this._dnsInfo2.AutoSize = true;
            this._dnsInfo2.Location = new System.Drawing.Point(17, 63);
            this._dnsInfo2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._dnsInfo2.Name = "_dnsInfo2";
            this._dnsInfo2.Size = new System.Drawing.Size(196, 17);
            this._dnsInfo2.TabIndex = 13;
            this._dnsInfo2.Text = "Example: net.tcp://www.company.example";
            // 
            // _dnsPanel
            // 
            this._dnsPanel.Controls.Add(this._beforeAddress);
            this._dnsPanel.Controls.Add(this._dnsInfo2);
            this._dnsPanel.Controls.Add(this._dns);
            this._dnsPanel.Controls.Add(this._dnsInfo1);
            this._dnsPanel.Enabled = false;
            this._dnsPanel.Location = new System.Drawing.Point(43, 218);
            this._dnsPanel.Margin = new System.Windows.Forms.Padding(4);
            this._dnsPanel.Name = "_dnsPanel";
            this._dnsPanel.Size = new System.Drawing.Size(684, 96);
            this._dnsPanel.TabIndex = 14;
            // 
            // _ipPanel
            // 
            this._ipPanel.Controls.Add(this.label3);
            this._ipPanel.Controls.Add(this.label1);
            this._ipPanel.Controls.Add(this._interfaces);
            this._ipPanel.Controls.Add(this._refreshInterface);
            this._ipPanel.Controls.Add(this._port);
            this._ipPanel.Location = new System.Drawing.Point(44, 43);
            this._ipPanel.Margin = new System.Windows.Forms.Padding(4);
            this._ipPanel.Name = "_ipPanel";
            this._ipPanel.Size = new System.Drawing.Size(684, 114);
            this._ipPanel.TabIndex = 15;
            // 
            // GetAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._ipPanel);
            this.Controls.Add(this._dnsPanel);
            this.Controls.Add(this._dnsCheck);
            this.Controls.Add(this._ipCheck);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "GetAddress";
            this.Size = new System.Drawing.Size(1133, 431);
            ((System.ComponentModel.ISupportInitialize)(this._port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).EndInit();
            this._dnsPanel.ResumeLayout(false);
            this._dnsPanel.PerformLayout();
            this._ipPanel.ResumeLayout(false);
            this._ipPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox _interfaces;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button _refreshInterface;
        private System.Windows.Forms.NumericUpDown _port;
        private System.Windows.Forms.ErrorProvider _errorProvider;
        private System.Windows.Forms.RadioButton _dnsCheck;
        private System.Windows.Forms.RadioButton _ipCheck;
        private System.Windows.Forms.Label _dnsInfo2;
        private System.Windows.Forms.Label _dnsInfo1;
        private System.Windows.Forms.TextBox _dns;
        private System.Windows.Forms.Label _beforeAddress;
        private System.Windows.Forms.Panel _ipPanel;
        private System.Windows.Forms.Panel _dnsPanel;
    }
}
