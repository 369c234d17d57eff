using System;
using System.ComponentModel;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Talmerex.VisualExpert.UI.Effects
{
    /// <summary>
    /// Interaction logic for UCEffectsAreaSpotLighter.xaml
    /// </summary>
    public partial class UCEffectsAreaSpotLighter : UserControl, INotifyPropertyChanged,IEffectControl
    {
        /// <summary>
        /// Backing field for Message. Assign it through the property so the bound TextBlock is told
        /// about changes.
        /// </summary>
        private string message;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Raised only by the Message setter. The other bound properties raise no change event, so
        /// their bindings read whatever value is set before InitializeComponent.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Gets or sets double InflateBoundingBoxWidthBy.
        /// </summary>
        /// <value>
        /// The double InflateBoundingBoxWidthBy.
        /// </value>
        public double InflateBoundingBoxWidthBy { get; set; }


        /// <summary>
        /// Gets or sets double InflateBoundingBoxHeightBy.
        /// </summary>
        /// <value>
        /// The double InflateBoundingBoxHeightBy.
        /// </value>
        public double InflateBoundingBoxHeightBy { get; set; }
        /// <summary>
        /// Gets or sets  ElementToBeCovered.
        /// </summary>
        /// <value>
        /// The  FrameworkElement.
        /// </value>
        public FrameworkElement ElementToBeCovered { get; set; }
        

        /// <summary>
        /// Gets or sets  SpotLightTarget.
        /// </summary>
        /// <value>
        /// The  FrameworkElement.
        /// </value>
        public FrameworkElement SpotLightTarget {get;set;}
        /// <summary>
        /// Gets or sets Size SpotLighterSize.
        /// </summary>
        /// <value>
        /// The Size .
        /// </value>
        public Size SpotLighterSize { get; set; }
        /// <summary>
        /// Gets or sets the Point SpotLighterPosition.
        /// </summary>
        /// <value>
        /// The Point .
        /// </value>
        public Point SpotLighterPosition { get; set; }
        /// <summary>
        /// Gets or sets the Message.
        /// </summary>
        /// <value>
        /// The Message.
        /// </value>
        public string Message {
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


        /// <summary>
        /// Gets or sets a value indicating whether [show continue button].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show continue button]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowContinueButton { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show cancel button].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show cancel button]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowCancelButton { get; set; }


        /// <summary>
        /// Gets or sets the cmd continue.
        /// </summary>
        /// <value>
        /// The cmd continue.
        /// </value>
        public DelegateCommand CmdContinue { get; set; }


        /// <summary>
        /// Gets or sets the cmd cancel.
        /// </summary>
        /// <value>
        /// The cmd cancel.
        /// </value>
        public DelegateCommand CmdCancel { get; set; }

        /// <summary>
        /// Gets or sets the on cancel command execute.
        /// </summary>
        /// <value>
        /// The on cancel command execute.
        /// </value>
        public Action<Object> OnCancelCommandExecute { get; set; }
        /// <summary>
        /// Gets or sets the on continue command execute.
        /// </summary>
        /// <value>
        /// The on continue command execute.
        /// </value>
        public Action<Object> OnContinueCommandExecute { get; set; }




        /// <summary>
        /// Gets or sets the cancel button text.
        /// </summary>
        /// <value>
        /// The cancel button text.
        /// </value>
        public string CancelButtonText { get; set; }


        /// <summary>
        /// Gets or sets the continue button text.
        /// </summary>
        /// <value>
        /// The continue button text.
        /// </value>
        public string ContinueButtonText { get; set; }


        

        /// <summary>
        /// Gets a value indicating whether [show controls].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show controls]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowControls
        {
            get
            {
                // Hides the whole button row when neither button is wanted, so an info-only
                // message gets no empty strip at its bottom.
                return (ShowContinueButton || ShowCancelButton);
            }
        }

        /// <summary>
        /// Gets or sets the effect completed handler data.
        /// </summary>
        /// <value>
        /// The effect completed handler data.
        /// </value>
        public object EffectCompletedHandlerData { get; set; }

        /// <summary>
        /// Gets or sets the fade out animation time in milliseconds.
        /// </summary>
        /// <value>
        /// The fade out animation time in milliseconds.
        /// </value>
        public double FadeOutAnimationTimeInMilliseconds { get; set; }


        /// <summary>
        /// Set true by whoever runs the fade-in. The setter re-queries both commands so the buttons
        /// pick up the new state.
        /// </summary>
        bool isFadeInCompleted;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is fade in completed.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is fade in completed; otherwise, <c>false</c>.
        /// </value>
        public bool IsFadeInCompleted
        {
            get
            {
                return isFadeInCompleted;
            }
            set
            {
                if (value != isFadeInCompleted)
                {
                    isFadeInCompleted = value;
                    // Only actual changes trigger a re-query. Assigning the same value again does
                    // nothing.
                    RequeryCommands();
                }
            }
        }


        /// <summary>
        /// True from a button click until the matching callback has run. While a fade-out is
        /// running, a second click should not start another one.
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


        /// <summary>
        /// Initializes a new instance of the <see cref="UCEffectsAreaSpotLighter"/> class.
        /// </summary>
        public UCEffectsAreaSpotLighter()
        {
            // Zero inflation keeps the dimmed area and the message rectangle exactly the size
            // measured from the elements.
            InflateBoundingBoxHeightBy = 0;
            InflateBoundingBoxWidthBy = 0;

        }
        /// <summary>
        /// Initializes a new instance of the <see cref="UCEffectsAreaSpotLighter"/> class.
        /// </summary>
        /// <param name="elementToBeCovered">The element to be covered.</param>
        /// <param name="spotLightTarget">The spot light target.</param>
        /// <param name="spotLighterSize">Size of the spot lighter.</param>
        /// <param name="spotLighterPosition">The spot lighter position.</param>
        /// <param name="message">The message.</param>
        /// <param name="showCancelButton">if set to <c>true</c> [show cancel button].</param>
        /// <param name="cancelButtonText">The cancel button text.</param>
        /// <param name="onCancelCommand">The on cancel command.</param>
        /// <param name="effectCompletedHandlerData">The effect completed handler data.</param>
        public UCEffectsAreaSpotLighter(FrameworkElement elementToBeCovered, FrameworkElement spotLightTarget, System.Windows.Size spotLighterSize, System.Windows.Point spotLighterPosition, string message, bool showCancelButton = false, string cancelButtonText="Cancel", Action<object> onCancelCommand = null, object effectCompletedHandlerData=null): this()
        {
            // Every member is assigned before InitializeComponent. The bindings created there read
            // these values once, and most of them never raise a change event.
            this.ElementToBeCovered=elementToBeCovered;
            this.SpotLightTarget = spotLightTarget;
            this.Message = message;
            this.SpotLighterSize = spotLighterSize;
            this.SpotLighterPosition = spotLighterPosition;
            this.ShowCancelButton = showCancelButton;
            this.CancelButtonText = cancelButtonText;
            this.OnCancelCommandExecute = onCancelCommand;
            // This overload never creates CmdContinue and leaves ShowContinueButton false. The
            // continue button stays hidden and has no command.
            this.CmdCancel = new DelegateCommand(new Action(onCancelClicked));
            this.EffectCompletedHandlerData = effectCompletedHandlerData;
            // The control is its own binding source. The XAML bindings to Message, the button
            // texts and the commands resolve against these properties.
            this.DataContext = this;
            InitializeComponent();

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UCEffectsAreaSpotLighter"/> class.
        /// </summary>
        /// <param name="elementToBeCovered">The element to be covered.</param>
        /// <param name="spotLightTarget">The spot light target.</param>
        /// <param name="spotLighterSize">Size of the spot lighter.</param>
        /// <param name="spotLighterPosition">The spot lighter position.</param>
        /// <param name="message">The message.</param>
        /// <param name="fadeOutAnimationTimeInMilliseconds">The fade out animation time in milliseconds.</param>
        /// <param name="showCancelButton">if set to <c>true</c> [show cancel button].</param>
        /// <param name="cancelButtonText">The cancel button text.</param>
        /// <param name="onCancelCommand">The on cancel command.</param>
        /// <param name="showContinueButton">if set to <c>true</c> [show continue button].</param>
        /// <param name="continueButtonText">The continue button text.</param>
        /// <param name="onContinueButtonClicked">The on continue button clicked.</param>
        /// <param name="effectCompletedHandlerData">The effect completed handler data.</param>
        public UCEffectsAreaSpotLighter(FrameworkElement elementToBeCovered, FrameworkElement spotLightTarget, System.Windows.Size spotLighterSize, System.Windows.Point spotLighterPosition, string message,  double fadeOutAnimationTimeInMilliseconds=2000, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, bool showContinueButton=false, string continueButtonText="Continue", Action<object> onContinueButtonClicked = null, object effectCompletedHandlerData=null)
            : this()
        {
            this.ElementToBeCovered = elementToBeCovered;
            this.SpotLightTarget = spotLightTarget;
            this.Message = message;
            this.SpotLighterSize = spotLighterSize;
            this.SpotLighterPosition = spotLighterPosition;
            // Used only by the continue path. Cancel always fades out over a fixed 600 ms.
            this.FadeOutAnimationTimeInMilliseconds = fadeOutAnimationTimeInMilliseconds;
            this.ShowCancelButton = showCancelButton;
            this.CancelButtonText = cancelButtonText;
            this.OnCancelCommandExecute = onCancelCommand;
            this.CmdCancel = new DelegateCommand(new Action(onCancelClicked));
            this.ShowContinueButton = showContinueButton;
            this.ContinueButtonText = continueButtonText;
            this.OnContinueCommandExecute = onContinueButtonClicked;
            // Both commands wrap local handlers rather than the caller's actions. The fade-out
            // runs first, and the caller is called back only when it ends.
            this.CmdContinue = new DelegateCommand(new Action(onContinueClicked));
            this.EffectCompletedHandlerData = effectCompletedHandlerData;
            this.DataContext = this;
            InitializeComponent();

        }

        /// <summary>
        /// Initailzes this instance.
        /// </summary>
        /// <param name="locationType">Type of the location.</param>
        /// <param name="verticalDistance">The veritcal distance.</param>
        /// <param name="horizontalDistance">The horizontal distance.</param>
        public void Initailze(UCEffectsMessageBoxLocation locationType, double verticalDistance, double horizontalDistance, bool setDefaultLocationBottonRight=true)
        {
            if (ElementToBeCovered == null && !(ElementToBeCovered is Panel))
                return;
            // The overlay covers the element's full current size, offset by the inflation. With
            // ActualWidth 800, ActualHeight 600 and inflation 10 by 5, the dimmed area becomes
            // (-10, -5, 820, 610).
            SetViewPortSize(new System.Windows.Rect(0, 0, ElementToBeCovered.ActualWidth, ElementToBeCovered.ActualHeight));
            // With no target, the screen area is dimmed with no lit spot and no message placement.
            if (SpotLightTarget == null)
                return;
            SetAreaSpotLight(SpotLightTarget);
            // Runs after the spotlight rectangle is set. The placement is computed from the target
            // and the current measured size of the message box.
            SetMessageBoxLocation(locationType, verticalDistance, horizontalDistance, setDefaultLocationBottonRight);
        }

        /// <summary>
        /// Shows this instance.
        /// </summary>
        internal void Show()
        {
            if (ElementToBeCovered == null && !(ElementToBeCovered is Panel))
                return;

            // Hidden, unlike Collapsed, still takes part in layout. Once the control is added, the
            // message box gets real ActualWidth and ActualHeight values for placement, without
            // being seen yet.
            this.Visibility = System.Windows.Visibility.Hidden;
            
            VEEffectsManager.AddToContainer(ElementToBeCovered, this);
        }


        /// <summary>
        /// Sets the size of the view port.
        /// </summary>
        /// <param name="rect">The rect.</param>
        private void SetViewPortSize(System.Windows.Rect rect)
        {
            // Rect is a struct, so inflating it changes only this copy.
            rect.Inflate(InflateBoundingBoxWidthBy, InflateBoundingBoxHeightBy);
            
            // The brush viewport is set in absolute units to the same rectangle as the outer
            // geometry. The brush is then drawn 1:1 over the overlay and never scaled.
            this.viewPort.Viewport = rect;
            // This is the outer shape of the Exclude geometry. The message rectangle and the
            // spotlight rectangle are cut out of it, so both are left undimmed.
            this.viewRect.Rect = rect; ;

            // The Canvas has no children to size it. Without an explicit size its background would
            // cover nothing.
            this.overlay.Height = rect.Height;
            this.overlay.Width = rect.Width ;
        }

        /// <summary>
        /// Sets the area to be highlighted.
        /// </summary>
        /// <param name="element">The element.</param>
        private void SetAreaSpotLight(FrameworkElement element)
        {
            if (ElementToBeCovered == null || element == null)
                return;


            // Converts the target's top-left corner into the covered element's coordinates. These
            // are the same coordinates the overlay geometry is drawn in.
            System.Windows.Point pEle1 = element.TranslatePoint(new Point(0, 0), ElementToBeCovered);

            double width = element.ActualWidth;
            double height = element.ActualHeight;

            // An empty SpotLighterSize means the lit area is exactly the target's own bounds.
            if (!SpotLighterSize.IsEmpty)
            {
                // Only a negative X is applied, and only when a size is given. X = -20 moves the
                // lit area 20 to the right; positive X and any Y are ignored here.
                if (SpotLighterPosition.X < 0)
                {
                    pEle1.X = pEle1.X - SpotLighterPosition.X;
                }

                // The size caps the lit area and never enlarges it. A 300-wide target with size
                // 200 is lit 200 wide from its left edge, while a 150-wide target stays 150.
                if (width > SpotLighterSize.Width)
                    width = SpotLighterSize.Width;

                if (height > SpotLighterSize.Height)
                    height = SpotLighterSize.Height;

            }


            Rect rect = new System.Windows.Rect(pEle1,new Size( width,height));
           
            SetSpotLightArea(rect);
            
        }


        /// <summary>
        /// Sets the spot light area.
        /// </summary>
        /// <param name="rect">The rect.</param>
        private void SetSpotLightArea(System.Windows.Rect rect)
        {
            this.rect.Rect = rect;
            
        }


        /// <summary>
        /// Sets the location of the mesage box.
        /// </summary>
        /// <param name="LocationType">Type of the location.</param>
        /// <param name="veritcalDistance">The veritcal distance.</param>
        /// <param name="horizontalDistance">The horizontal distance.</param>
        private void SetMessageBoxLocation(UCEffectsMessageBoxLocation LocationType, double veritcalDistance, double horizontalDistance, bool setDefaultLocationBottonRight = true)
        {
            // An empty rectangle from the manager means no placement was found. The message box
            // then keeps its XAML position and no message hole is cut.
            Rect rect = VEEffectsManager.GetMessageBoxLocation(ElementToBeCovered, SpotLightTarget, this.messageBox.ActualWidth, this.messageBox.ActualHeight, LocationType, veritcalDistance, horizontalDistance, SpotLighterSize, SpotLighterPosition, setDefaultLocationBottonRight);
            if (rect.IsEmpty)
                return;
            // Grows the box on all sides by the same amounts as the overlay. Width inflation 10
            // turns (100, 50, 200, 80) into (90, 50, 220, 80).
            rect.Inflate(InflateBoundingBoxWidthBy, InflateBoundingBoxHeightBy);
                    
            // The Border is aligned top-left, so a left and top margin place it at the rectangle's
            // corner.
            this.messageBox.Margin = new Thickness(rect.X, rect.Y, 0, 0);
            this.messageBox.Height = rect.Height;
            this.messageBox.Width  = rect.Width;
            // The message hole in the dim layer matches the box bounds exactly, so the box is
            // never drawn under the shade.
            messageRect.Rect = rect;
        }

        private bool canExecuteExitCommand()
        {
            return (IsFadeInCompleted && !FadeOutRunning);
        }

        private bool canExecuteOkayCommand()
        {
            return (IsFadeInCompleted && !FadeOutRunning);

        }

        /// <summary>
        /// Called when [cancel clicked].
        /// </summary>
        public void onCancelClicked()
        {
            // With no cancel callback, clicking does nothing at all: no fade-out and no change to
            // FadeOutRunning.
            if (OnCancelCommandExecute != null && !FadeOutRunning)
            {
                FadeOutRunning = true;
                // The callback is passed to the manager and runs once the fade-out ends, with
                // EffectCompletedHandlerData as its argument.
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
                OnCancelCommandExecute(obj);
                // The flag is cleared after the caller's callback returns. Anything the callback
                // checks still sees the fade-out as running.
                FadeOutRunning = false;
            }
        }

        /// <summary>
        /// Called when [continue clicked].
        /// </summary>
        public void onContinueClicked()
        {
            if (OnContinueCommandExecute != null && !FadeOutRunning)
            {
                FadeOutRunning = true;
                // Unlike cancel, this fade uses the configurable duration, which defaults to 2000
                // ms in the full constructor.
                VEEffectsManager.FadeOut((FrameworkElement)this, FadeOutAnimationTimeInMilliseconds, OnContinueCommandExecuteLocal, EffectCompletedHandlerData);
            }
        }



        /// <summary>
        /// Called when [continue command execute].
        /// </summary>
        /// <param name="obj">The obj.</param>
        private void OnContinueCommandExecuteLocal(object obj)
        {
            if (OnContinueCommandExecute != null)
            {
                OnContinueCommandExecute(obj);
                FadeOutRunning = false;
            }
        }




        /// <summary>
        /// Requeries the commands.
        /// </summary>
        protected void RequeryCommands()
        {
            // Either command may be unset. The first constructor never creates CmdContinue, and
            // both constructors change the flags through this method before all commands exist.
            if (CmdContinue != null)
            {
                CmdContinue.RaiseCanExecuteChanged();
            }
            if (CmdCancel != null)
            {
                CmdCancel.RaiseCanExecuteChanged();
            }
        }

       
    }
}
