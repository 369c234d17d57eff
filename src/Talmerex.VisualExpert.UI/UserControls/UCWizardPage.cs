/*
 * Wizard page base that adds a bindable Right property, uses its own default style, sets a fixed
 * header icon and wraps its content in a StackPanel once initialized.
 */
using System;
using System.Windows;
using ActiproSoftware.Windows.Controls.Wizard;
using System.Windows.Controls;
using System.Windows.Media;

namespace Talmerex.VisualExpert.UI.UserControls
{
    public partial class UCWizardPage : WizardPage
    {
        public static readonly DependencyProperty RightProperty =
            DependencyProperty.Register("Right", typeof(object), typeof(UCWizardPage), new PropertyMetadata(null));

        public object Right
        {
            get
            {
                return GetValue(RightProperty);
            }
            set
            {
                SetValue(RightProperty, value);
            }
        }

        /// <summary>
        /// Makes WPF use the theme style keyed by UCWizardPage instead of the base wizard page's
        /// style.
        /// </summary>
        static UCWizardPage()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(UCWizardPage),
                    new FrameworkPropertyMetadata(typeof(UCWizardPage)));
        }

        public UCWizardPage()
        {
            this.InitializeComponent();

            try
            {
                // If the icon cannot be loaded, the error is logged and the page is built with no
                // header image.
                ImageSource imageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/VE7_Icon_64x64.png", UriKind.Absolute));
                this.HeaderImage = imageSource;
            }
            catch (System.Exception ex)
            {
                Talmerex.VisualExpert.Engine.Tools.VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Runs after the XAML content is applied, so that content is moved into a ContentPresenter
        /// inside a new StackPanel; content assigned later replaces the panel and is not wrapped.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            var panel = new StackPanel();
            var presenter = new ContentPresenter() { Content = this.Content };
            panel.Children.Add(presenter);
            this.Content = panel;
        }
    }
}
