/*
 * Runs a four-page setup wizard: Welcome, Repository Information, Create Package and Publish.
 * Initialize must run before the form is used; it copies FileSource into the shared
 * VGAzureCommon.FileSource, applies the title, icon and header image, and shows the Welcome page.
 * Next and Back move the currentStep counter, and LoadControl then swaps the matching page into
 * pnlMain, sets which footer buttons show and highlights that step's tab. Pages can lock the
 * footer through their FreezeControlProcess event. Packaging code elsewhere can report progress
 * through the three Packaging events.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.VGAzureWebAppSetup.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.VGAzureWebAppSetup
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Step counter moved by Next and Back, and turned into a WizardSteps value by
        /// GetCurrentStep; it starts at zero.
        /// </summary>
        private short currentStep;
        /// <summary>
        /// Pages are created on first visit and kept, so returning to a page keeps what was entered
        /// on it, except the Create Package page, which is rebuilt each time.
        /// </summary>
        private VGAzureControlBase _ucWelcomePage;
        private VGAzureControlBase _ucRepositoryInformation;
        private VGAzureControlBase _ucCreatePackage;
        private VGAzureControlBase _ucPublishProfile;
        /// <summary>
        /// The page now shown in pnlMain; Publish runs this page's ExecuteStep.
        /// </summary>
        private VGAzureControlBase ctrl;

        public frmMain()
        {
            InitializeComponent();
        }

        public String TitleText { get; set; }
        public System.Drawing.Image HeaderImage { get; set; }
        public System.Drawing.Icon IconImage { get; set; }
        /// <summary>
        /// Only this class can read it; it is checked in Initialize and later passed to the
        /// Repository Information page.
        /// </summary>
        public string FileSource { private get; set; }

        /// <summary>
        /// Call after setting the optional properties and FileSource, before showing the form.
        /// </summary>
        public void Initialize()
        {
            try
            {
                VGTrace.WriteInfo("VG Azure Web App Setup - Initialize");

                VGAzureCommon.CheckNullReference(FileSource, "FileSource");
                VGAzureCommon.FileSource = FileSource;

                SetHeaderImage();
                SetIcon();
                SetTitle();
                LoadControl(WizardSteps.WelcomeSummary);
            }
            catch (Exception)
            {
                // Exceptions reach the caller unchanged.
                throw;
            }
        }

        private void SetIcon()
        {
            VGTrace.WriteInfo("Setting Icon");

            // A null IconImage falls back to the built-in vg16 icon.
            var iconImage = IconImage ?? VGAzureResource.vg16;

            this.Icon = iconImage;
        }

        private void SetTitle()
        {
            VGTrace.WriteInfo("Setting Title");

            string title = TitleText;

            // A null or empty TitleText falls back to the same caption the designer sets.
            if (String.IsNullOrEmpty(title))
            {
                title = "Visual Guard Setup for Azure Web App";
            }

            this.Text = title;
        }

        private void SetHeaderImage()
        {
            VGTrace.WriteInfo("Setting Header Image");

            var title = HeaderImage;
            // A null HeaderImage keeps the built-in banner.
            if (HeaderImage == null)
            {
                title = VGAzureResource.vgbanner;
            }

            pbHeaderImage.Image = title;
        }

        private void LoadControl(WizardSteps step)
        {
            // Publish, Back and Next start hidden and disabled, and each case turns on only the
            // buttons its page needs; Close is never touched here.
            btnPublish.Enabled = btnPublish.Visible = false;
            btnBack.Enabled = btnBack.Visible = false;
            btnNext.Enabled = btnNext.Visible = false;

            VGTrace.WriteInfo(String.Format("Loading Control for step: {0}", step));

            switch (step)
            {
                case WizardSteps.WelcomeSummary:
                    if (_ucWelcomePage == null)
                    {
                        _ucWelcomePage = new ucWelcomePage();
                    }
                    ctrl = _ucWelcomePage;
                    btnNext.Enabled = btnNext.Visible = true;
                    break;

                case WizardSteps.RepositoryInformation:
                    if (_ucRepositoryInformation == null)
                    {
                        _ucRepositoryInformation = new ucRepositoryInformation(FileSource);
                    }
                    ctrl = _ucRepositoryInformation;
                    btnBack.Enabled = btnBack.Visible = true;
                    btnNext.Enabled = btnNext.Visible = true;
                    break;

                // This page is rebuilt each time so it gets the RepoInfo entered on the Repository
                // Information page; the old one is disposed first.
                case WizardSteps.CreatePackage:
                    if (_ucRepositoryInformation is ucRepositoryInformation)
                    {
                        if (_ucCreatePackage != null)
                        {
                            _ucCreatePackage.Dispose();
                        }
                        _ucCreatePackage = new ucCreatePackage(((ucRepositoryInformation)_ucRepositoryInformation).RepoInfo);
                    }
                    // If the Repository Information page was never created, no new package page is
                    // made and the null check below throws.
                    ctrl = _ucCreatePackage;
                    btnBack.Enabled = btnBack.Visible = true;
                    btnNext.Enabled = btnNext.Visible = true;
                    break;

                // The last page shows only Publish, so the user cannot go Back or Next from here.
                case WizardSteps.Finish:
                    if (_ucPublishProfile == null)
                    {
                        _ucPublishProfile = new ucPublishProfile();
                    }
                    ctrl = _ucPublishProfile;
                    btnPublish.Visible = btnPublish.Enabled = true;
                    break;
            }

            if (ctrl == null) throw new InvalidOperationException("UserControl is null.");

            // Only one page is hosted at a time; clearing first removes the previous page.
            this.pnlMain.Controls.Clear();
            this.pnlMain.Controls.Add(ctrl);
            ctrl.FreezeControlProcess += ctrl_FreezeControlProcess;

            SetMenuItem(step);
        }

        private void ctrl_FreezeControlProcess(object sender, FreeControlEventArgs e)
        {
            // FreezeButton disables the whole footer, Close included; any other mode enables it
            // again.
            if (e.FreezeControlMode == FreezeControl.FreezeButton)
            {
                pnlFooterButtons.Enabled = false;
            }
            else
            {
                pnlFooterButtons.Enabled = true;
            }
        }

        private void SetMenuItem(WizardSteps step)
        {
            // Every tab is reset before one is highlighted, so exactly one tab is marked for the
            // steps handled below.
            pnl1_Welcome.BackColor = SystemColors.Control;
            pnl2_RepositoryInformation.BackColor = SystemColors.Control;
            pnl3_CreatePackage.BackColor = SystemColors.Control;
            pnl4_Publish.BackColor = SystemColors.Control;

            switch (step)
            {
                case WizardSteps.WelcomeSummary:
                    pnl1_Welcome.BackColor = SystemColors.ActiveCaption;
                    break;

                case WizardSteps.RepositoryInformation:
                    pnl2_RepositoryInformation.BackColor = SystemColors.ActiveCaption;
                    break;

                case WizardSteps.CreatePackage:
                    pnl3_CreatePackage.BackColor = SystemColors.ActiveCaption;
                    break;

                case WizardSteps.Finish:
                    pnl4_Publish.BackColor = SystemColors.ActiveCaption;
                    break;
            }
        }

        private WizardSteps GetCurrentStep(short currentStep)
        {
            WizardSteps retVal;
            // The counter's decimal text is parsed into the enum, so the match is by the enum's
            // numeric values; WelcomeSummary is used only when parsing fails.
            if (!Enum.TryParse(currentStep.ToString(), out retVal))
            {
                retVal = WizardSteps.WelcomeSummary;
            }

            return retVal;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the Repository Information page does work before moving on; the other steps
                // just advance.
                switch (GetCurrentStep(currentStep))
                {
                    case WizardSteps.RepositoryInformation:
                        if (ctrl is ucRepositoryInformation)
                        {
                            ((ucRepositoryInformation)ctrl).ExecuteStep();
                        }
                        break;

                    case WizardSteps.WelcomeSummary:
                        break;

                    case WizardSteps.CreatePackage:
                        break;

                    case WizardSteps.Finish:
                        break;
                }

                // If ExecuteStep throws, control jumps to the catch before this line, so the
                // counter is unchanged and the user stays on the page with an error message.
                currentStep++;
                LoadControl(GetCurrentStep(currentStep));
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                MessageBox.Show(ex.Message, "Visual Guard Web Console", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // Cached pages are shown again as left; the Create Package page is rebuilt from
                // the current repository data.
                currentStep--;
                LoadControl(GetCurrentStep(currentStep));
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                MessageBox.Show(ex.Message, "Visual Guard Web Console", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            var confirmBox = MessageBox.Show("Are you sure you want to close?", "Confirm",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            // The dialog offers only Yes and No, so anything other than No closes the form.
            if (confirmBox == DialogResult.No) return;

            Close();
        }

        private void btnPublish_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the current page's action; on success Back and Next stay hidden, on failure
                // Publish is made visible again and the error is shown.
                ctrl.ExecuteStep();
                btnBack.Visible = false;
                btnNext.Visible = false;
            }
            catch (Exception ex)
            {
                btnPublish.Visible = true;
                VGTrace.TraceException(ex);
                MessageBox.Show(ex.Message, "Visual Guard Web Console", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only disables Publish; it stays visible.
        /// </summary>
        internal void DisablePublishButton()
        {
            btnPublish.Enabled = false;
        }

        public delegate void Packaging(System.Object sender, VGAzurePackageArgs args);

        public event Packaging OnAfterPackaging;

        public event Packaging OnBeforePackaging;

        public event Packaging OnPackaging;

        /// <summary>
        /// Raises OnAfterPackaging with this form as sender and returns the args object it was
        /// given, so anything the handlers set on it reaches the caller; with no subscribers it is
        /// returned untouched.
        /// </summary>
        internal VGAzurePackageArgs AfterPackaging(VGAzurePackageArgs args)
        {
            if (OnAfterPackaging != null)
            {
                OnAfterPackaging(this, args);
            }
            return args;
        }

        /// <summary>
        /// Same pattern as AfterPackaging, for OnBeforePackaging.
        /// </summary>
        internal VGAzurePackageArgs BeforePackaging(VGAzurePackageArgs args)
        {
            if (OnBeforePackaging != null)
            {
                OnBeforePackaging(this, args);
            }
            return args;
        }

        /// <summary>
        /// Same pattern as AfterPackaging, for OnPackaging.
        /// </summary>
        internal VGAzurePackageArgs WhilePackaging(VGAzurePackageArgs args)
        {
            if (OnPackaging != null)
            {
                OnPackaging(this, args);
            }
            return args;
        }
    }
}
