/*
 * Provides a dialog that creates, edits or duplicates a report style. The constructor picks the
 * style object and the read-only state, a property editor shows that object, and saving writes it
 * back through the documentation engine. Creation starts from the engine's default style. Editing
 * uses the passed style and keeps its Editable flag, while duplication uses the passed style but
 * forces it editable. The logo moves between a GDI+ Bitmap, stored on the style, and a WPF
 * BitmapSource, shown in imgPreview, through the two conversion helpers. Window_Loaded fills the
 * color and font lists that the combo Loaded handlers then hand to their combos.
 */
namespace Talmerex.VisualExpert.UI.UserControls.GenerateDocument
{
    using Microsoft.Win32;
    using Talmerex.VisualExpert.Common.Documentation.Style;
    using Talmerex.VisualExpert.Engine.Tools;
    using Talmerex.VisualExpert.UI.Globalization;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using WPFConsole;

    public partial class AddEditDocStyle : Window
    {
        /// <summary>
        /// Registered so the value can be bound; the constructor sets it from the style's Editable
        /// flag and the mode, and the combo Loaded handlers disable their combos when it is true.
        /// </summary>
        public static readonly DependencyProperty ReadOnlyProperty = DependencyProperty.Register("ReadOnly", typeof(bool), typeof(AddEditDocStyle));

        public bool ReadOnly
        {
            get { return (bool)GetValue(ReadOnlyProperty); }
            set { SetValue(ReadOnlyProperty, value); }
        }
        /// <summary>
        /// Font family names, null until LoadDrawingFonts runs from Window_Loaded.
        /// </summary>
        private List<string> Fonts { get; set; }
        /// <summary>
        /// Style list control that opened this dialog; btnSave_Click calls its GetAllStyles to
        /// reload the grid after a successful save.
        /// </summary>
        public UCDocGenStyle Parent { get; set; }
        private MainWindow _mainController = MainWindow.Controller;
        /// <summary>
        /// Named System.Drawing colors appended by FillColorCombobox and shown by name in the color
        /// combos.
        /// </summary>
        private List<System.Drawing.Color> drawingColors = new List<System.Drawing.Color>();
        /// <summary>
        /// True when editing an existing style; false for creation and duplication, which also
        /// turns on the duplicate-name check in btnSave_Click.
        /// </summary>
        private bool IsEditMode = false;

