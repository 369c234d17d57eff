/*
 * Provides a property-grid drop-down for choosing a set of authentication-mode flags. The editor
 * reads the current flags and finds the object that owns the property, to learn which modes its
 * repository allows. It then shows a check-box control through the editor service's drop-down. The
 * control enables only the boxes for allowed modes and ticks the boxes for modes already chosen.
 * When the drop-down closes, the editor reads the rebuilt flags back from the control. Without a
 * service provider or an editor service, the value is returned unchanged.
 */
namespace Talmerex.VisualGuard.Security.Repository.Configuration
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms.Design;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Diagnostics;

    /// <summary>
    /// One instance is created for each drop-down session. It holds the starting modes and the
    /// allowed modes, and it reports the user's choice through Modes.
    /// </summary>
    internal sealed class VGSupportedAuthenticationModesUserControl : UserControl
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private IWindowsFormsEditorService service;
        private System.Windows.Forms.CheckBox windowsCheckBox;
        private System.Windows.Forms.CheckBox visualGuardCheckBox;
        private System.Windows.Forms.CheckBox databaseCheckBox;
        private VGAuthenticationMode modes;
        private System.Windows.Forms.CheckBox WindowsByCredentialchkbox;
        private System.Windows.Forms.CheckBox FedAuthenticationChkbox;
        private VGAuthenticationMode allowedModes;
        private System.Windows.Forms.CheckBox CustomAuthenticationchkBox;

        /// <summary>
        /// A box is enabled only if its whole flag is in allowedModes, and ticked only if its flag
        /// is in modes. For example, with allowedModes Windows|Database and modes VisualGuard, only
        /// the Windows and Database boxes can be changed, while VisualGuard stays ticked but
        /// disabled.
        /// </summary>
        internal VGSupportedAuthenticationModesUserControl(VGAuthenticationMode modes, VGAuthenticationMode allowedModes, IWindowsFormsEditorService service)
        {
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // These assignments and the flag checks below depend on InitializeComponent having
            // already created the check boxes.
            this.modes = modes;
            this.allowedModes = allowedModes;
            this.service = service;

            this.windowsCheckBox.Enabled = (this.allowedModes & VGAuthenticationMode.Windows) == VGAuthenticationMode.Windows;
            this.windowsCheckBox.Checked = (this.modes & VGAuthenticationMode.Windows) == VGAuthenticationMode.Windows;

            this.visualGuardCheckBox.Enabled = (this.allowedModes & VGAuthenticationMode.VisualGuard) == VGAuthenticationMode.VisualGuard;
            this.visualGuardCheckBox.Checked = (this.modes & VGAuthenticationMode.VisualGuard) == VGAuthenticationMode.VisualGuard;

            this.databaseCheckBox.Enabled = (this.allowedModes & VGAuthenticationMode.Database) == VGAuthenticationMode.Database;
            this.databaseCheckBox.Checked = (this.modes & VGAuthenticationMode.Database) == VGAuthenticationMode.Database;

            this.FedAuthenticationChkbox.Enabled = (this.allowedModes & VGAuthenticationMode.Federation) == VGAuthenticationMode.Federation;
            this.FedAuthenticationChkbox.Checked = (this.modes & VGAuthenticationMode.Federation) == VGAuthenticationMode.Federation;

            this.WindowsByCredentialchkbox.Enabled = (this.allowedModes & VGAuthenticationMode.WindowsByCredential) == VGAuthenticationMode.WindowsByCredential;
            this.WindowsByCredentialchkbox.Checked = (this.modes & VGAuthenticationMode.WindowsByCredential) == VGAuthenticationMode.WindowsByCredential;

            this.CustomAuthenticationchkBox.Enabled = (this.allowedModes & VGAuthenticationMode.Custom) == VGAuthenticationMode.Custom;
            this.CustomAuthenticationchkBox.Checked = (this.modes & VGAuthenticationMode.Custom) == VGAuthenticationMode.Custom;

        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                    this.service = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  This method is required for Windows Form Designer support.
        ///  Do not change the method contents inside the source code editor. The Forms designer might
        ///  not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VGSupportedAuthenticationModesUserControl));
            this.windowsCheckBox = new System.Windows.Forms.CheckBox();
            this.visualGuardCheckBox = new System.Windows.Forms.CheckBox();
            this.databaseCheckBox = new System.Windows.Forms.CheckBox();
            this.WindowsByCredentialchkbox = new System.Windows.Forms.CheckBox();
            this.FedAuthenticationChkbox = new System.Windows.Forms.CheckBox();
            this.CustomAuthenticationchkBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // windowsCheckBox
            // 
            resources.ApplyResources(this.windowsCheckBox, "windowsCheckBox");
            this.windowsCheckBox.Name = "windowsCheckBox";
            this.windowsCheckBox.UseVisualStyleBackColor = true;
            // 
            // visualGuardCheckBox
            // 
            resources.ApplyResources(this.visualGuardCheckBox, "visualGuardCheckBox");
            this.visualGuardCheckBox.Name = "visualGuardCheckBox";
            this.visualGuardCheckBox.UseVisualStyleBackColor = true;
            // 
            // databaseCheckBox
            // 
            resources.ApplyResources(this.databaseCheckBox, "databaseCheckBox");
            this.databaseCheckBox.Name = "databaseCheckBox";
            this.databaseCheckBox.UseVisualStyleBackColor = true;
            // 
            // WindowsByCredentialchkbox
            // 
            resources.ApplyResources(this.WindowsByCredentialchkbox, "WindowsByCredentialchkbox");
            this.WindowsByCredentialchkbox.Name = "WindowsByCredentialchkbox";
            this.WindowsByCredentialchkbox.UseVisualStyleBackColor = true;
            // 
            // FedAuthenticationChkbox
            // 
            resources.ApplyResources(this.FedAuthenticationChkbox, "FedAuthenticationChkbox");
            this.FedAuthenticationChkbox.Name = "FedAuthenticationChkbox";
            this.FedAuthenticationChkbox.UseVisualStyleBackColor = true;
            // 
            // CustomAuthenticationchkBox
            // 
            resources.ApplyResources(this.CustomAuthenticationchkBox, "CustomAuthenticationchkBox");
            this.CustomAuthenticationchkBox.Name = "CustomAuthenticationchkBox";
            this.CustomAuthenticationchkBox.UseVisualStyleBackColor = true;
            // 
            // VGSupportedAuthenticationModesUserControl
            // 
            this.Controls.Add(this.CustomAuthenticationchkBox);
            this.Controls.Add(this.WindowsByCredentialchkbox);
            this.Controls.Add(this.FedAuthenticationChkbox);
            this.Controls.Add(this.databaseCheckBox);
            this.Controls.Add(this.visualGuardCheckBox);
            this.Controls.Add(this.windowsCheckBox);
            resources.ApplyResources(this, "$this");
            this.Name = "VGSupportedAuthenticationModesUserControl";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The value is rebuilt from the boxes on each read, starting from None, so no ticked boxes
        /// gives None. A ticked box that is disabled still adds its flag.
        /// </summary>
        public VGAuthenticationMode Modes
        {
            get
            {
                VGAuthenticationMode modes = VGAuthenticationMode.None;

                if (this.windowsCheckBox.Checked)
                {
                    modes |= VGAuthenticationMode.Windows;
                }

                if (this.visualGuardCheckBox.Checked)
                {
                    modes |= VGAuthenticationMode.VisualGuard;
                }
                if (this.databaseCheckBox.Checked)
                {
                    modes |= VGAuthenticationMode.Database;
                }
                if (this.FedAuthenticationChkbox.Checked)
                {
                    modes |= VGAuthenticationMode.Federation;
                }

                if (this.WindowsByCredentialchkbox.Checked)
                {
                    modes |= VGAuthenticationMode.WindowsByCredential;
                }

                if (this.CustomAuthenticationchkBox.Checked)
                {
                    modes |= VGAuthenticationMode.Custom;
                }

                return modes;
            }
        }
    }

    /// <summary>
    /// Editor of the supported authentication modes
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGSupportedAuthenticationModesEditor : UITypeEditor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public VGSupportedAuthenticationModesEditor()
        {
        }

        /// <exclude/>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Debug.Assert only fires in debug builds. In other builds a missing provider or
            // service falls through and the original value is returned.
            Debug.Assert(provider != null, "No service provider; we cannot edit the value");

            if (provider != null)
            {
                // Attempt to load an IWindowsFormsEditorService object from the currently
                // active Properties window.
                IWindowsFormsEditorService service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                Debug.Assert(service != null, "No editor service; we cannot edit the value");
                if (service != null)
                {
                    // The cast requires the edited value to be a boxed VGAuthenticationMode. Any
                    // other value makes it throw.
                    VGAuthenticationMode modes = (VGAuthenticationMode)value;

                    object instance;
                    // When the instance exposes a custom type descriptor, the real owner of the
                    // property is taken from it; otherwise the instance itself is used as the owner.
                    if (context.Instance is ICustomTypeDescriptor)
                    {
                        instance = ((ICustomTypeDescriptor)context.Instance).GetPropertyOwner(context.PropertyDescriptor);
                    }
                    else
                    {
                        instance = context.Instance;
                    }

                    // The owner must be a VGRepositoryData or null. A null owner means no
                    // restriction, so every mode is allowed.
                    VGRepositoryData owner = (VGRepositoryData)instance;
                    VGAuthenticationMode supportedMode;

                    if (owner == null)
                    {
                        supportedMode = VGAuthenticationMode.All;
                    }
                    else
                    {
                        supportedMode = owner.SupportedAuthenticationModes;
                    }
                    VGSupportedAuthenticationModesUserControl userControl = new VGSupportedAuthenticationModesUserControl(modes, supportedMode, service);

                    // DropDownControl does not return until the drop-down closes, so the control's
                    // Modes reflects the user's final choice.
                    service.DropDownControl(userControl);

                    VGAuthenticationMode newModes = userControl.Modes;

                    // The rebuilt flags are returned even when the user changed nothing.
                    return newModes;
                }
            }

            return value;
        }

        /// <exclude/>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // DropDown style makes the property grid show an arrow button that opens EditValue's
            // control.
            UITypeEditorEditStyle style = UITypeEditorEditStyle.DropDown;

            return style;
        }
    }
}
