using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Security.Permissions;
using Talmerex.VisualGuard.Common.UI.ADFinder;

namespace Talmerex.VisualGuard.Common.UI.ADPicker
{
    #region Helper classes

    /// <summary>
    /// Drop-down editor that lists every name of an enum with a check box; the checked names become
    /// the new flag value.
    /// </summary>
    internal class FlagsEditorControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.CheckedListBox lstFlags;
        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.IContainer components;
        private int ItemProperty;
        private Array Values;
        private int iTip;
        public FlagsEditorControl(object Item)
        {
            InitializeComponent();
            ItemProperty = (int)Item;
            int i = 0;
            iTip = -1;
            // Values and names come from the same enum type in the same order, so index i pairs
            // each name with its value.
            Values = Enum.GetValues(Item.GetType());
            // An entry is checked when all bits of its value are set in the item, i.e. (value &
            // item) - value is zero. With item 5, value 4 gives 4 - 4 = 0 (checked) and value 2
            // gives 0 - 2 (unchecked). A zero-valued name is always checked. Both GetValue calls
            // read the same i, and the increment takes effect after the second read.
            foreach (string f in Enum.GetNames(Item.GetType()))
                lstFlags.Items.Add(f, !Convert.ToBoolean(((int)Values.GetValue(i) & ItemProperty) - (int)Values.GetValue(i++)));
        }

