/*
 * Hosts a multi-page wizard dialog whose page order, header texts and button states come from an
 * IWizardManager. The constructor shows the manager's first page. Next and Prev ask the manager's
 * getNext for the following or preceding page, passing true or false, and PnlViewControl swaps
 * that page into the central panel. Every page must implement IWizardPage, whose IsValid gates
 * Next and Finish and whose Title and Description fill the header. Finish calls the manager's
 * Finish and closes the dialog with OK, while Cancel closes it with Abort.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils
{
    /// <summary>
    /// Class that represents a simple wizard
    /// </summary>
    public class Wizard : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel _headerPanel;
        private System.Windows.Forms.Label _headerDescription;
        private System.Windows.Forms.Label _headerTitle;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Supplies the pages, the default header texts and the Status flags that decide which
        /// navigation buttons show.
        /// </summary>
        private IWizardManager _manager;

        private System.Windows.Forms.Button _btFinish;
        private System.Windows.Forms.Button _btPrev;
        private System.Windows.Forms.Button _btCancel;
        private System.Windows.Forms.Button _btNext;
        private System.Windows.Forms.Panel _pnlWizzard;
        private System.Windows.Forms.PictureBox _headerPicture;

        /// <summary>
        /// Page now shown in the panel; its IsValid is checked before moving forward or finishing.
        /// </summary>
        private Control _currentControl;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Build a new instance of the wizard
        /// </summary>
        /// <param name="manager">Implementation of IWizardManager that manage and control the wizard</param>
        public Wizard(IWizardManager manager)
        {
            InitializeComponent();

            this._manager = manager;
            this.Text = manager.Title;
            // Without cancel support, both the Cancel button and the title-bar close box are
            // hidden.
            this._btCancel.Visible = this._manager.SupportCancel;
            var img = manager.HeaderImage;

            if (img != null)
                this._headerPicture.Image = img;
            

            this.ControlBox = this._manager.SupportCancel;
            // These defaults show only until PnlViewControl replaces them with the first page's
            // Title and Description.
            this._headerTitle.Text = this._manager.TitleDefault;
            this._headerDescription.Text = this._manager.DescriptionDefault;

            this.PnlViewControl(manager.FirstWizardPage);
        }

        private void PnlViewControl(Control ctl)
        {
            if (!(ctl is IWizardPage))
                throw new Exception("Don't support this control:" + ctl.GetType().ToString());

            var pageCourante = (IWizardPage)ctl;
            _headerTitle.Text = pageCourante.Title;
            _headerDescription.Text = pageCourante.Description;

            _currentControl = ctl;

            // Status is read after the manager has returned the page, so it must already describe
            // that page; e.g. Previous|Next shows Prev and Next but hides Finish.
            _btPrev.Visible = (_manager.Status & WizardAction.Previous) == WizardAction.Previous;
            _btNext.Visible = (_manager.Status & WizardAction.Next) == WizardAction.Next;
            _btFinish.Visible = (_manager.Status & WizardAction.Finish) == WizardAction.Finish;
            
            // Clearing first keeps only one page in the panel at a time.
            _pnlWizzard.Controls.Clear();
            _pnlWizzard.Controls.Add(ctl);
            ctl.Dock = DockStyle.Fill;
        }

        private void _btFinish_Click(object sender, System.EventArgs e)
        {
            // An invalid page leaves the wizard open and the manager's Finish uncalled.
            if (!((IWizardPage) _currentControl).IsValid) return;
            _manager.Finish();
            DialogResult = DialogResult.OK;
        }

        private void _btCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }

        private void _btNext_Click(object sender, System.EventArgs e)
        {
            if (!((IWizardPage)_currentControl).IsValid) return;

            Control ctl = _manager.getNext(_currentControl, true);
            PnlViewControl(ctl);
        }

        private void _btPrev_Click(object sender, System.EventArgs e)
        {
            // Going back skips the IsValid check, so a page can be left while its input is
            // invalid.
            Control ctl = _manager.getNext(_currentControl, false);
            PnlViewControl(ctl);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this guard lets disposal
            // reach the base call.
            if (disposing && components != null)
            {           
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wizard));
            this._headerPanel = new System.Windows.Forms.Panel();
            this._headerDescription = new System.Windows.Forms.Label();
            this._headerTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this._btFinish = new System.Windows.Forms.Button();
            this._btPrev = new System.Windows.Forms.Button();
            this._btCancel = new System.Windows.Forms.Button();
            this._btNext = new System.Windows.Forms.Button();
            this._pnlWizzard = new System.Windows.Forms.Panel();
            this._headerPicture = new System.Windows.Forms.PictureBox();
            this._headerPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._headerPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // _headerPanel
            // 
            this._headerPanel.BackColor = System.Drawing.Color.White;
            this._headerPanel.Controls.Add(this._headerPicture);
            this._headerPanel.Controls.Add(this._headerDescription);
            this._headerPanel.Controls.Add(this._headerTitle);
            this._headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._headerPanel.Location = new System.Drawing.Point(0, 0);
            this._headerPanel.Name = "_headerPanel";
            this._headerPanel.Size = new System.Drawing.Size(870, 100);
            this._headerPanel.TabIndex = 0;
            // 
            // _headerDescription
            // 
            this._headerDescription.AutoSize = true;
            this._headerDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._headerDescription.Location = new System.Drawing.Point(47, 48);
            this._headerDescription.Name = "_headerDescription";
            this._headerDescription.Size = new System.Drawing.Size(99, 13);
            this._headerDescription.TabIndex = 1;
            this._headerDescription.Text = "_headerDescription";
            // 
            // _headerTitle
            // 
            this._headerTitle.AutoSize = true;
            this._headerTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._headerTitle.Location = new System.Drawing.Point(12, 20);
            this._headerTitle.Name = "_headerTitle";
            this._headerTitle.Size = new System.Drawing.Size(144, 25);
            this._headerTitle.TabIndex = 0;
            this._headerTitle.Text = "_headerTitle";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._btFinish);
            this.panel1.Controls.Add(this._btPrev);
            this.panel1.Controls.Add(this._btCancel);
            this.panel1.Controls.Add(this._btNext);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 454);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(870, 52);
            this.panel1.TabIndex = 1;
            // 
            // _btFinish
            // 
            this._btFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btFinish.Image = ((System.Drawing.Image)(resources.GetObject("_btFinish.Image")));
            this._btFinish.Location = new System.Drawing.Point(769, 17);
            this._btFinish.Name = "_btFinish";
            this._btFinish.Size = new System.Drawing.Size(75, 23);
            this._btFinish.TabIndex = 3;
            this._btFinish.Text = "Finish";
            this._btFinish.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this._btFinish.UseVisualStyleBackColor = true;
            this._btFinish.Click += new System.EventHandler(this._btFinish_Click);
            // 
            // _btPrev
            // 
            this._btPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btPrev.Image = ((System.Drawing.Image)(resources.GetObject("_btPrev.Image")));
            this._btPrev.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btPrev.Location = new System.Drawing.Point(628, 17);
            this._btPrev.Name = "_btPrev";
            this._btPrev.Size = new System.Drawing.Size(62, 23);
            this._btPrev.TabIndex = 2;
            this._btPrev.Text = "Prev";
            this._btPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btPrev.UseVisualStyleBackColor = true;
            this._btPrev.Click += new System.EventHandler(this._btPrev_Click);
            // 
            // _btCancel
            // 
            this._btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btCancel.Image = ((System.Drawing.Image)(resources.GetObject("_btCancel.Image")));
            this._btCancel.Location = new System.Drawing.Point(17, 17);
            this._btCancel.Name = "_btCancel";
            this._btCancel.Size = new System.Drawing.Size(75, 23);
            this._btCancel.TabIndex = 1;
            this._btCancel.Text = "Cancel";
            this._btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btCancel.UseVisualStyleBackColor = true;
            this._btCancel.Click += new System.EventHandler(this._btCancel_Click);
            // 
            // _btNext
            // 
            this._btNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btNext.Image = ((System.Drawing.Image)(resources.GetObject("_btNext.Image")));
            this._btNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._btNext.Location = new System.Drawing.Point(701, 17);
            this._btNext.Name = "_btNext";
            this._btNext.Size = new System.Drawing.Size(62, 23);
            this._btNext.TabIndex = 0;
            this._btNext.Text = "Next";
            this._btNext.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this._btNext.UseVisualStyleBackColor = true;
            this._btNext.Click += new System.EventHandler(this._btNext_Click);
            // 
            // _pnlWizzard
            // 
            this._pnlWizzard.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlWizzard.Location = new System.Drawing.Point(0, 100);
            this._pnlWizzard.Name = "_pnlWizzard";
            this._pnlWizzard.Size = new System.Drawing.Size(870, 354);
            this._pnlWizzard.TabIndex = 2;
            // 
            // _headerPicture
            // 
            this._headerPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._headerPicture.Location = new System.Drawing.Point(769, 20);
            this._headerPicture.Name = "_headerPicture";
            this._headerPicture.Size = new System.Drawing.Size(64, 64);
            this._headerPicture.TabIndex = 2;
            this._headerPicture.TabStop = false;
            // 
            // Wizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btCancel;
            this.ClientSize = new System.Drawing.Size(870, 506);
            this.Controls.Add(this._pnlWizzard);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._headerPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(886, 542);
            this.Name = "Wizard";
            this.Text = "Wizard";
            this._headerPanel.ResumeLayout(false);
            this._headerPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._headerPicture)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