        /// <summary>
        /// With a non-null style, IsEdit tells editing (true) from duplicating (false); styleName
        /// is only used in creation. DataContext is set before InitializeComponent so the bindings
        /// it creates have this window as their source from the start.
        /// </summary>
        public AddEditDocStyle(UCDocGenStyle parent, VEReportStyleOption style, bool IsEdit, string styleName = null)
        {
            this.DataContext = this;
            InitializeComponent();
            Parent = parent;
            IsEditMode = IsEdit;
            // In this case, we are in creation.
            if (style == null)
            {
                ReadOnly = false;
                this.btnBrowseLogo.IsEnabled = true;

                // New styles start from the engine's default style and are made editable whatever
                // the default's own flag is.
                VEReportStyleOption newVEReportStyle = _mainController.Engine.Documentation.GetDefaultStyle();
                newVEReportStyle.Editable = true;
                                
                // A null or empty styleName keeps the default style's name.
                if (!string.IsNullOrEmpty(styleName))
                    newVEReportStyle.StyleName = styleName;
                this.propertyStyle.DataObject = newVEReportStyle;

                //Loading the default logo
                if (newVEReportStyle.Logo != null)
                {
                    this.imgPreview.Source = BitmapToBitmapSource(newVEReportStyle.Logo);
                }
            }
            // When we are editing or duplicate a Document Style.
            else
            {
                // Example: editing a style whose Editable is false gives ReadOnly true and a
                // disabled browse button; duplicating the same style resets both in the block
                // below.
                ReadOnly = !style.Editable;
                this.btnBrowseLogo.IsEnabled = !ReadOnly;

                VEReportStyleOption newStyle = style;
                // For duplication the style is forced editable and the window unlocked, whatever
                // the source style's flag was.
                if (!IsEditMode)
                {
                    newStyle.Editable = true;
                    ReadOnly = false;
                    this.btnBrowseLogo.IsEnabled = true;
                }
                
                this.propertyStyle.DataObject = newStyle;

                if (newStyle.Logo != null)
                {
                    this.imgPreview.Source = BitmapToBitmapSource(newStyle.Logo);
                }
                // Reached with ReadOnly true only when editing a non-editable style, because
                // creation and duplication both set it to false.
                if (ReadOnly)
                {
                    this.btnBrowseLogo.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Set the "StyleName" property to editable.
        /// </summary>
        /// <param name="currentStyle">The Current Style Option selected.</param>
        private void SetStyleNameToEditable(VEReportStyleOption currentStyle)
        {
            try
            {
                PropertyDescriptor descriptor = TypeDescriptor.GetProperties(currentStyle)["StyleName"];
                ReadOnlyAttribute attribute = (ReadOnlyAttribute)descriptor.Attributes[typeof(ReadOnlyAttribute)];
                FieldInfo fieldToChange = attribute.GetType().GetField("isReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
                fieldToChange.SetValue(attribute, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Set the "StyleName" property to readonly.
        /// </summary>
        /// <param name="currentStyle">The Current Style Option selected.</param>
        private void SetStyleNameToReadOnly(VEReportStyleOption currentStyle)
        {
            try
            {
                PropertyDescriptor descriptor = TypeDescriptor.GetProperties(currentStyle)["StyleName"];
                ReadOnlyAttribute attribute = (ReadOnlyAttribute)descriptor.Attributes[typeof(ReadOnlyAttribute)];
                FieldInfo fieldToChange = attribute.GetType().GetField("isReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
                fieldToChange.SetValue(attribute, true);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Checks the name, stores the logo, saves through the engine and, on success, reloads the
        /// parent list and closes. Exceptions go to the main window's message log instead of
        /// propagating.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                VEReportStyleOption objStyle = this.propertyStyle.DataObject as VEReportStyleOption;
                if (objStyle == null)
                {
                    return;
                }

                // Only creation and duplication check for a clashing name, since an edited style's
                // own stored entry would match its name.
                if (!IsEditMode && IsStyleNameExist(objStyle.StyleName))
                {
                    System.Windows.MessageBox.Show(TranslationManager.Instance.Translate("VEU_StyleNameExist").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                //Gets the Style logo.
                if (this.imgPreview.Source != null)
                {
                    // The preview image is re-encoded into the Logo at save time; with no preview,
                    // the style's existing Logo is left as it is.
                    objStyle.Logo = BitmapSource2Bitmap((BitmapSource)this.imgPreview.Source);
                }
                //SaveStyleOption
                if (_mainController.Engine.Documentation.SetReportStyleOption(objStyle.StyleName, objStyle))
                {
                    //refresh the grid.
                    Parent.GetAllStyles();

                    // Closing only after SetReportStyleOption returns true keeps the window open,
                    // with the user's input, when the engine does not accept the save.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The error is logged only when the application's main window is a MainWindow;
                // otherwise nothing is reported.
                MainWindow mainWindow = System.Windows.Application.Current.MainWindow as MainWindow;
                if (mainWindow != null)
                {
                    mainWindow.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorUpdateDocumentationLogo").ToString(), ex);
                }
            }
        }

        /// <summary>
        /// Indicates if the Style name already exists.
        /// </summary>
        /// <param name="styleName">The style name</param>
        /// <returns>true if the Style name already exists, otherwise false</returns>
        private bool IsStyleNameExist(string styleName)
        {
            // The comparison is exact and case-sensitive: with "Default" stored, the name
            // "default" is not treated as existing. A null or empty list means there is no clash.
            List<VEReportStyleOption> styles = _mainController.Engine.Documentation.GetAllReportStyleOptions();
            if (styles != null && styles.Count > 0)
            {
                if (styles.Any(i => i.StyleName == styleName))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Closes the edit window when user dicide to cancel the modifications.
        /// </summary>        
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the comboBox containing Color properties values.
        /// </summary>  
        private void cmbColors_Loaded(object sender, RoutedEventArgs e)
        {
            // Taking the combo from sender lets this handler serve any combo wired to it; the
            // items are System.Drawing.Color values displayed by their Name.
            ComboBox cmbBx = (ComboBox)sender;
            cmbBx.ItemsSource = this.drawingColors;
            cmbBx.DisplayMemberPath = "Name";
            cmbBx.IsEnabled = !ReadOnly;
        }

        /// <summary>
        /// Fills the comboBox containing Font properties values.
        /// </summary>  
        private void cmbFontFamily_Loaded(object sender, RoutedEventArgs e)
        {
            // Fonts must already be filled by Window_Loaded, or the combo gets a null source.
            ComboBox cmbBx = (ComboBox)sender;
            cmbBx.ItemsSource = this.Fonts;
            cmbBx.IsEnabled = !ReadOnly;
        }

        /// <summary>
        /// Fills both lists that the combo Loaded handlers hand out.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            FillColorCombobox();
            LoadDrawingFonts();
        }

        private void LoadDrawingFonts()
        {
            // A new list is built on each call from the installed GDI+ font families.
            Fonts = new List<string>();
            
            System.Drawing.FontFamily[] fontFamilies;
            fontFamilies = System.Drawing.FontFamily.Families;
            foreach (System.Drawing.FontFamily fontFamily in fontFamilies)
            {
                Fonts.Add(fontFamily.Name);
            }
        }
        
        /// <summary>
        /// Fills the color combobox..
        /// </summary>  
        private void FillColorCombobox()
        {
            Type type = typeof(System.Drawing.Color);
            // Static, Public and DeclaredOnly keep just the named-color properties that Color
            // itself declares, such as Red; FromName turns each property name back into a Color.
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.Public);

            foreach (PropertyInfo info in properties)
            {
                System.Drawing.Color newColor = System.Drawing.Color.FromName(info.Name);
                this.drawingColors.Add(newColor);
            }
        }

        /// <summary>
        /// To browse images form explorer and to load to preview object.
        /// </summary>  
        private void btnBrowseLogo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Filter entries come in description|pattern pairs, and the first pair combines
                // every accepted extension.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "All supported graphics |*.jpg;*.jpeg;*.png;*.bmp;*.ico" +
                                        "|JPEG (*.jpg;*.jpeg) |*.jpg;*.jpeg" +
                                        "|Portable Network Graphic (*.png)|*.png" +
                                        "|Bitmap Image (*.bmp)|*.bmp" +
                                        "|Icon (*.ico)|*.ico";

                if (openFileDialog.ShowDialog() == true)
                {
                    string filePath = openFileDialog.FileName;                   
                    // The file only goes into the preview here; it reaches the style's Logo when
                    // btnSave_Click converts the preview. An image that cannot be loaded ends in
                    // the catch below and is logged.
                    this.imgPreview.Source = new BitmapImage(new Uri(openFileDialog.FileName));
                }
            }
            catch (Exception ex)
            {
                MainWindow windowsRootObject = System.Windows.Application.Current.MainWindow as MainWindow;
                if (windowsRootObject != null)
                {
                    windowsRootObject.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorUpdateDocumentationLogo").ToString(), ex);
                }
            }
        }

        /// <summary>
        /// Converts the Bitamp Source of the Image to Bitmap.
        /// </summary>  
        private Bitmap BitmapSource2Bitmap(BitmapSource imageSource)
        {
            // Round-trips through PNG in memory: the BitmapSource is encoded into the stream and
            // GDI+ decodes it back.
            using (MemoryStream outStream = new MemoryStream())
            {
                BitmapEncoder enc = new PngBitmapEncoder();
                if (imageSource != null)
                {
                    enc.Frames.Add(BitmapFrame.Create(imageSource));
                    enc.Save(outStream);
                }
                using (System.Drawing.Bitmap streamBitmap = new System.Drawing.Bitmap(outStream))
                {
                    // A Bitmap built from a stream needs that stream for its whole lifetime, so a
                    // copy that does not depend on the stream is returned before both are
                    // disposed.
                    return new System.Drawing.Bitmap(streamBitmap);
                }
            }
        }
        /// <summary>
        /// Converts a GDI+ bitmap to a WPF source through an HBITMAP; the result holds its own
        /// pixel data, so the handle can be deleted right after.
        /// </summary>
        public static BitmapSource BitmapToBitmapSource(Bitmap bitmap)
        {
            // GetHbitmap allocates a GDI handle that is released once the source is created.
            IntPtr hBitmap = bitmap.GetHbitmap();
            try
            {
                return Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                // Because this runs in finally, the handle is freed even when creating the source
                // throws.
                DeleteObject(hBitmap);
            }
        }

        /// <summary>
        /// GDI's DeleteObject frees the HBITMAP that GetHbitmap allocated; the garbage collector
        /// does not track that handle.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

    }
}