        protected override void Dispose(bool disposing) 
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() 
        {
            this.components = new System.ComponentModel.Container();
            this.lstFlags = new System.Windows.Forms.CheckedListBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lstFlags
            // 
            this.lstFlags.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstFlags.CheckOnClick = true;
            this.lstFlags.Location = new System.Drawing.Point(4, 4);
            this.lstFlags.Name = "lstFlags";
            this.lstFlags.Size = new System.Drawing.Size(176, 90);
            this.lstFlags.TabIndex = 0;
            this.lstFlags.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstFlags_MouseMove);
            // 
            // FlagsEditorControl
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
																																	 this.lstFlags});
            this.Name = "FlagsEditorControl";
            this.Size = new System.Drawing.Size(184, 116);
            this.Resize += new System.EventHandler(this.FlagsEditorControl_Load);
            this.Load += new System.EventHandler(this.FlagsEditorControl_Load);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Handles both Load and Resize, so the list always fills the client area.
        /// </summary>
        private void FlagsEditorControl_Load(object sender, System.EventArgs e)
        {
            lstFlags.Left = lstFlags.Top = 0;
            lstFlags.Width = ClientSize.Width;
            lstFlags.Height = ClientSize.Height;
        }

        private void lstFlags_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // IndexFromPoint gives -1 when the pointer is not over an item; indexing with it
            // throws, and the empty catch leaves the tooltip as it was.
            int i = lstFlags.IndexFromPoint(e.X, e.Y);
            if (i != this.iTip)
            {
                Graphics g = lstFlags.CreateGraphics();
                try
                {
                    object o = lstFlags.Items[lstFlags.IndexFromPoint(e.X, e.Y)];
                    string s = lstFlags.GetItemText(o);
                    // A tooltip is set only when the item text is wider than the list. iTip stops
                    // the tooltip being set again while the pointer stays on the same item.
                    if (g.MeasureString(s, lstFlags.Font).Width > lstFlags.DisplayRectangle.Width)
                    {
                        this.iTip = i;
                        toolTip.SetToolTip(lstFlags, lstFlags.GetItemText(o));
                    }
                    else
                    {
                        toolTip.RemoveAll();
                        this.iTip = -1;
                    }
                }
                catch { }
                // Disposed after the try block, so the Graphics is freed even when the item lookup
                // throws.
                g.Dispose();
            }
        }

        /// <summary>
        /// Returns "0" when nothing is checked, otherwise the checked names joined by ", " (for
        /// example "A, B"), a form Enum.Parse accepts.
        /// </summary>
        public string Flags
        {
            get
            {
                string value = "0"; 
                foreach (object o in this.lstFlags.CheckedItems)
                    value = (value == "0" ? "" : value) + (value == "0"? "": ", ") + o.ToString();
                return value;
            }
        }
    }

    /// <summary>
    /// Design-time editor for the flag properties of ADPicker; it shows a FlagsEditorControl in a
    /// drop-down.
    /// </summary>
    internal class FlagsUIEditor :  UITypeEditor
    {
        public FlagsUIEditor() : base() { }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value) 
        {
            IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService) provider.GetService(typeof (IWindowsFormsEditorService));
            FlagsEditorControl fe = new FlagsEditorControl(value);
            // DropDownControl returns only when the drop-down closes, so Flags holds the user's
            // final choice.
            edSvc.DropDownControl(fe);
            return Enum.Parse(value.GetType(), fe.Flags);
        }
    
        public override UITypeEditorEditStyle GetEditStyle (System.ComponentModel.ITypeDescriptorContext context) 
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context) 
        {
            return false;
        }
    }

    /// <summary>
    /// P/Invoke declarations used by ADPicker. With PreserveSig = false, a failing HRESULT is
    /// thrown as an exception instead of being returned.
    /// </summary>
    internal class UnmanagedCode
    {
        /// <summary>
        /// InprocServer and LocalServer are OR-ed in CoCreateInstance, so either kind of server can
        /// satisfy the request.
        /// </summary>
        public const int InprocServer = 0x1;
        public const int LocalServer = 0x4;
        public const int TYMED_HGLOBAL = 1;
        public const int DVASPECT_CONTENT = 1;
        public const int ADS_AUTHENTICATION_SECURE = 0x00000001;

        [DllImport("ole32.dll", CharSet = CharSet.Auto, PreserveSig = false)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public static extern object CoCreateInstance([In]ref Guid clsid, [MarshalAs(UnmanagedType.IUnknown)] object punkOuter, int context, [In]ref Guid iid);

        [DllImport("User32.Dll", CharSet=CharSet.Ansi )]
        public static extern int RegisterClipboardFormat(string lpszFormat);
        [DllImport("kernel32.Dll")]
        public static extern IntPtr GlobalLock(IntPtr hMem);
        [DllImport("kernel32.dll")]
        public static extern int GlobalUnlock(IntPtr hMem);
        [DllImport("ole32.dll", PreserveSig = false)]
        public static extern void ReleaseStgMedium(ref stgMedium medium);

        [DllImport("ActiveDS.dll", CharSet=CharSet.Unicode, PreserveSig=false)]
        public static extern void ADsOpenObject(string lpszPath, string UserName, string Password, int dwReserved, ref Guid refIID, [MarshalAs(UnmanagedType.IUnknown)]out object ppObject);

        public static Guid IID_IADs { get { return new Guid("fd8256d0-fd15-11ce-abc4-02608c9e7553"); } }
    }

    #endregion

    /// <summary>
    /// A component used to open a Active Directory Object with the Object PIcker dialogbox.
    /// The dialog box is opened by using the dialog control method ShowDialog().
    /// </summary>
    [ToolboxBitmap(typeof(ADPicker))]
    public class ADPicker : CommonDialog
    {
        private System.ComponentModel.Container components;
        // Active Directory Clipboard format
        private const string CFSTR_DSOP_DS_SELECTION_LIST = "CFSTR_DSOP_DS_SELECTION_LIST";

        // State
        private dsopInitInfo m_Options;
        /// <summary>
        /// The only scope handed to the picker. cDsScopeInfos is 1, and m_Options.aDsScopeInfos
        /// points at this field.
        /// </summary>
        private dsopScopeInitInfo m_Scope;
        /// <summary>
        /// Set by every setter that changes m_Options or m_Scope. It is cleared only after
        /// Initialize returns, so changes reach the picker on the next RunDialog.
        /// </summary>
        private bool m_MustInit;
        /// <summary>
        /// Created on the first RunDialog and reused for later calls.
        /// </summary>
        private IDSObjectPicker m_Picker;
        /// <summary>
        /// Registered clipboard format id used to ask the returned data object for the selection
        /// list.
        /// </summary>
        private int m_Clipboard;
        /// <summary>
        /// Null until a dialog returns a selection; then holds strings or ADSI objects according to
        /// m_ReturnFormat.
        /// </summary>
        private object[] m_dsObject;
        private adPickerReturnFormat m_ReturnFormat;

        #region Constructors

        /// <summary>
        /// Creates a new instance of the component. Initializes it with default values:
        /// </summary>
        /// <remarks>
        /// <list type="table">
        ///   <listheader>
        ///     <term>Default properties</term>
        ///     <description>values</description>
        ///   </listheader>
        ///   <item>
        ///     <term>Options</term>
        ///     <description>0 (no option)</description>
        ///   </item>
        ///   <item>
        ///     <term>TargetComputer</term>
        ///     <description>null (local computer)</description>
        ///   </item>
        ///   <item>
        ///     <term>UplevelFilter</term>
        ///     <description>adPickerUplevelFilter.Users</description>
        ///   </item>
        ///   <item>
        ///     <term>DownlevelFilter</term>
        ///     <description>adPickerDownlevelFilter.Users</description>
        ///   </item>
        ///   <item>
        ///     <term>ScopeType</term>
        ///     <description>adPickerScopeType.TargetComputer | adPickerScopeType.UplevelJoinedDomain</description>
        ///   </item>
        ///   <item>
        ///     <term>ScopeFormat</term>
        ///     <description>adPickerScopeFormat.StartingScope</description>
        ///   </item>
        ///   <item>
        ///     <term>ReturnFormat</term>
        ///     <description>adPickerReturnFormat.Name</description>
        ///   </item>
        /// </list>
        /// </remarks>
        public unsafe ADPicker(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();

            // Forces Initialize on the first RunDialog.
            m_MustInit = true;
            m_ReturnFormat = adPickerReturnFormat.Name;

            // cbSize must hold the marshalled size of each struct. Marshal.SizeOf depends only on
            // the type, so field values set later do not affect it.
            m_Options.cbSize = Marshal.SizeOf(m_Options);
            m_Options.cDsScopeInfos = 1;
            m_Options.cAttributesToFetch = 0;
            m_Options.apwzAttributeNames = null;
            m_Scope.cbSize = Marshal.SizeOf(m_Scope);
            m_Scope.pwzADZPath = null;
            m_Scope.pwzDcName = null;
            m_Scope.hr = null;
            m_Scope.flType = (int)(adPickerScopeType.DSOP_SCOPE_TYPE_TARGET_COMPUTER | adPickerScopeType.DSOP_SCOPE_TYPE_UPLEVEL_JOINED_DOMAIN);
            m_Scope.flScope = (int)adPickerScopeFormat.DSOP_SCOPE_FLAG_STARTING_SCOPE;
            // The downlevel filter is stored offset by 2147483648 (2^31). In the default unchecked
            // context, adding or subtracting 2^31 and casting to int only flips bit 31, so the
            // DownlevelFilter getter undoes what the constructors, Reset and the setter apply, and
            // all of them must use the same offset. Example: 1 is stored as -2147483647 and read
            // back as 1.
            m_Scope.FilterFlags.flDownlevel = (int)((int)adPickerDownlevelFilter.DSOP_DOWNLEVEL_FILTER_USERS - 2147483648L);
            // One uplevel filter is used for both-mode, mixed-mode and native-mode domains; the
            // UplevelFilter setter keeps all three equal.
            m_Scope.FilterFlags.Uplevel.flBothModes = (int)adPickerUplevelFilter.DSOP_FILTER_USERS;
            m_Scope.FilterFlags.Uplevel.flMixedModeOnly = (int)adPickerUplevelFilter.DSOP_FILTER_USERS;
            m_Scope.FilterFlags.Uplevel.flNativeModeOnly = (int)adPickerUplevelFilter.DSOP_FILTER_USERS;

            unsafe
            {
                // Stores the address of m_Scope for the unmanaged call. RunDialog takes it again
                // inside a fixed block just before Initialize.
                fixed (dsopScopeInitInfo* p = &m_Scope) { m_Options.aDsScopeInfos = p; }
            }

            // The clipboard format is registered only outside design mode; otherwise m_Clipboard
            // stays 0.
            if (!DesignMode) { m_Clipboard = UnmanagedCode.RegisterClipboardFormat(CFSTR_DSOP_DS_SELECTION_LIST); }
        }

        /// <summary>
        /// Creates a new instance of the component. Initializes it with default values:
        /// </summary>
        /// <remarks>
        /// <list type="table">
        ///   <listheader>
        ///     <term>Default properties</term>
        ///     <description>values</description>
        ///   </listheader>
        ///   <item>
        ///     <term>Options</term>
        ///     <description>0 (no option)</description>
        ///   </item>
        ///   <item>
        ///     <term>TargetComputer</term>
        ///     <description>null (local computer)</description>
        ///   </item>
        ///   <item>
        ///     <term>UplevelFilter</term>
        ///     <description>adPickerUplevelFilter.Users</description>
        ///   </item>
        ///   <item>
        ///     <term>DownlevelFilter</term>
        ///     <description>adPickerDownlevelFilter.Users</description>
        ///   </item>
        ///   <item>
        ///     <term>ScopeType</term>
        ///     <description>adPickerScopeType.TargetComputer | adPickerScopeType.UplevelJoinedDomain</description>
        ///   </item>
        ///   <item>
        ///     <term>ScopeFormat</term>
        ///     <description>adPickerScopeFormat.StartingScope</description>
        ///   </item>
        ///   <item>
        ///     <term>ReturnFormat</term>
        ///     <description>adPickerReturnFormat.Name</description>
        ///   </item>
        /// </list>
        /// </remarks>
        public unsafe ADPicker()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();

            // Same defaults as the container constructor; keep the two in step.
            m_MustInit = true;
            m_ReturnFormat = adPickerReturnFormat.Name;

            m_Options.cbSize = Marshal.SizeOf(m_Options);
            m_Options.cDsScopeInfos = 1;
            m_Options.cAttributesToFetch = 0;
            m_Options.apwzAttributeNames = null;
            m_Scope.cbSize = Marshal.SizeOf(m_Scope);
            m_Scope.pwzADZPath = null;
            m_Scope.pwzDcName = null;
            m_Scope.hr = null;
            m_Scope.flType = (int)(adPickerScopeType.DSOP_SCOPE_TYPE_TARGET_COMPUTER | adPickerScopeType.DSOP_SCOPE_TYPE_UPLEVEL_JOINED_DOMAIN);
            m_Scope.flScope = (int)adPickerScopeFormat.DSOP_SCOPE_FLAG_STARTING_SCOPE;
            m_Scope.FilterFlags.flDownlevel = (int)((int)adPickerDownlevelFilter.DSOP_DOWNLEVEL_FILTER_USERS - 2147483648L);
            m_Scope.FilterFlags.Uplevel.flBothModes = (int)adPickerUplevelFilter.DSOP_FILTER_USERS;
            m_Scope.FilterFlags.Uplevel.flMixedModeOnly = (int)adPickerUplevelFilter.DSOP_FILTER_USERS;
            m_Scope.FilterFlags.Uplevel.flNativeModeOnly = (int)adPickerUplevelFilter.DSOP_FILTER_USERS;

            unsafe {
                fixed (dsopScopeInitInfo* p = &m_Scope){ m_Options.aDsScopeInfos = p; }
            }

            if (!DesignMode){m_Clipboard = UnmanagedCode.RegisterClipboardFormat(CFSTR_DSOP_DS_SELECTION_LIST);}
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Resets the component to their default values.
        /// </summary>
        /// <remarks>
        /// <list type="table">
        ///   <listheader>
        ///     <term>Default properties</term>
        ///     <description>values</description>
        ///   </listheader>
        ///   <item>
        ///     <term>TargetComputer</term>
        ///     <description>Empty string (local computer)</description>
        ///   </item>
        ///   <item>
        ///     <term>UplevelFilter</term>
        ///     <description>adPickerUplevelFilter.Users</description>
        ///   </item>
        ///   <item>
        ///     <term>DownlevelFilter</term>
        ///     <description>adPickerDownlevelFilter.Users</description>
        ///   </item>
        ///   <item>
        ///     <term>ScopeType</term>
        ///     <description>adPickerScopeType.TargetComputer | adPickerScopeType.UplevelJoinedDomain</description>
        ///   </item>
        ///   <item>
        ///     <term>ScopeFormat</term>
        ///     <description>adPickerScopeFormat.StartingScope</description>
        ///   </item>
        /// </list>
        /// </remarks>
        public override void Reset()
        {
            // Restores scope and filters only. Options and ReturnFormat keep their values, and
            // TargetComputer becomes an empty string, not null as after construction.
            m_Scope.flType = (int)(adPickerScopeType.DSOP_SCOPE_TYPE_TARGET_COMPUTER | adPickerScopeType.DSOP_SCOPE_TYPE_UPLEVEL_JOINED_DOMAIN);
            m_Scope.flScope = (int)adPickerScopeFormat.DSOP_SCOPE_FLAG_STARTING_SCOPE;
            m_Scope.FilterFlags.flDownlevel = (int)((int)adPickerDownlevelFilter.DSOP_DOWNLEVEL_FILTER_USERS - 2147483648L);
            m_Scope.FilterFlags.Uplevel.flBothModes = (int)adPickerUplevelFilter.DSOP_FILTER_USERS;
            m_Scope.FilterFlags.Uplevel.flMixedModeOnly = (int)adPickerUplevelFilter.DSOP_FILTER_USERS;
            m_Scope.FilterFlags.Uplevel.flNativeModeOnly = (int)adPickerUplevelFilter.DSOP_FILTER_USERS;
            m_Options.pwzTargetComputer = "";
            // The picker is re-initialized with these values on the next RunDialog.
            m_MustInit = true;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Runs a common dialog box with a specified owner. 
        /// </summary>
        /// <remarks><see cref="ReturnValues"/> is set if the function successfully invoked.</remarks>
        protected override unsafe bool RunDialog(IntPtr hwndOwner)
        {
            // Cleared first, so ReturnValues never shows an earlier selection after a cancelled or
            // failed dialog.
            m_dsObject = null;
            IDataObject obj;

            // Created once per component. A COM failure is rethrown as ApplicationException with
            // the Err_COMError message and the COM text.
            if (m_Picker == null)
            {
                try
                {
                    Guid id = CLSID;
                    Guid id2 = IID;
                    m_Picker = (IDSObjectPicker)UnmanagedCode.CoCreateInstance(ref id, null, UnmanagedCode.InprocServer | UnmanagedCode.LocalServer, ref id2);
                }
                catch (COMException e) { throw new ApplicationException(String.Format(
                ResourcesController.GetMessageString("Err_COMError"),
                "ADPicker", e.Message), e); }
            }

            if (m_MustInit)
            {
                unsafe {
                    // Initialize runs inside the fixed block, so m_Scope stays pinned while the
                    // picker reads the scope pointer in m_Options.
                    fixed (dsopScopeInitInfo* p = &m_Scope)
                    {
                        m_Options.aDsScopeInfos = p;
                        m_Picker.Initialize(ref m_Options);
                    }
                    // Cleared only after Initialize returns; if it throws, the flag stays set and
                    // the next call tries again.
                    m_MustInit = false;
                }
            }

            obj = null;
            // obj stays null when the dialog hands back no data object, which is treated as no
            // selection.
            try { m_Picker.InvodeDialog(hwndOwner, ref obj); }
            catch (COMException e) { throw new ApplicationException(String.Format(
                ResourcesController.GetMessageString("Err_COMError"),
                "ADPicker", e.Message), e); }

            if (obj != null)
            {
                try
                {
                    formatetc fetc;
                    stgMedium stgmedium;

                    // Asks for the selection list as an HGLOBAL in content aspect; lindex -1
                    // requests all of the data.
                    stgmedium.hGlobal = IntPtr.Zero;
                    stgmedium.tymed = UnmanagedCode.TYMED_HGLOBAL;
                    stgmedium.pUnk = IntPtr.Zero;

                    fetc.cfFormat = m_Clipboard;
                    fetc.ptd = IntPtr.Zero;
                    fetc.lindex = -1;
                    fetc.dwAspect = UnmanagedCode.DVASPECT_CONTENT;
                    fetc.tymed = UnmanagedCode.TYMED_HGLOBAL;

                    // GetData fills stgmedium. The handle stays locked until every string has been
                    // copied out.
                    obj.GetData(ref fetc, ref stgmedium);
                    IntPtr addr = UnmanagedCode.GlobalLock(stgmedium.hGlobal);
                    if (addr != IntPtr.Zero)
                    {
                        // The block starts with the item count. After an 8-byte header, each item
                        // takes 24 bytes, with pointers 4 bytes apart: name at +8, ADsPath at +12,
                        // class at +16, UPN at +20. Example: the second item's ADsPath pointer is
                        // at 12 + 24 = 36.
                        int itemCount = Marshal.ReadInt32(addr);
                        // A count of 0 gives an empty array, and RunDialog then returns false.
                        m_dsObject = new object[itemCount];
                        for (int i = 0; i < itemCount; i++)
                        {
                            switch (m_ReturnFormat)
                            {
                                case adPickerReturnFormat.ADsPath:
                                    m_dsObject[i] = Marshal.PtrToStringUni(Marshal.ReadIntPtr(addr, 12 + (i * 24)));
                                    break;
                                case adPickerReturnFormat.Class:
                                    m_dsObject[i] = Marshal.PtrToStringUni(Marshal.ReadIntPtr(addr, 16 + (i * 24)));
                                    break;
                                case adPickerReturnFormat.Name:
                                    m_dsObject[i] = Marshal.PtrToStringUni(Marshal.ReadIntPtr(addr, 8 + (i * 24)));
                                    break;
                                case adPickerReturnFormat.Object:
                                    // The path is stored first, so if the object cannot be opened,
                                    // the path string stays in the result.
                                    m_dsObject[i] = Marshal.PtrToStringUni(Marshal.ReadIntPtr(addr, 12 + (i * 24)));
                                    try 
                                    {
                                        Object entry; 
                                        Guid id = UnmanagedCode.IID_IADs;
                                        // User name and password are null, so the object is opened
                                        // with the current security context.
                                        UnmanagedCode.ADsOpenObject((string)m_dsObject[i], null, null, UnmanagedCode.ADS_AUTHENTICATION_SECURE, ref id, out entry);
                                        m_dsObject[i] = entry;
                                    } catch { }
                                    break;
                                case adPickerReturnFormat.UPN:
                                    m_dsObject[i] = Marshal.PtrToStringUni(Marshal.ReadIntPtr(addr, 20 + (i * 24)));
                                    break;
                            }
                        }
                    }
                    // Unlock comes before ReleaseStgMedium, which frees the memory the strings
                    // were copied from.
                    UnmanagedCode.GlobalUnlock(stgmedium.hGlobal);
                    UnmanagedCode.ReleaseStgMedium(ref stgmedium);
                }
                catch { m_dsObject = null; }
            }
            else { m_dsObject = null; }

            // True only when at least one item was read; CommonDialog.ShowDialog turns this into
            // OK, and false into Cancel.
            if ((m_dsObject == null) || (m_dsObject.GetLength(0) == 0)) { return false; }
            return true;
        }

        /// <summary>
        /// Releases the unmanaged resources used by System.Windows.Forms.CommonDialog and optionally
        /// releases the managed resources.
        /// </summary>
        /// <param name="disposing"><b>true</b> to release both managed and unmanaged resources; 
        /// <b>false</b> to release only unmanaged resources</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only references are dropped here.
                m_dsObject = null;
                m_Picker = null;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Protected properties

        /// <summary>
        /// Gets the active Directory Object Picker Class ID.
        /// </summary>
        /// <value>System.Guid</value>
        /// <remarks>Default value: Guid("17d6ccd8-3b7b-11d2-b9e0-00c04fd8dbf7")</remarks>
        protected static Guid CLSID { get { return new Guid("17d6ccd8-3b7b-11d2-b9e0-00c04fd8dbf7"); } }

        /// <summary>
        /// Gets the clipboard Interface ID.
        /// </summary>
        /// <value>System.Guid</value>
        /// <remarks>Default value: Guid("0c87e64e-3b7a-11d2-b9e0-00c04fd8dbf7")</remarks>
        protected static Guid IID { get { return new Guid("0c87e64e-3b7a-11d2-b9e0-00c04fd8dbf7"); } }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets a bitmask used to customize the object picker dialog box.
        /// </summary>
        /// <value>ADPicker.adPickerOptions</value>
        /// <remarks>Default value: 0</remarks>
		[Description("The object picker options"),
		DefaultValue(typeof(adPickerOptions), "0"),
		Editor(typeof(Talmerex.VisualGuard.Common.UI.ADPicker.FlagsUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public adPickerOptions Options  
        { 
            get{return (adPickerOptions)m_Options.flOptions;}
            set
            {
                // Setting the current value again returns early and does not force Initialize.
                if (m_Options.flOptions == (int)value) { return; }
                m_MustInit = true;
                m_Options.flOptions = (int)value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the computer on which the source filter is located.
        /// </summary>
        /// <value>string</value>
        /// <remarks>
        /// <para>This field can be <b>Empty</b> if the client computer is running Microsoft Windows XP or Windows Server 2003 and is a 
        /// member of a Windows domain.
        /// </para>
        /// <para>Default value: <c>Empty</c></para>
        /// </remarks>
		[Description("Target computer"), 
		DefaultValue("")]
        public string TargetComputer
        {
            get{return m_Options.pwzTargetComputer;}
            set
            {
                if (m_Options.pwzTargetComputer == value) { return; }
                m_MustInit = true;
                m_Options.pwzTargetComputer = value;
            }
        }

        /// <summary>
        /// Gets or sets flags that indicate the filters to use for an uplevel scope (see <see cref="ScopeType"/>)
        /// </summary>
        /// <value>ADPicker.adPickerUplevelFilter</value>
        /// <remarks>Default value: adPickerUplevelFilter.Users</remarks>
		[Description("Flags that indicate the filters to use for an uplevel scope"), 
		DefaultValue(typeof(adPickerUplevelFilter), "DSOP_FILTER_USERS"),
		Editor(typeof(Talmerex.VisualGuard.Common.UI.ADPicker.FlagsUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public adPickerUplevelFilter UplevelFilter
        {
            // The getter reports flBothModes only; the setter writes the same value to all three
            // modes.
            get{return (adPickerUplevelFilter)m_Scope.FilterFlags.Uplevel.flBothModes;}
            set
            {
                if (m_Scope.FilterFlags.Uplevel.flBothModes == (int)value) { return; }
                m_MustInit = true;
                m_Scope.FilterFlags.Uplevel.flBothModes = (int)value;
                m_Scope.FilterFlags.Uplevel.flMixedModeOnly = (int)value;
                m_Scope.FilterFlags.Uplevel.flNativeModeOnly = (int)value;
            }
        }

        /// <summary>
        /// Gets or sets the filter flags to use for downlevel scopes.
        /// </summary>
        /// <value>ADPicker.adPickerDownlevelFilter</value>
        /// <remarks>Default value:  adPickerDownlevelFilter.Users</remarks>
		[Description("Filter flags to use for downlevel scopes"), 
		DefaultValue(typeof(adPickerDownlevelFilter), "DSOP_DOWNLEVEL_FILTER_USERS"),
		Editor(typeof(Talmerex.VisualGuard.Common.UI.ADPicker.FlagsUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public adPickerDownlevelFilter DownlevelFilter
        {
            // Undoes the bit-31 offset applied when the value is stored.
            get{return (adPickerDownlevelFilter)(int)(m_Scope.FilterFlags.flDownlevel + 2147483648L);}
            set
            {
                // Compares in stored form, so the same offset must be applied to value before
                // comparing.
                if (m_Scope.FilterFlags.flDownlevel == (int)((int)value - 2147483648L)) { return; }
                m_MustInit = true;
                m_Scope.FilterFlags.flDownlevel = (int)((int)value - 2147483648L);
            }
        }

        /// <summary>
        /// Gets or sets the type of scopes from which the user can select objects (e.g. a domain, a forest, etc.) 
        /// </summary>
        /// <value>ADPicker.adPickerScopeType</value>
        /// <remarks>Default value: adPickerScopeType.TargetComputer | adPickerScopeType.UplevelJoinedDomain</remarks>
		[Description("A scope is an entry in the \"Look In\" dropdown list of the Object Picker\tdialog"), 
		DefaultValue(typeof(adPickerScopeType), "DSOP_SCOPE_TYPE_TARGET_COMPUTER,DSOP_SCOPE_TYPE_UPLEVEL_JOINED_DOMAIN"),
		Editor(typeof(Talmerex.VisualGuard.Common.UI.ADPicker.FlagsUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public adPickerScopeType ScopeType  
        { 
            get{return (adPickerScopeType)m_Scope.flType;}
            set
            {
                if (m_Scope.flType == (int)value) { return; }
                m_MustInit = true;
                m_Scope.flType = (int)value;
            }
        }

        /// <summary>
        /// Gets or sets the flags that indicate the format used to return ADs paths for objects selected from this scope. 
        /// The <see cref="ScopeFormat"/> property can also indicate the initial scope displayed in the Look in drop-down list.
        /// </summary>
        /// <value>ADPicker.adPickerScopeFormat</value>
        /// <remarks>Default value: adPickerScopeFormat.StartingScope</remarks>
		[Description("Flags that indicate the format used to return ADs paths for objects selected from this scope. The flScope member can also indicate the initial scope displayed in the Look in drop-down list."), 
		DefaultValue(typeof(adPickerScopeFormat), "DSOP_SCOPE_FLAG_STARTING_SCOPE"),
		Editor(typeof(Talmerex.VisualGuard.Common.UI.ADPicker.FlagsUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public adPickerScopeFormat ScopeFormat  
        { 
            get{return (adPickerScopeFormat)m_Scope.flScope;}
            set
            {
                if (m_Scope.flScope == (int)value) { return; }
                m_MustInit = true;
                m_Scope.flScope = (int)value;
            }
        }

        /// <summary>
        /// Gets or sets what information about object the user selected to return.
        /// </summary>
        /// <value>ADPicker.adPickerReturnFormat</value>
        /// <remarks>Default value: adPickerReturnFormat.Name </remarks>
		[Description("What information about object the user selected to return"), 
		DefaultValue(typeof(adPickerReturnFormat), "Name")]
        public adPickerReturnFormat ReturnFormat
        {
            get{return m_ReturnFormat;}
            // Does not set m_MustInit, because the format changes only how RunDialog reads the
            // selection.
            set{m_ReturnFormat = value;}
        }

        /// <summary>
        /// Gets the selected objects returned as a array. 
        /// </summary>
        /// <value>Array of objects</value>
        /// <remarks>
        /// The returned elements are strings, or the opened ADSI objects when 
        /// <see cref="ReturnFormat"/> is set to adPickerReturnFormat.Object
        /// </remarks>
        [Browsable(false)]
        public object[] ReturnValues
        {
            // Returns the array itself, not a copy; each RunDialog replaces it.
            get{return m_dsObject;}
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Creates a copy of the current instance of the <see cref="ADPicker"/>  component.
        /// </summary>
        /// <returns></returns>
        public ADPicker Clone()
        {
            ADPicker picker;
            picker = new ADPicker();
            picker.m_Clipboard = this.m_Clipboard;
            picker.m_dsObject = this.m_dsObject;
            picker.m_MustInit = this.m_MustInit;
            picker.m_Options = this.m_Options;
            // The clone shares the COM picker and the result array with this instance.
            picker.m_Picker = this.m_Picker;
            picker.m_ReturnFormat = this.m_ReturnFormat;
            picker.m_Scope = this.m_Scope;
            return (picker);
        }
        #endregion
    }
}
