/*
 * Shows a message box control over a parent element and places it next to a reference element,
 * with an optional cancel button that fades the box out. The constructor stores the settings and
 * starts the control visible but fully transparent. SetLocation asks VEEffectsManager for a
 * rectangle and applies only its top-left corner as a margin. A cancel click sets FadeOutRunning
 * and starts a 600 ms fade through VEEffectsManager.FadeOut, handing it
 * OnCancelCommandExecuteLocal, which runs the caller's action and then clears the flag.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualExpert.UI.Command;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.Effects
{
    /// <summary>
    /// Interaction logic for UCEffectsMessageBox.xaml
    /// </summary>
    public partial class UCEffectsMessageBox : UserControl, INotifyPropertyChanged, IEffectControl
    {
        public string CancelButtonText { get; set; }
        public bool ShowCancelButton { get; set; }
        public DelegateCommand CmdCancel { get; set; }
        public Action<Object> OnCancelCommandExecute { get; set; }
        public object EffectCompletedHandlerData { get; set; }


        /// <summary>
        /// Each real change of this flag requeries CmdCancel, so anything bound to the command can
        /// refresh its enabled state.
        /// </summary>
        bool fadeOutRunning;
        /// <summary>
        /// Gets or sets a value indicating whether [fade out running].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [fade out running]; otherwise, <c>false</c>.
        /// </value>
        public bool FadeOutRunning
        {
            get
            {
                return fadeOutRunning;
            }
            set
            {
                if (value != fadeOutRunning)
                {
                    fadeOutRunning = value;
                    RequeryCommands();
                }
            }
        }


        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        private string message;
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                if (value != message)
                {
                    message = value;
                    OnPropertyChanged("Message");
                }
            }
        }


        public FrameworkElement ParentElement { get; set; }
        public FrameworkElement ReferenceElement { get; set; }
        public UCEffectsMessageBoxLocation LocationType { get; set; }
        public double Distance { get; private set; }




        /// <summary>
        /// The single distance value is later passed as both the vertical and the horizontal
        /// distance in SetLocation.
        /// </summary>
        public UCEffectsMessageBox(string message, FrameworkElement parent, FrameworkElement referenceElement, UCEffectsMessageBoxLocation locationType, double distance = 50,bool showCancelButton=false,string cancelButtonText="Cancel",Action<object> onCancelCommand=null, object effectCompletedHandlerData=null)
        {
            this.Distance = distance;
            // Writing the backing field directly skips OnPropertyChanged, so no Message
            // notification is raised during construction.
            this.message = message;
            this.DataContext = this;
            ParentElement = parent;
            ReferenceElement = referenceElement;
            LocationType = locationType;
            this.ShowCancelButton = showCancelButton;
            this.CancelButtonText = cancelButtonText;
            this.OnCancelCommandExecute = onCancelCommand;
            this.CmdCancel = new DelegateCommand(new Action(onCancelClicked));
            this.EffectCompletedHandlerData = effectCompletedHandlerData;
            InitializeComponent();
            this.Visibility = System.Windows.Visibility.Visible;
            // Visible with opacity 0 means the control takes part in layout but cannot be seen
            // until something raises its opacity.
            this.Opacity = 0.0;

        }

        /// <summary>
        /// Called when [cancel clicked].
        /// </summary>
        public void onCancelClicked()
        {
            // With no cancel action set, a click does nothing; the FadeOutRunning check makes
            // repeated clicks during a fade start no second fade.
            if (OnCancelCommandExecute != null && !FadeOutRunning)
            {
                FadeOutRunning = true;
                VEEffectsManager.FadeOut(this, 600, OnCancelCommandExecuteLocal, EffectCompletedHandlerData);
            }
        }


        /// <summary>
        /// Called when [cancel command execute].
        /// </summary>
        /// <param name="obj">The obj.</param>
        private void OnCancelCommandExecuteLocal(object obj)
        {
            if (OnCancelCommandExecute != null)
            {
                // The flag is cleared only after the action returns, so if the action throws,
                // FadeOutRunning stays true and later clicks are ignored.
                OnCancelCommandExecute(obj);
                FadeOutRunning = false;
            }
        }



        /// <summary>
        /// Requeries the commands.
        /// </summary>
        protected void RequeryCommands()
        {
            if (CmdCancel != null)
            {
                CmdCancel.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Sets the location.
        /// </summary>
        public void SetLocation()
        {

            // Passing an empty size and a default point means no spotlight size or offset is
            // applied. ActualWidth and ActualHeight are 0 until layout has run, so call this after
            // the control has been measured.
            Rect rect = VEEffectsManager.GetMessageBoxLocation(ParentElement, ReferenceElement, this.ActualWidth, this.ActualHeight, LocationType, Distance, Distance, Size.Empty, new Point(), true);
            if (rect.IsEmpty)
                return;
            // Inflating by 10 moves the corner up and left by 10 each, for example a rect at (100,
            // 40) gives a margin of (90, 30). The size of the rect is not used.
            rect.Inflate(10, 10);
            this.Margin = new Thickness(rect.X, rect.Y, 0, 0);
        }



        public event PropertyChangedEventHandler PropertyChanged;
    }
}
