/*
 * Shows a modal message window with optional Exit and Okay buttons, building on the base window's
 * fade-in, timed fade-out and command requery. Each ShowMessage overload copies its timing and
 * text into the base properties, sets DataContext to the window itself and calls ShowWindow, which
 * blocks in ShowDialog until the window closes. Button commands are enabled only once
 * IsFadeInCompleted is true and FadeOutRunning is false, and both flags requery the commands when
 * they change. A button click sets FadeOutRunning, saves the guided tour settings and passes the
 * window to VEEffectsManager.FadeOut, whose callback runs the caller's action and clears the flag.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Effects;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.Effects
{
    public class VEEffectsMessageWindow : VETourMessageWindow, IEffectControl
    {


        /// <summary>
        /// Changing this flag raises CanExecuteChanged on both commands, so the buttons grey out
        /// while a fade-out is under way and return once it is cleared.
        /// </summary>
        public bool FadeOutRunning
        {
            get        {            return fadeOutRunning;        }
            set        {
                if (value != fadeOutRunning)
                {
                    fadeOutRunning = value;
                    RequeryCommands();
                }
            }
        }
        private bool fadeOutRunning = false;

        public VEEffectsMessageWindow(TimeSpan waitDuration, double fadeInAnimationTimeInMilliseconds = 2000, double fadeOutAnimationTimeInMilliseconds = 2000) : base(waitDuration, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds)
        {
            // Starts fully transparent so nothing shows until the base Loaded handler begins the
            // fade-in.
            this.Opacity = 0;
            this.WaitDuration = waitDuration;
            FadeInAnimationTimeInMilliseconds = fadeInAnimationTimeInMilliseconds;
            FadeOutAnimationTimeInMilliseconds = fadeOutAnimationTimeInMilliseconds;
            // Builds the markup content, which holds the chkDoNotShow box read by
            // UpdateGuidedTourSettings.
            InitializeComponent();
        }


        public void ShowMessage(string message,
            TimeSpan waitDuration,
            double fadeInAnimationTimeInMilliseconds = 2000,
            double fadeOutAnimationTimeInMilliseconds = 2000,
            bool showButtons = false
            )
        {
            this.WaitDuration = waitDuration;
            FadeInAnimationTimeInMilliseconds = fadeInAnimationTimeInMilliseconds;
            FadeOutAnimationTimeInMilliseconds = fadeOutAnimationTimeInMilliseconds;
            Message = message;
            this.DataContext = this;
            this.ShowWindow();

        }
        /// <summary>
        /// Sets ShowExitButton and the base completion handler but builds no commands, so CmdExit
        /// and CmdOkay keep whatever values they already had.
        /// </summary>
        public void ShowMessage(string message,
            TimeSpan waitDuration,
            double fadeInAnimationTimeInMilliseconds,
            double fadeOutAnimationTimeInMilliseconds,
            bool showButtons,
            Action<object> fadeEffectCompletedHandler,
            object fadeEffectCompleteHandlerData
            )
        {

            this.WaitDuration = waitDuration;
            FadeInAnimationTimeInMilliseconds = fadeInAnimationTimeInMilliseconds;
            FadeOutAnimationTimeInMilliseconds = fadeOutAnimationTimeInMilliseconds;
            Message = message;
            this.ShowExitButton = showButtons;
            this.FadeEffectCompletedHandler = fadeEffectCompletedHandler;
            this.FadeEffectCompleteHandlerData = fadeEffectCompleteHandlerData;
            this.DataContext = this;
            this.ShowWindow();
        }

        public void ShowMessage(string message,
            TimeSpan waitDuration,
            double fadeInAnimationTimeInMilliseconds = 2000,
            double fadeOutAnimationTimeInMilliseconds = 2000,
            bool showExitButton = false,
            string exitButtonText = "Exit",
            Action<object> onExitCommand = null,
            bool showOkayButton = false,
            string okayButtonText = "Okay",
            Action<object> onOkayButtonClicked = null,
            string doNotShowMessage = null
            )
        {

            this.WaitDuration = waitDuration;
            FadeInAnimationTimeInMilliseconds = fadeInAnimationTimeInMilliseconds;
            FadeOutAnimationTimeInMilliseconds = fadeOutAnimationTimeInMilliseconds;
            Message = message;
            this.ShowExitButton = showExitButton;
            this.ExitButtonText = exitButtonText;
            this.OnExitCommandExecute = onExitCommand;
            // Both commands are rebuilt on every call, and their can-execute checks read the live
            // fade flags, so a click is rejected before fade-in finishes or after a fade-out
            // starts.
            this.CmdExit = new DelegateCommand(onExitClicked, canExecuteExitCommand);
            this.ShowOkayButton = showOkayButton;
            this.OkayButtonText = okayButtonText;
            // A null text becomes empty. Only a non-empty text turns ShowDoNotShowMSG on, and this
            // overload never turns it back off.
            this.DoNotShowMessage = doNotShowMessage ?? string.Empty;
            if (!string.IsNullOrEmpty(this.DoNotShowMessage))ShowDoNotShowMSG = true;



            this.OnOkayCommandExecute = onOkayButtonClicked;
            this.CmdOkay = new DelegateCommand(onOkayClicked, canExecuteOkayCommand);
            this.DataContext = this;
            // Blocks here until the window closes, so the button callbacks run before this call
            // returns.
            this.ShowWindow();
        }

        private bool canExecuteExitCommand()
        {
            // Example: during the first fade-in stage IsFadeInCompleted is false, so this returns
            // false; after fade-in it is true until a click sets FadeOutRunning.
            return this.IsFadeInCompleted && !FadeOutRunning;
        }

        private bool canExecuteOkayCommand()
        {
            return this.IsFadeInCompleted && !FadeOutRunning;
        }
        /// <summary>
        /// Does nothing when no exit action was supplied, so the window stays open.
        /// </summary>
        public void onExitClicked()
        {
            if (this.OnExitCommandExecute != null)
            {
                // Set before the fade-out starts so the requery disables both buttons at once and
                // a second click cannot start another fade-out.
                FadeOutRunning = true;
				UpdateGuidedTourSettings();
				VEEffectsManager.FadeOut
                (
                    this,
                    600,
                    OnExitCommandExecuteLocal,
                    null
                );
            }

        }
        /// <summary>
        /// Saves the settings in both branches; when the box is unticked the stored
        /// GuidedTourStarted value is saved unchanged.
        /// </summary>
        private void UpdateGuidedTourSettings()
        {
			// A ticked check box records the tour as started, so it is not proposed again.
			if(chkDoNotShow.IsChecked.Value)            	{
                VEConfigRecorder.GuidedTourSettings.GuidedTourStarted = true;
                VEConfigRecorder.SaveGuidedTourSetting();
			} 
			else
			{
                VEConfigRecorder.SaveGuidedTourSetting();
            }
        }
		/// <summary>
		/// Clears FadeOutRunning only after the caller's action returns, and only when an action is
		/// set.
		/// </summary>
		private void OnExitCommandExecuteLocal(object obj)
        {
            if (this.OnExitCommandExecute != null)
            {
                this.OnExitCommandExecute(obj);
                FadeOutRunning = false;
            }
        }

        /// <summary>
        /// Follows the same path as onExitClicked, with the okay action as the fade-out callback.
        /// </summary>
        public void onOkayClicked()
        {
            if (this.OnOkayCommandExecute != null)
            {
                FadeOutRunning = true;
                UpdateGuidedTourSettings();
                VEEffectsManager.FadeOut
                (
                    this,
                    600,
                    OnOkayCommandExecuteLocal,
                    null
                );
            }
        }

        private void OnOkayCommandExecuteLocal(object obj)
        {
            if (this.OnOkayCommandExecute != null)
            {
                this.OnOkayCommandExecute(obj);
                FadeOutRunning = false;
            }
        }

        /// <summary>
        /// Uses the Okay button slot for a Start button. CmdOkay is replaced only when an action is
        /// given, and that command has no fade-state check and does not go through onOkayClicked,
        /// so it neither saves settings nor starts a fade-out.
        /// </summary>
        public void ShowMessage(string message,
            TimeSpan waitDuration,
            double fadeInAnimationTimeInMilliseconds = 2000,
            double fadeOutAnimationTimeInMilliseconds = 2000,
            bool showStartButton = false,
            string startButtonText = "Start",
            Action onStartCommand = null
            )
        {

            this.WaitDuration = waitDuration;
            FadeInAnimationTimeInMilliseconds = fadeInAnimationTimeInMilliseconds;
            FadeOutAnimationTimeInMilliseconds = fadeOutAnimationTimeInMilliseconds;
            Message = message;
            this.ShowOkayButton = showStartButton;
            this.OkayButtonText = startButtonText;
            if (onStartCommand != null) this.CmdOkay = new DelegateCommand(onStartCommand);
            this.DataContext = this;
            this.ShowWindow();
        }

        /// <summary>
        /// ShowDialog makes the window modal and returns only once it is closed.
        /// </summary>
        public void ShowWindow()
        {
            base.ShowDialog();
        }
    }
}
