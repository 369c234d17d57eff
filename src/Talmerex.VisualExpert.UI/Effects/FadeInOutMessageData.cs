/*
 * Carries the settings for one fading message: its text, the container and reference control it is
 * placed against, wait and fade timings, location, distance and size, an optional cancel button,
 * and a completion callback with its argument. FadeInOutMessageEventData pairs the settings for a
 * current message with those for the next one. Both constructors end by calling Initialize, so
 * FadeInOrder and FadeOutOrder are empty lists rather than null when construction returns. The
 * completion callback runs only through InvokeHandler.
 */
using Talmerex.VisualExpert.UI.Effects;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.Effects
{
    /// <summary>
    /// Holds two message settings under the names Current and Next; the constructor stores both as
    /// given, so either may be null.
    /// </summary>
    public class FadeInOutMessageEventData
    {

        public FadeInOutMessageData Current { get; set; }

        public FadeInOutMessageData Next { get; set; }


        public FadeInOutMessageEventData (FadeInOutMessageData current, FadeInOutMessageData next)
        {
            this.Current = current;
            this.Next = next;
        }
    }

    public class FadeInOutMessageData
    {
        public string Message { get; set; }
        public FrameworkElement Container { get; set; }
        public FrameworkElement ReferenceControl { get; set; }
        public TimeSpan WaitDuration { get; set; }
        public UCEffectsMessageBoxLocation LocationType { get; set; }
        public double Distance { get; set; }

        public bool ShowCancelButton { get; set; }
        public string CancelButtonText { get; set; }
        public Action<object> CancelCommand { get; set; }
        public double FadeInTimeInMilliseconds { get; set; }
        public double FadeOutTimeInMilliseconds { get; set; }
        public Size RectangleSize { get; set; }
        public Action<object> EffectCompletedHandler { get; set; }
        public object EffectCompletedHandlerData { get; set; }
        /// <summary>
        /// Both order lists start empty after either constructor; nothing in this class adds to
        /// them, and their public setters let a caller replace them.
        /// </summary>
        public List<FrameworkElement> FadeInOrder { get; set; }
        public List<FrameworkElement> FadeOutOrder { get; set; }
        /// <summary>
        /// The Cancel button arguments are stored in ShowCancelButton,
        /// CancelButtonText and CancelCommand.
        /// </summary>
        public FadeInOutMessageData
        (
            string message,
            FrameworkElement container,
            FrameworkElement referenceControl,
            TimeSpan waitDuration,
            UCEffectsMessageBoxLocation locationType,
            double distance,
            double fadeInTimeInMilliseconds,
            double fadeOutTimeInMilliseconds,
            Size rectangleSize,
            Action<object> effectCompletedHandler = null,
            object effectCompletedHandlerData = null,
            bool showCancelButton = false,
            string cancelButtonText = "Cancel",
            Action<object> onCancelCommand = null
        )
        {
            this.Message = message;
            this.Container = container;
            this.ReferenceControl = referenceControl;
            this.WaitDuration = waitDuration;
            this.LocationType = locationType;
            this.Distance = distance;
            this.FadeInTimeInMilliseconds = fadeInTimeInMilliseconds;
            this.FadeOutTimeInMilliseconds = fadeOutTimeInMilliseconds;
            this.RectangleSize = rectangleSize;
            this.EffectCompletedHandler = effectCompletedHandler;
            this.EffectCompletedHandlerData = effectCompletedHandlerData;
            this.ShowCancelButton = showCancelButton;
            this.CancelButtonText = cancelButtonText;
            this.CancelCommand = onCancelCommand;
            // Runs after every property is assigned, so the order lists exist before the object is
            // returned.
            this.Initialize();
        }

        /// <summary>
        /// Sets only placement and the completion callback. Message stays null, WaitDuration and
        /// both fade times stay zero, ShowCancelButton is false and CancelButtonText is null,
        /// unlike the long constructor's "Cancel" default.
        /// </summary>
        public FadeInOutMessageData(FrameworkElement container, FrameworkElement referenceControl, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null)
        {
            this.Container = container;
            this.ReferenceControl = referenceControl;
            this.EffectCompletedHandler = effectCompletedHandler;
            this.EffectCompletedHandlerData = effectCompletedHandlerData;
            this.Initialize();
        }
        private void Initialize()
        {
            this.FadeInOrder = new List<FrameworkElement>();
            this.FadeOutOrder = new List<FrameworkElement>();
        }

        /// <summary>
        /// Passes EffectCompletedHandlerData as the handler's single argument; with no handler set
        /// nothing happens.
        /// </summary>
        internal void InvokeHandler()
        {
            if (this.EffectCompletedHandler != null)
            {
                this.EffectCompletedHandler.Invoke(this.EffectCompletedHandlerData);
            }
        }

    }


}
