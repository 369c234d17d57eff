/*
 * Shows short-lived WPF overlays (faded controls, positioned message boxes, red highlight
 * rectangles, spotlights and region highlighters) on top of elements inside a Panel or Decorator.
 * Most entry points build an overlay, attach it with AddToContainer, then use the overlay's Loaded
 * event to position it and start a fade effect that carries a completion callback. Chained effects
 * pass FadeInOutMessageData or FadeInOutMessageEventData through those callbacks, so each stage
 * removes its overlay, calls its handler and may start the next stage. Delays go through
 * RunAfter's DispatcherTimer, so calls belong on the thread that owns the elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.UserControls.Effects;
using System.Threading;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.Effects;

/// <summary>
/// Every member is static and no field holds state between calls, so each running effect lives only
/// in the overlay controls, closures and callback data it creates.
/// </summary>
public class VEEffectsManager {
	/// <summary>
	/// Default gap, in device-independent pixels, between a message box and its reference element
	/// for the message and highlighter entry points.
	/// </summary>
	public const double DefaultDistance = 10;
	/// <summary>
	/// Default vertical and horizontal gaps that the spotlight methods hand to the spotlighter when
	/// it is initialised in its Loaded handler.
	/// </summary>
	public const double VerticalSpotLightDistance = 10;
	public const double HorizonatalSpotLightDistance = 35;
	/// <summary>
	/// Rect.Inflate grows each side by these amounts, so CreateRectangle's box is 20 wider and 20
	/// taller than the requested size and starts 10 left and 10 up. GetMessageBoxLocation also uses
	/// them as the edge margins of its fallback corners.
	/// </summary>
	public const double InflateBoundingBoxWidthBy = 10;
	public const double InflateBoundingBoxHeightBy = 10;
	public const double InflateSpotLightBoundingBoxWidthBy = 0;
	public const double InflateSpotLightBoundingBoxHeightBy = 0;
	/// <summary>
	/// Default fade durations in milliseconds; every public method that takes a fade time lets the
	/// caller replace them per call.
	/// </summary>
	public const double FadeInAnimationTime = 600;
	public const double FadeOutAnimationTime = 600;

	/// <summary>
	/// Starts a combined fade-in and fade-out on one control through a single effect object.
	/// waitDuration, the handler and its data go to the effect unchanged.
	/// </summary>
	public static void FadeInOut(FrameworkElement control, TimeSpan waitDuration, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		var effect = new VEUIFadeInOutEffect(control, effectCompletedHandler, effectCompletedHandlerData, waitDuration, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds);
		effect.Start(VEUIFadeInOutEffect.Effect.FadeInOut);
	}
	/// <summary>
	/// Only the FadeIn mode is started, with zero wait. The fixed 2000 fills the fade-out argument,
	/// and the trailing flag is passed as false, which the FadeInOut overloads leave at its
	/// default.
	/// </summary>
	public static void FadeIn(FrameworkElement control, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		var effect = new VEUIFadeInOutEffect(control, effectCompletedHandler, effectCompletedHandlerData, TimeSpan.Zero, fadeInAnimationTimeInMilliseconds, 2000, false);
		effect.Start(VEUIFadeInOutEffect.Effect.FadeIn);
	}
	/// <summary>
	/// Mirror of FadeIn: the fixed 2000 fills the fade-in argument and only the FadeOut mode is
	/// started, with zero wait.
	/// </summary>
	public static void FadeOut(FrameworkElement control, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		var effect = new VEUIFadeInOutEffect(control, effectCompletedHandler, effectCompletedHandlerData, TimeSpan.Zero, 2000, fadeOutAnimationTimeInMilliseconds, false);
		effect.Start(VEUIFadeInOutEffect.Effect.FadeOut);
	}
	/// <summary>
	/// Same as the previous FadeOut, but waitDuration is forwarded to the effect instead of
	/// TimeSpan.Zero.
	/// </summary>
	public static void FadeOut(FrameworkElement control, TimeSpan waitDuration, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		var effect = new VEUIFadeInOutEffect(control, effectCompletedHandler, effectCompletedHandlerData, waitDuration, 2000, fadeOutAnimationTimeInMilliseconds, false);
		effect.Start(VEUIFadeInOutEffect.Effect.FadeOut);
	}
	/// <summary>
	/// The collection overloads build one effect for all controls, so they share one set of timings
	/// and one completion handler. HighlightRegions and
	/// OnFadeInOutMessageThenUIElementHighlighterFadeInCompleted rely on this to fade several
	/// overlays as a group.
	/// </summary>
	public static void FadeInOut(IEnumerable<FrameworkElement> controls, TimeSpan waitDuration, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		var effect = new VEUIFadeInOutEffect(controls, effectCompletedHandler, effectCompletedHandlerData, waitDuration, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds);
		effect.Start(VEUIFadeInOutEffect.Effect.FadeInOut);
	}
	public static void FadeIn(IEnumerable<FrameworkElement> controls, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		var effect = new VEUIFadeInOutEffect(controls, effectCompletedHandler, effectCompletedHandlerData, TimeSpan.Zero, fadeInAnimationTimeInMilliseconds, 2000, false);
		effect.Start(VEUIFadeInOutEffect.Effect.FadeIn);
	}
	/// <summary>
	/// Collection fade-in that also forwards a wait; FadeInHighlightRegions calls it with a 600 ms
	/// wait.
	/// </summary>
	public static void FadeIn(IEnumerable<FrameworkElement> controls, TimeSpan waitDuration, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		var effect = new VEUIFadeInOutEffect(controls, effectCompletedHandler, effectCompletedHandlerData, waitDuration, fadeInAnimationTimeInMilliseconds, 2000, false);
		effect.Start(VEUIFadeInOutEffect.Effect.FadeIn);
	}
	public static void FadeOut(IEnumerable<FrameworkElement> controls, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		var effect = new VEUIFadeInOutEffect(controls, effectCompletedHandler, effectCompletedHandlerData, TimeSpan.Zero, 2000, fadeOutAnimationTimeInMilliseconds, false);
		effect.Start(VEUIFadeInOutEffect.Effect.FadeOut);
	}
	/// <summary>
	/// Opens a separate message window instead of adding an overlay to a container. showButtons is
	/// passed for both the exit and the okay button, so the two appear or hide together.
	/// </summary>
	public static void ShowMessageWindow(string message, TimeSpan waitDuration, bool showButtons = false, string exitButtonText = "Exit", string okayButtonText = "Okay", Action<object> onExitButtonClicked = null, Action<object> onOkayButtonClicked = null, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, string doNotShowMessage = null) {
		var window = new VEEffectsMessageWindow(waitDuration, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds);
		// Owner ties the window to the main window, so it stays in front of it and closes with it.
		window.Owner = Application.Current.MainWindow;
		window.ShowMessage(message, waitDuration, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, showButtons, exitButtonText, onExitButtonClicked, showButtons, okayButtonText, onOkayButtonClicked, doNotShowMessage);
	}

	/// <summary>
	/// Convenience overload: zero wait and no do-not-show text, otherwise the same as the overload
	/// above.
	/// </summary>
	public static void ShowMessageWindow(string message, bool showButtons = false, string exitButtonText = "Exit", string okayButtonText = "Okay", Action<object> onExitButtonClicked = null, Action<object> onOkayButtonClicked = null, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime) {
		ShowMessageWindow(message, TimeSpan.Zero, showButtons, exitButtonText, okayButtonText, onExitButtonClicked, onOkayButtonClicked, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds);
	}

	/// <summary>
	/// Window variant that takes a completion handler instead of button callbacks and hands the
	/// handler and its data straight to the window.
	/// </summary>
	public static void ShowMessageWindow(string message, TimeSpan waitDuration, bool showButtons = false, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		var window = new VEEffectsMessageWindow(waitDuration, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds);
		window.Owner = Application.Current.MainWindow;
		window.ShowMessage(message, waitDuration, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, showButtons, effectCompletedHandler, effectCompletedHandlerData);
	}

	//Fade In
	public static void FadeInMessage(string message, FrameworkElement parentElement, FrameworkElement referenceElement, UCEffectsMessageBoxLocation locationType, double distance = DefaultDistance, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		ThrowIfNotValidContainer(parentElement, "FadeInMessage=>UI Element can be added to only a container(i.e., a panel or decorator type element)!");
		var ucMEssageBox = new UCEffectsMessageBox(message, parentElement, referenceElement, locationType, distance, showCancelButton, cancelButtonText, onCancelCommand, effectCompletedHandlerData);
		ucMEssageBox.Loaded += new RoutedEventHandler((sender, e) => {
			ucMEssageBox.SetLocation();
			// A Tuple<object, object> is treated as (container, overlay), and Item2 is replaced
			// with this message box so a handler such as OnFadeInOutCompleted removes the box.
			// Example: (grid, null) reaches the handler as (grid, box). The box's constructor has
			// already received the original tuple; only the fade gets the rewritten one.
			if (effectCompletedHandlerData is Tuple<object, object>) {
				var temp = effectCompletedHandlerData as Tuple<object, object>;
				temp = new Tuple<object, object>(temp.Item1, ucMEssageBox);
				effectCompletedHandlerData = temp;
			}
			FadeIn(ucMEssageBox, fadeInAnimationTimeInMilliseconds, effectCompletedHandler, effectCompletedHandlerData);
		});
		AddToContainer(parentElement, ucMEssageBox);
	}

	/// <summary>
	/// Same steps as FadeInMessage, but the box is returned so a caller can queue it for a later
	/// fade-out. It comes back before its Loaded event, so at that point it is neither positioned
	/// nor fading.
	/// </summary>
	public static UCEffectsMessageBox CreateMessage(string message, FrameworkElement parentElement, FrameworkElement referenceElement, UCEffectsMessageBoxLocation locationType, double distance = DefaultDistance, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		ThrowIfNotValidContainer(parentElement, "FadeInMessage=>UI Element can be added to only a container(i.e., a panel or decorator type element)!");
		var ucMEssageBox = new UCEffectsMessageBox(message, parentElement, referenceElement, locationType, distance, showCancelButton, cancelButtonText, onCancelCommand, effectCompletedHandlerData);
		ucMEssageBox.Loaded += new RoutedEventHandler((sender, e) => {
			ucMEssageBox.SetLocation();
			if (effectCompletedHandlerData is Tuple<object, object>) {
				var temp = effectCompletedHandlerData as Tuple<object, object>;
				temp = new Tuple<object, object>(temp.Item1, ucMEssageBox);
				effectCompletedHandlerData = temp;
			}
			FadeIn(ucMEssageBox, fadeInAnimationTimeInMilliseconds, effectCompletedHandler, effectCompletedHandlerData);
		});
		AddToContainer(parentElement, ucMEssageBox);
		return ucMEssageBox;
	}
	/// <summary>
	/// Adds a message box and fades it out once loaded; the positioning and tuple rewrite match
	/// FadeInMessage.
	/// </summary>
	public static void FadeOutMessage(string message, FrameworkElement parentElement, FrameworkElement referenceElement, UCEffectsMessageBoxLocation locationType, double distance = DefaultDistance, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		ThrowIfNotValidContainer(parentElement, "FadeOutMessage=>UI Element can be added to only a container(i.e., a panel or decorator type element)!");
		var ucMEssageBox = new UCEffectsMessageBox(message, parentElement, referenceElement, locationType, distance, showCancelButton, cancelButtonText, onCancelCommand, effectCompletedHandlerData);
		ucMEssageBox.Loaded += new RoutedEventHandler((sender, e) => {
			ucMEssageBox.SetLocation();
			if (effectCompletedHandlerData is Tuple<object, object>) {
				var temp = effectCompletedHandlerData as Tuple<object, object>;
				temp = new Tuple<object, object>(temp.Item1, ucMEssageBox);
				effectCompletedHandlerData = temp;
			}
			FadeOut(ucMEssageBox, fadeOutAnimationTimeInMilliseconds, effectCompletedHandler, effectCompletedHandlerData);
		});
		AddToContainer(parentElement, ucMEssageBox);
	}
	/// <summary>
	/// Adds a message box, then on Loaded positions it and runs the combined fade-in and fade-out
	/// with waitDuration. Besides the tuple rewrite, it fills FadeInOutMessageEventData: a Current
	/// or Next entry whose ReferenceControl is still null receives this box. That is how the
	/// chained completion handlers learn which box to remove.
	/// </summary>
	public static void FadeInOutMessage(string message, FrameworkElement parentElement, FrameworkElement referenceElement, TimeSpan waitDuration, UCEffectsMessageBoxLocation locationType, double distance = DefaultDistance, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, bool copyReferenceToNext = false, bool copyReferenceToCurrent = true, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		ThrowIfNotValidContainer(parentElement, "FadeInOutMessage=>UI Element can be added to only a container(i.e., a panel or decorator type element)!");
		var ucMEssageBox = new UCEffectsMessageBox(message, parentElement, referenceElement, locationType, distance, showCancelButton, cancelButtonText, onCancelCommand, effectCompletedHandlerData);
		ucMEssageBox.Loaded += new RoutedEventHandler((sender, e) => {
			ucMEssageBox.SetLocation();
			if (effectCompletedHandlerData is Tuple<object, object>) {
				var temp = effectCompletedHandlerData as Tuple<object, object>;
				temp = new Tuple<object, object>(temp.Item1, ucMEssageBox);
				effectCompletedHandlerData = temp;
			} else if (effectCompletedHandlerData is FadeInOutMessageEventData) {
				var temp = effectCompletedHandlerData as FadeInOutMessageEventData;
				// An entry that already has a reference is left untouched, such as the selected
				// control that ShowMessageAndUIElementHighlighter stores in Next.
				if (temp.Next != null) {
					if (temp.Next.ReferenceControl == null)
						temp.Next.ReferenceControl = ucMEssageBox;
				}
				if (temp.Current != null) {
					if (temp.Current.ReferenceControl == null)
						temp.Current.ReferenceControl = ucMEssageBox;
				}
			}
			FadeInOut(ucMEssageBox, waitDuration, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, effectCompletedHandler, effectCompletedHandlerData);
		});
		AddToContainer(parentElement, ucMEssageBox);
	}

	/// <summary>
	/// Makes an overlay span every row and column of a Grid container so it can cover the whole
	/// grid. Example: a 3x2 grid gives RowSpan 3 and ColumnSpan 2. A grid with no definitions has
	/// one implicit cell and is left alone, as is any other container type.
	/// </summary>
	public static void SetGridRowColSpan(FrameworkElement parentElement, UIElement itemToBeAdded) {
		if (parentElement is Grid) {
			var grid = parentElement as Grid;
			if (grid.RowDefinitions.Count > 0)
				Grid.SetRowSpan(itemToBeAdded, grid.RowDefinitions.Count);
			if (grid.ColumnDefinitions.Count > 0)
				Grid.SetColumnSpan(itemToBeAdded, grid.ColumnDefinitions.Count);
		}
	}
	/// <summary>
	/// The spotlight methods accept only a Panel, unlike the message methods which also take a
	/// Decorator. They attach the spotlighter through its own Show call instead of AddToContainer.
	/// On Loaded the tuple data is rewritten to name the spotlighter before it is initialised and
	/// faded.
	/// </summary>
	public static void FadeInOutSpotLight(FrameworkElement elementToBeCovered, FrameworkElement spotLightTarget, Size spotLighterSize, Point spotLighterPosition, string message, TimeSpan waitDuration, UCEffectsMessageBoxLocation locationType, double verticalDistance = VerticalSpotLightDistance, double horizontalDistance = HorizonatalSpotLightDistance, bool setDefaultLocationBottonRight = true, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		if (!(elementToBeCovered is Panel))
			throw new NotSupportedException("Spot Light can be added to only a container (i.e., a panel type element)!");
		var spotLighter = new UCEffectsAreaSpotLighter(elementToBeCovered, spotLightTarget, spotLighterSize, spotLighterPosition, message, showCancelButton, cancelButtonText, onCancelCommand, effectCompletedHandlerData);
		spotLighter.Loaded += new RoutedEventHandler((sender, e) => {
			if (effectCompletedHandlerData is Tuple<object, object>) {
				var temp = effectCompletedHandlerData as Tuple<object, object>;
				temp = new Tuple<object, object>(temp.Item1, spotLighter);
				effectCompletedHandlerData = temp;
			}
			spotLighter.Initailze(locationType, verticalDistance, horizontalDistance, setDefaultLocationBottonRight);
			FadeInOut(spotLighter, waitDuration, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, effectCompletedHandler, effectCompletedHandlerData);
		});
		spotLighter.Show();
	}
	/// <summary>
	/// Fade-in-only spotlight. Nothing here removes it afterwards; with tuple data (container,
	/// anything) the handler receives (container, spotlighter), which
	/// OnShowSpotLightMessageCompleted accepts.
	/// </summary>
	public static void FadeInSpotLight(FrameworkElement elementToBeCovered, FrameworkElement spotLightTarget, Size spotLighterSize, Point spotLighterPosition, string message, UCEffectsMessageBoxLocation locationType, double verticalDistance = VerticalSpotLightDistance, double horizontalDistance = HorizonatalSpotLightDistance, bool setDefaultLocationBottonRight = true, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		if (!(elementToBeCovered is Panel))
			throw new NotSupportedException("Spot Light can be added to only a container (i.e., a panel type element)!");
		var spotLighter = new UCEffectsAreaSpotLighter(elementToBeCovered, spotLightTarget, spotLighterSize, spotLighterPosition, message, showCancelButton, cancelButtonText, onCancelCommand, effectCompletedHandlerData);
		spotLighter.Loaded += new RoutedEventHandler((sender, e) => {
			if (effectCompletedHandlerData is Tuple<object, object>) {
				var temp = effectCompletedHandlerData as Tuple<object, object>;
				temp = new Tuple<object, object>(temp.Item1, spotLighter);
				effectCompletedHandlerData = temp;
			}
			spotLighter.Initailze(locationType, verticalDistance, horizontalDistance, setDefaultLocationBottonRight);
			FadeIn(spotLighter, fadeInAnimationTimeInMilliseconds, effectCompletedHandler, effectCompletedHandlerData);
		});
		spotLighter.Show();
	}
	/// <summary>
	/// Fade-out-only spotlight, with the same validation, Loaded sequence and tuple rewrite as the
	/// fade-in variant.
	/// </summary>
	public static void FadeOutSpotLight(FrameworkElement elementToBeCovered, FrameworkElement spotLightTarget, Size spotLighterSize, Point spotLighterPosition, string message, UCEffectsMessageBoxLocation locationType, double verticalDistance = VerticalSpotLightDistance, double horizontalDistance = HorizonatalSpotLightDistance, bool setDefaultLocationBottonRight = true, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		if (!(elementToBeCovered is Panel))
			throw new NotSupportedException("Spot Light can be added to only a container (i.e., a panel type element)!");
		var spotLighter = new UCEffectsAreaSpotLighter(elementToBeCovered, spotLightTarget, spotLighterSize, spotLighterPosition, message, showCancelButton, cancelButtonText, onCancelCommand, effectCompletedHandlerData);
		spotLighter.Loaded += new RoutedEventHandler((sender, e) => {
			if (effectCompletedHandlerData is Tuple<object, object>) {
				var temp = effectCompletedHandlerData as Tuple<object, object>;
				temp = new Tuple<object, object>(temp.Item1, spotLighter);
				effectCompletedHandlerData = temp;
			}
			spotLighter.Initailze(locationType, verticalDistance, horizontalDistance, setDefaultLocationBottonRight);
			FadeOut(spotLighter, fadeOutAnimationTimeInMilliseconds, effectCompletedHandler, effectCompletedHandlerData);
		});
		spotLighter.Show();
	}
	/// <summary>
	/// Variant with a continue button. The fade-out time goes to the spotlighter's constructor, no
	/// completion handler is taken, and the fade-in starts without one. The rewritten data is
	/// stored on the spotlighter through EffectCompletedHandlerData before Initailze runs.
	/// </summary>
	public static void FadeInSpotLight(FrameworkElement elementToBeCovered, FrameworkElement spotLightTarget, Size spotLighterSize, Point spotLighterPosition, string message, UCEffectsMessageBoxLocation locationType, double verticalDistance = VerticalSpotLightDistance, double horizontalDistance = HorizonatalSpotLightDistance, bool setDefaultLocationBottonRight = true, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, bool showContinueButton = false, string continueButtonText = "Continue", Action<object> onContinueButtonClicked = null, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, object effectCompletedHandlerData = null) {
		if (!(elementToBeCovered is Panel))
			throw new NotSupportedException("Spot Light can be added to only a container (i.e., a panel type element)!");
		var spotLighter = new UCEffectsAreaSpotLighter(elementToBeCovered, spotLightTarget, spotLighterSize, spotLighterPosition, message, fadeOutAnimationTimeInMilliseconds, showCancelButton, cancelButtonText, onCancelCommand, showContinueButton, continueButtonText, onContinueButtonClicked, effectCompletedHandlerData);
		spotLighter.Loaded += new RoutedEventHandler((sender, e) => {
			if (effectCompletedHandlerData is Tuple<object, object>) {
				var temp = effectCompletedHandlerData as Tuple<object, object>;
				temp = new Tuple<object, object>(temp.Item1, spotLighter);
				effectCompletedHandlerData = temp;
			}
			spotLighter.EffectCompletedHandlerData = effectCompletedHandlerData;
			spotLighter.Initailze(locationType, verticalDistance, horizontalDistance, setDefaultLocationBottonRight);
			FadeIn(spotLighter, fadeInAnimationTimeInMilliseconds);
		});
		spotLighter.Show();
	}

	/// <summary>
	/// Highlighter first, then message. A red rectangle is drawn over selectedControl; after it
	/// reports its animation complete and waitDuration passes, it fades out.
	/// OnShowUIElementHighlighterFadeInOutCompleted then removes it and starts the message
	/// described by the Next entry. effectCompletedHandler travels inside that entry into the
	/// message stage's completion data.
	/// </summary>
	public static void ShowUIElementHighlighterAndMessage(FrameworkElement containerControl, FrameworkElement selectedControl, string message, UCEffectsMessageBoxLocation locationType, Size rectangleSize, TimeSpan waitDuration, double distance = DefaultDistance, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		ThrowIfNotValidContainer(containerControl, "ShowUIElementHighlighterAndMessage=> UI Element Highlighter can be added to only a container (i.e., a panel or decorator type element)!");

		// TransformToAncestor throws when containerControl is not an ancestor of selectedControl;
		// that case is reported as NotSupportedException.
		GeneralTransform controlToScreenTransform = null;
		try {
			controlToScreenTransform = selectedControl.TransformToAncestor(containerControl);
		} catch {
			throw new NotSupportedException("ShowUIElementHighlighterAndMessage => Container and Selected Control are not in the same visual hierarchy !");
		}
		if (controlToScreenTransform == null) {
			throw new NotSupportedException("ShowUIElementHighlighterAndMessage => Null transform found !");
		}
		// The selected control's top-left corner in container coordinates; CreateRectangle grows
		// the box around it by the bounding-box margins.
		var transformedPoint = controlToScreenTransform.Transform(new Point(0, 0));
		var rectangle = CreateRectangle(transformedPoint, Brushes.Red, rectangleSize, onAnimationCompletedHandler: new EventHandler((s, e) => {
			// The fade-out is scheduled on the dispatcher once waitDuration has passed.
			var ucEffectHighlighter = s as UCUIElementHighligher;
			RunAfter(waitDuration, () => FadeOut(ucEffectHighlighter, fadeOutAnimationTimeInMilliseconds, new Action<object>(OnShowUIElementHighlighterFadeInOutCompleted), new FadeInOutMessageEventData(new FadeInOutMessageData(containerControl, ucEffectHighlighter, null, null), new FadeInOutMessageData(message, containerControl, selectedControl, waitDuration, locationType, distance, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, rectangleSize, effectCompletedHandler, effectCompletedHandlerData, showCancelButton, cancelButtonText, onCancelCommand))));
		}));
		AddToContainer(containerControl, rectangle);
	}

	/// <summary>
	/// Completion step of the highlighter stage: removes the overlay named in Current, calls its
	/// handler, and starts the message stage when Next is set. The new event data has a Current
	/// with a null reference, which FadeInOutMessage fills with the message box on Loaded. That
	/// lets OnShowMessageFadeInOutCompleted remove the box and then call Next's original handler.
	/// </summary>
	private static void OnShowUIElementHighlighterFadeInOutCompleted(object data) {
		var fadeInOutEventData = data as FadeInOutMessageEventData;
		// Data of another type, or data without a Current entry, ends the chain quietly: nothing
		// is removed and no handler is called.
		if (fadeInOutEventData == null || fadeInOutEventData.Current == null)
			return;
		// Current.Container and Current.ReferenceControl form the (container, overlay) pair
		// removed here; in this stage the overlay is the highlighter itself.
		RemoveControlFromParent(new Tuple<object, object>(fadeInOutEventData.Current.Container, fadeInOutEventData.Current.ReferenceControl));
		fadeInOutEventData.Current.InvokeHandler();
		if (fadeInOutEventData.Next == null)
			return;
		FadeInOutMessage(fadeInOutEventData.Next.Message, fadeInOutEventData.Next.Container, fadeInOutEventData.Next.ReferenceControl, fadeInOutEventData.Next.WaitDuration, fadeInOutEventData.Next.LocationType, fadeInOutEventData.Next.Distance, fadeInOutEventData.Next.ShowCancelButton, fadeInOutEventData.Next.CancelButtonText, fadeInOutEventData.Next.CancelCommand, fadeInOutEventData.Next.FadeInTimeInMilliseconds, fadeInOutEventData.Next.FadeOutTimeInMilliseconds, false, true, new Action<object>(OnShowMessageFadeInOutCompleted), new FadeInOutMessageEventData(new FadeInOutMessageData(fadeInOutEventData.Next.Container, null, fadeInOutEventData.Next.EffectCompletedHandler, fadeInOutEventData.Next.EffectCompletedHandlerData), null));
	}
	/// <summary>
	/// Last stage of a chain: removes the message box that Current names and calls Current's
	/// handler.
	/// </summary>
	private static void OnShowMessageFadeInOutCompleted(object data) {
		var fadeInOutEventData = data as FadeInOutMessageEventData;
		if (fadeInOutEventData == null || fadeInOutEventData.Current == null)
			return;
		RemoveControlFromParent(new Tuple<object, object>(fadeInOutEventData.Current.Container, fadeInOutEventData.Current.ReferenceControl));
		fadeInOutEventData.Current.InvokeHandler();
	}


	/// <summary>
	/// Message first, then highlighter. Current starts with a null reference, which the message box
	/// fills on Loaded. Next holds the full request, with selectedControl as its reference, for the
	/// highlighter stage.
	/// </summary>
	public static void ShowMessageAndUIElementHighlighter(FrameworkElement containerControl, FrameworkElement selectedControl, string message, UCEffectsMessageBoxLocation locationType, Size rectangleSize, TimeSpan waitDuration, double distance = DefaultDistance, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		ThrowIfNotValidContainer(containerControl, "ShowMessageAndUIElementHighlighter=> UI Element Highlighter can be added to only a container (i.e., a panel or decorator type element)!");
		FadeInOutMessage(message, containerControl, selectedControl, waitDuration, locationType, distance, showCancelButton, cancelButtonText, onCancelCommand, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, false, true, new Action<object>(OnShowMessageAndUIElementHighlighterShowMessageFadeInOutCompleted), new FadeInOutMessageEventData(new FadeInOutMessageData(containerControl, null, null, null), new FadeInOutMessageData(message, containerControl, selectedControl, waitDuration, locationType, distance, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, rectangleSize, effectCompletedHandler, effectCompletedHandlerData, showCancelButton, cancelButtonText, onCancelCommand)));
	}

	/// <summary>
	/// Runs after the message fades out: removes it, calls Current's handler, then draws the
	/// highlighter that Next describes. The highlighter fades out after its animation and the wait,
	/// and the handler below does the final cleanup. The NotSupportedExceptions here are thrown
	/// inside this completion callback, not by ShowMessageAndUIElementHighlighter.
	/// </summary>
	private static void OnShowMessageAndUIElementHighlighterShowMessageFadeInOutCompleted(object data) {
		var messageData = data as FadeInOutMessageEventData;
		if (messageData == null || messageData.Current == null)
			return;
		RemoveControlFromParent(new Tuple<object, object>(messageData.Current.Container, messageData.Current.ReferenceControl));
		messageData.Current.InvokeHandler();
		// Stops unless Next, its Container and its ReferenceControl are all set, so a chain
		// without a selected control ends after the message.
		if (!(messageData.Next != null && messageData.Next.Container != null) || messageData.Next.ReferenceControl == null)
			return;
		GeneralTransform controlToScreenTransform = null;
		try {
			controlToScreenTransform = messageData.Next.ReferenceControl.TransformToAncestor(messageData.Next.Container);
		} catch {
			throw new NotSupportedException("ShowMessageAndUIElementHighlighter => Container and Selected Control are not in the same visual hierarchy !");
		}
		if (controlToScreenTransform == null) {
			throw new NotSupportedException("ShowMessageAndUIElementHighlighter => Null transform found !");
		}
		var transformedPoint = controlToScreenTransform.Transform(new Point(0, 0));
		var rectangle = CreateRectangle(transformedPoint, Brushes.Red, messageData.Next.RectangleSize, onAnimationCompletedHandler: new EventHandler((s, e) => {
			var ucEffectHighlighter = s as UCUIElementHighligher;
			RunAfter(messageData.Next.WaitDuration, () => FadeOut(ucEffectHighlighter, messageData.Next.FadeOutTimeInMilliseconds, new Action<object>(OnShowMessageAndUIElementHighlighterShowUIElementHighlighterFadeOutCompleted), new FadeInOutMessageEventData(new FadeInOutMessageData(messageData.Next.Container, ucEffectHighlighter, messageData.Next.EffectCompletedHandler, messageData.Next.EffectCompletedHandlerData), null)));
		}));
		AddToContainer(messageData.Next.Container, rectangle);
	}
	/// <summary>
	/// Final cleanup of the highlighter: removes the rectangle and calls the caller's handler,
	/// which was carried through Next.
	/// </summary>
	private static void OnShowMessageAndUIElementHighlighterShowUIElementHighlighterFadeOutCompleted(object data) {
		var fadeInOutEventData = data as FadeInOutMessageEventData;
		if (fadeInOutEventData == null || fadeInOutEventData.Current == null)
			return;
		RemoveControlFromParent(new Tuple<object, object>(fadeInOutEventData.Current.Container, fadeInOutEventData.Current.ReferenceControl));
		fadeInOutEventData.Current.InvokeHandler();
	}

	/// <summary>
	/// The message fades in, then onCompletedFadeInMessageWithoutFadaOut adds a highlighter, and
	/// the caller's handler runs after the highlighter's animation and the wait. Neither this
	/// method nor that callback adds anything to FadeOutOrder.
	/// </summary>
	public static void FadeInMessageThenUIElementHighlighter(FrameworkElement containerControl, FrameworkElement selectedControl, string message, UCEffectsMessageBoxLocation locationType, Size rectangleSize, TimeSpan waitDuration, double distance = DefaultDistance, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		ThrowIfNotValidContainer(containerControl, "FadeInOutMessageThenUIElementHighlighter=> UI Element Highlighter can be added to only a container (i.e., a panel or decorator type element)!");
		var data = new FadeInOutMessageData(message, containerControl, selectedControl, waitDuration, locationType, distance, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, rectangleSize, effectCompletedHandler, effectCompletedHandlerData, showCancelButton, cancelButtonText, onCancelCommand);
		// data travels as effectCompletedHandlerData; it is not a tuple, so the Loaded rewrite
		// leaves it as is and the fade-in callback receives it.
		var UCEffectsMessageBox = CreateMessage(message, containerControl, selectedControl, locationType, distance, showCancelButton, cancelButtonText, onCancelCommand, fadeInAnimationTimeInMilliseconds, onCompletedFadeInMessageWithoutFadaOut, data);
	}
	/// <summary>
	/// Like the method above, but both overlays are queued in FadeOutOrder. The message box is
	/// queued here, as soon as CreateMessage returns and before its Loaded fade-in has started. The
	/// highlighter is queued in onCompletedFadeInMessage, so both fade out together at the end.
	/// </summary>
	public static void FadeInOutMessageThenUIElementHighlighter(FrameworkElement containerControl, FrameworkElement selectedControl, string message, UCEffectsMessageBoxLocation locationType, Size rectangleSize, TimeSpan waitDuration, double distance = DefaultDistance, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		ThrowIfNotValidContainer(containerControl, "FadeInOutMessageThenUIElementHighlighter=> UI Element Highlighter can be added to only a container (i.e., a panel or decorator type element)!");
		var data = new FadeInOutMessageData(message, containerControl, selectedControl, waitDuration, locationType, distance, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, rectangleSize, effectCompletedHandler, effectCompletedHandlerData, showCancelButton, cancelButtonText, onCancelCommand);
		var UCEffectsMessageBox = CreateMessage(message, containerControl, selectedControl, locationType, distance, showCancelButton, cancelButtonText, onCancelCommand, fadeInAnimationTimeInMilliseconds, onCompletedFadeInMessage, data);
		data.FadeOutOrder.Add(UCEffectsMessageBox);
	}
	/// <summary>
	/// Queues only the message box. The fade-in callback used here adds no highlighter to
	/// FadeOutOrder, so at the end the message fades out and the highlighter stays.
	/// </summary>
	public static void FadeInMessageThenUIElementHighlighterFadeOutMessage(FrameworkElement containerControl, FrameworkElement selectedControl, string message, UCEffectsMessageBoxLocation locationType, Size rectangleSize, TimeSpan waitDuration, double distance = DefaultDistance, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		ThrowIfNotValidContainer(containerControl, "FadeInOutMessageThenUIElementHighlighter=> UI Element Highlighter can be added to only a container (i.e., a panel or decorator type element)!");
		var data = new FadeInOutMessageData(message, containerControl, selectedControl, waitDuration, locationType, distance, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, rectangleSize, effectCompletedHandler, effectCompletedHandlerData, showCancelButton, cancelButtonText, onCancelCommand);
		var UCEffectsMessageBox = CreateMessage(message, containerControl, selectedControl, locationType, distance, showCancelButton, cancelButtonText, onCancelCommand, fadeInAnimationTimeInMilliseconds, onCompletedFadeInMessageWithoutFadaOut, data);
		data.FadeOutOrder.Add(UCEffectsMessageBox);
	}

	/// <summary>
	/// Creates the highlighter for the message's reference control. When CreateUIElementHighligher
	/// returns null, for example because the control is not under the container, the chain moves on
	/// at once so the final step still runs.
	/// </summary>
	private static void onCompletedFadeInMessageWithoutFadaOut(object obj) {
		if (obj != null) {
			if (obj is FadeInOutMessageData) {
				var data = obj as FadeInOutMessageData;
				// The highlighter's callback fires after its animation and data.WaitDuration. It
				// reuses the same data object, so FadeOutOrder is shared by every stage of the
				// chain.
				var UCUIElementHighligher = CreateUIElementHighligher(data, (o) => {
					OnFadeInOutMessageThenUIElementHighlighterFadeInCompleted(data);
				});
				if (UCUIElementHighligher == null) {
					OnFadeInOutMessageThenUIElementHighlighterFadeInCompleted(data);
				}
			}
		}
	}

	/// <summary>
	/// Same as the callback above, but the created highlighter is queued behind the message box so
	/// both fade out together.
	/// </summary>
	private static void onCompletedFadeInMessage(object obj) {
		if (obj != null) {
			if (obj is FadeInOutMessageData) {
				var data = obj as FadeInOutMessageData;
				var UCUIElementHighligher = CreateUIElementHighligher(data, (o) => {
					OnFadeInOutMessageThenUIElementHighlighterFadeInCompleted(data);
				});
				if (UCUIElementHighligher != null)
					data.FadeOutOrder.Add(UCUIElementHighligher);
				else
					OnFadeInOutMessageThenUIElementHighlighterFadeInCompleted(data);
			}
		}
	}

	/// <summary>
	/// Final step of the message-then-highlighter chains. With nothing queued, only the caller's
	/// handler runs. Otherwise every queued overlay fades out as one group, and that fade's
	/// completion calls the handler with its data. Nothing here removes the faded overlays from
	/// their container.
	/// </summary>
	private static void OnFadeInOutMessageThenUIElementHighlighterFadeInCompleted(FadeInOutMessageData data) {
		if (data == null)
			return;
		if (data.FadeOutOrder == null || data.FadeOutOrder.Count == 0) {
			if (data.EffectCompletedHandler != null)
				data.EffectCompletedHandler(data.EffectCompletedHandlerData);
		} else
			FadeOut(data.FadeOutOrder, data.FadeOutTimeInMilliseconds, data.EffectCompletedHandler, data.EffectCompletedHandlerData);
	}
	/// <summary>
	/// Requires a Panel and does not catch TransformToAncestor's exception. The rectangle fades in
	/// and out with the default timings, a wait 1000 ms longer than the message's, and no
	/// completion handler. The message's tuple (container, rectangle) has Item2 replaced with the
	/// message box on Loaded, so effectCompletedHandler receives (container, messageBox).
	/// </summary>
	public static void ShowUIElementHighlighterAndThenMessage(FrameworkElement containerControl, FrameworkElement selectedControl, string message, UCEffectsMessageBoxLocation locationType, Size rectangleSize, TimeSpan waitDuration, double distance = DefaultDistance, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		if (!(containerControl is Panel))
			throw new NotSupportedException("UI Element Highlighter can be added to only a container (i.e., a panel type element)!");
		var selectedControlLocation = selectedControl.TransformToAncestor(containerControl).Transform(new Point(0, 0));
		var rectangle = CreateRectangle(selectedControlLocation, Brushes.Red, rectangleSize);
		SetGridRowColSpan(containerControl, rectangle);
		(containerControl as Panel).Children.Add(rectangle);
		FadeInOut(rectangle, waitDuration.Add(TimeSpan.FromMilliseconds(1000)));
		FadeInOutMessage(message, containerControl, selectedControl, waitDuration, locationType, distance, showCancelButton, cancelButtonText, onCancelCommand, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, false, true, effectCompletedHandler, new Tuple<object, object>(containerControl, rectangle));
	}
	/// <summary>
	/// Like the method above, but the rectangle removes itself through OnFadeInOutCompleted with
	/// (container, rectangle). The message's handler first removes the box, since (container, null)
	/// becomes (container, box) on Loaded, then calls the caller's handler. The rectangle always
	/// uses the class's default fade times, not the parameters.
	/// </summary>
	public static void ShowMessageAndThenUIElementHighlighter(FrameworkElement containerControl, FrameworkElement selectedControl, string message, UCEffectsMessageBoxLocation locationType, Size rectangleSize, TimeSpan waitDuration, double distance = DefaultDistance, bool showCancelButton = false, string cancelButtonText = "Cancel", Action<object> onCancelCommand = null, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		if (!(containerControl is Panel))
			throw new NotSupportedException("UI Element Highlighter can be added to only a container (i.e., a panel type element)!");
		var selectedControlLocation = selectedControl.TransformToAncestor(containerControl).Transform(new Point(0, 0));
		var rectangle = CreateRectangle(selectedControlLocation, Brushes.Red, rectangleSize);
		SetGridRowColSpan(containerControl, rectangle);
		(containerControl as Panel).Children.Add(rectangle);
		FadeInOut(rectangle, waitDuration, FadeInAnimationTime, FadeOutAnimationTime, OnFadeInOutCompleted, new Tuple<object, object>(containerControl, rectangle));
		FadeInOutMessage(message, containerControl, selectedControl, waitDuration, locationType, distance, showCancelButton, cancelButtonText, onCancelCommand, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds, false, true, (o) => {
			OnShowRectangleMessageCompleted(o);
			if (effectCompletedHandler != null)
				effectCompletedHandler(effectCompletedHandlerData);
		}, new Tuple<object, object>(containerControl, null));
	}
	/// <summary>
	/// Only constructs the region highlighter; placing and starting it is left to the caller.
	/// </summary>
	public static UCRegionHighlighter CreateHighlightRegion(string message, TimeSpan waitDuration, double fadeInAnimationTimeInMilliseconds = FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = FadeOutAnimationTime) {
		var highlightRegion = new UCRegionHighlighter(message, waitDuration, fadeInAnimationTimeInMilliseconds, fadeOutAnimationTimeInMilliseconds);
		return highlightRegion;
	}

	/// <summary>
	/// Method to start effect for a list of FrameworkElements, typically to give User a hint which area to change in the screen. 
	/// </summary>
	/// <param name="regionsContainer">The container in which to highlight the list of regions; should be a panel or decorator typed container.</param>
	/// <param name="regions">The list of FrameworkElements having description that are to be highlighted</param>
	/// <param name="waitDuration">The wait time before the effect closes and popup gets closed.</param>
	/// <param name="inflateByWidth">Used to inflate the region width to some additional scale</param>
	/// <param name="inflateByHeight">Used to inflate the region height to some additional scale</param>
	/// <param name="fadeInAnimationTimeInMilliseconds">The fade in animation time in milliseconds, typically, time taken to animate popup to occupy full window alpha value.</param>
	/// <param name="fadeOutAnimationTimeInMilliseconds">The fade out animation time in milliseconds, typically, time taken to animate popup to occupy alpha value zero.</param>
	/// <param name="effectCompletedHandler">The event handler to raise when effect gets completed after showing all the regions, typically, after popup gets closed.</param>
	/// <param name="effectCompletedHandlerData">The data to send to <paramref name="effectCompletedHandler"/> when gets completed after showing all the regions</param>
	public static void HighlightRegions(FrameworkElement regionsContainer, List<Tuple<FrameworkElement, string>> regions, TimeSpan waitDuration, double inflateByWidth = 0, double inflateByHeight = 2, double fadeInAnimationTimeInMilliseconds = VEEffectsManager.FadeInAnimationTime, double fadeOutAnimationTimeInMilliseconds = VEEffectsManager.FadeOutAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		// Every region is built and added before any fade starts, so they all appear together.
		// With an empty list, the container check inside the loop never runs.
		List<FrameworkElement> highlighters = new List<FrameworkElement>();
		foreach (var item in regions) {
			var element = item.Item1;
			ThrowIfNotValidContainer(regionsContainer, "HighlightRegions=>container should be a panel or decorator type!!");
			// Create Area highlighter W.R.T the UI element and add to collection to fade in later(all together)
			var areaHighlighter = UCAreaHighlighter.Create(item.Item2);
			// Each highlighter sits in a grid sized to the element's bounds plus the given
			// inflation, and that grid is what gets added, faded and later removed.
			var grid = UCAreaHighlighter.GetBoundingSizeGrid(regionsContainer, element, inflateByWidth, inflateByHeight);
			grid.Children.Add(areaHighlighter);
			highlighters.Add(grid);
			AddToContainer(regionsContainer, grid);
		}
		// Show Highlights together
		VEEffectsManager.FadeIn(highlighters, fadeInAnimationTimeInMilliseconds, (o) => {
			// Wait till all the regions are displayed
			RunAfter(waitDuration, () => {
				// Runs after the group fade-in completes and waitDuration passes. Each grid is
				// removed with RemoveFromContainer, which in a Panel also clears any other effect
				// controls lying directly in it, before the caller's handler runs.
				foreach (var highlighter in highlighters) {
					RemoveFromContainer(regionsContainer, highlighter);
				}
				if (effectCompletedHandler != null)
					effectCompletedHandler(effectCompletedHandlerData);
			});
		}, effectCompletedHandlerData);
	}
	/// <summary>
	/// Single-region variant with a custom border, corner radius and background. A null region
	/// returns without calling the handler. The region fades in with a 600 ms wait argument and the
	/// handler runs on completion; nothing here removes the grid afterwards.
	/// </summary>
	public static void FadeInHighlightRegions(FrameworkElement regionsContainer, Tuple<FrameworkElement, string> region, Brush backgroundColor, Thickness borderThickness, CornerRadius borderCornerRadius, double inflateByWidth = 0, double inflateByHeight = 0, double fadeInAnimationTimeInMilliseconds = VEEffectsManager.FadeInAnimationTime, Action<object> effectCompletedHandler = null, object effectCompletedHandlerData = null) {
		if (region == null)
			return;
		List<FrameworkElement> highlighters = new List<FrameworkElement>();
		var element = region.Item1;
		ThrowIfNotValidContainer(regionsContainer, "HighlightRegions=>container should be a panel or decorator type!!");
		// Create Area highlighter W.R.T the UI element and add to collection to fade in later(all together)
		var areaHighlighter = UCAreaHighlighter.Create(region.Item2);
		areaHighlighter.SetAppearance(borderThickness, borderCornerRadius, backgroundColor);
		var grid = UCAreaHighlighter.GetBoundingSizeGrid(regionsContainer, element, inflateByWidth, inflateByHeight);
		grid.Children.Add(areaHighlighter);
		highlighters.Add(grid);
		AddToContainer(regionsContainer, grid);
		// Show Highlights together
		VEEffectsManager.FadeIn(highlighters, TimeSpan.FromMilliseconds(600), fadeInAnimationTimeInMilliseconds, (o) => {
			if (effectCompletedHandler != null)
				effectCompletedHandler(effectCompletedHandlerData);
		}, effectCompletedHandlerData);
	}

	/// <summary>
	/// Chooses where a message box of the given size goes beside referenceElement, in
	/// containerElement coordinates. It tries four candidates in an order set by LocationType and
	/// keeps the first that lies fully inside the container. Otherwise it falls back to a bottom
	/// corner through SetDefaultLocation. A null container or reference yields Rect.Empty.
	/// </summary>
	public static Rect GetMessageBoxLocation(FrameworkElement containerElement, FrameworkElement referenceElement, double messageBoxWidth, double messageBoxHeight, UCEffectsMessageBoxLocation LocationType, double verticalDistance, double horizontalDistance, Size referenceElementSize
		   , Point spotLighterPosition, bool setDefaultLocationBottonRight = true) {
		const double marginX = InflateBoundingBoxWidthBy;
		// The fallback margins are fixed to the bounding-box inflation amounts and do not follow
		// the gap arguments.
		const double marginY = InflateBoundingBoxHeightBy;
		if (containerElement == null || referenceElement == null)
			return Rect.Empty;
		// TranslatePoint gives the reference's top-left in container coordinates; every candidate
		// is offset from this anchor.
		var topLeft = referenceElement.TranslatePoint(new System.Windows.Point(0, 0), containerElement);
		var referenceElementWidth = referenceElement.ActualWidth;
		var referenceElementHeight = referenceElement.ActualHeight;
		// A non-empty referenceElementSize marks a spotlight call. A negative
		// spotLighterPosition.X shifts the anchor right by that amount, and the reference is
		// clamped to the given size. Example: a 300x40 element with size 200x50 counts as 200x40.
		if (!referenceElementSize.IsEmpty) {
			if (spotLighterPosition.X < 0) {
				topLeft.X = topLeft.X - spotLighterPosition.X;
			}
			if (referenceElementWidth > referenceElementSize.Width)
				referenceElementWidth = referenceElementSize.Width;
			if (referenceElementHeight > referenceElementSize.Height)
				referenceElementHeight = referenceElementSize.Height;
		}
		// currentPlacement starts at the anchor with the message's size and is moved in place by
		// each Offset. referenceRect is the area SetDefaultLocation tries to keep clear.
		var currentPlacement = new Rect(topLeft.X, topLeft.Y, messageBoxWidth, messageBoxHeight);
		var referenceRect = new Rect(topLeft.X, topLeft.Y, referenceElementWidth, referenceElementHeight);
		var containerRect = new Rect(0, 0, containerElement.ActualWidth, containerElement.ActualHeight);
		// minWidthOfReference and minHeightOfMessage are vertical steps (gap plus reference or
		// message height). minHeightOfReference and minWidthOfMessage are horizontal steps (gap
		// plus reference or message width).
		var minWidthOfReference = verticalDistance + referenceRect.Height;
		var minHeightOfReference = horizontalDistance + referenceRect.Width;
		var minHeightOfMessage = verticalDistance + currentPlacement.Height;
		var minWidthOfMessage = horizontalDistance + currentPlacement.Width;
		// Bottom tries below, above, right, left; Top tries above, below, right, left; Left tries
		// left, right, below, above; Right tries right, left, below, above. Each Offset moves from
		// the previous candidate, not from the anchor. Any other LocationType returns the
		// placement unmoved at the reference's top-left.
		switch (LocationType) {
		// Example: container 800x600, reference at (100,550) sized 80x20, message 200x60, gaps 10
		// and 35. Below gives y = 550+20+10 = 580, whose bottom edge 640 exceeds 600. The next
		// step moves up by 30+70 to y = 480, which fits, so (100,480,200,60) is returned.
		case UCEffectsMessageBoxLocation.Bottom:
			currentPlacement.Offset(0, minWidthOfReference);
			// Rect.Contains needs the whole candidate inside (0,0,ActualWidth,ActualHeight);
			// touching an edge still counts as inside.
			if (!containerRect.Contains(currentPlacement)) {
				currentPlacement.Offset(0, -(minWidthOfReference + minHeightOfMessage));
				if (!containerRect.Contains(currentPlacement)) {
					// From the "above" spot, adding the horizontal reference step and the vertical
					// message step lands at (x + width + gap, y): right of the reference, level
					// with its top.
					currentPlacement.Offset(minHeightOfReference, minHeightOfMessage);
					if (!containerRect.Contains(currentPlacement)) {
						currentPlacement.Offset(-(minHeightOfReference + minWidthOfMessage), 0);
						if (!containerRect.Contains(currentPlacement)) {
							currentPlacement = SetDefaultLocation(currentPlacement, containerRect, referenceRect, marginX, marginY, setDefaultLocationBottonRight);
						}
					}
				}
			}
			break;
		case UCEffectsMessageBoxLocation.Top:
			currentPlacement.Offset(0, -minHeightOfMessage);
			if (!containerRect.Contains(currentPlacement)) {
				currentPlacement.Offset(0, minHeightOfMessage + minWidthOfReference);
				if (!containerRect.Contains(currentPlacement)) {
					currentPlacement.Offset(minHeightOfReference, -minWidthOfReference);
					if (!containerRect.Contains(currentPlacement)) {
						currentPlacement.Offset(-(minHeightOfReference + minWidthOfMessage), 0);
						if (!containerRect.Contains(currentPlacement)) {
							currentPlacement = SetDefaultLocation(currentPlacement, containerRect, referenceRect, marginX, marginY, setDefaultLocationBottonRight);
						}
					}
				}
			}
			break;
		case UCEffectsMessageBoxLocation.Left:
			currentPlacement.Offset(-minWidthOfMessage, 0);
			if (!containerRect.Contains(currentPlacement)) {
				currentPlacement.Offset(minWidthOfMessage + minHeightOfReference, 0);
				if (!containerRect.Contains(currentPlacement)) {
					currentPlacement.Offset(-minHeightOfReference, minWidthOfReference);
					if (!containerRect.Contains(currentPlacement)) {
						currentPlacement.Offset(0, -(minWidthOfReference + minHeightOfMessage));
						if (!containerRect.Contains(currentPlacement)) {
							currentPlacement = SetDefaultLocation(currentPlacement, containerRect, referenceRect, marginX, marginY, setDefaultLocationBottonRight);
						}
					}
				}
			}
			break;
		case UCEffectsMessageBoxLocation.Right:
			currentPlacement.Offset(minHeightOfReference, 0);
			if (!containerRect.Contains(currentPlacement)) {
				currentPlacement.Offset(-(minHeightOfReference + minWidthOfMessage), 0);
				if (!containerRect.Contains(currentPlacement)) {
					currentPlacement.Offset(minWidthOfMessage, minWidthOfReference);
					if (!containerRect.Contains(currentPlacement)) {
						currentPlacement.Offset(0, -(minWidthOfReference + minHeightOfMessage));
						if (!containerRect.Contains(currentPlacement)) {
							currentPlacement = SetDefaultLocation(currentPlacement, containerRect, referenceRect, marginX, marginY, setDefaultLocationBottonRight);
						}
					}
				}
			}
			break;
		default: break;
		}
		return currentPlacement;
	}
	/// <summary>
	/// Fallback placement: puts the box in a bottom corner inset by the margins, bottom-right when
	/// setDefaultLocationBottonRight is true and bottom-left otherwise. If that overlaps the
	/// reference, the other bottom corner is tried. If both overlap, the one with the smaller
	/// overlap wins.
	/// </summary>
	private static Rect SetDefaultLocation(Rect currentRect, Rect parentRect, Rect referenceElementRect, double marginX, double marginY, bool setDefaultLocationBottonRight = true) {
		Rect maxRect = Rect.Empty;
		Rect minAreaRect = Rect.Empty;
		Point topLeft;
		if (setDefaultLocationBottonRight) {
			var newWidth = parentRect.Width - marginX;
			var newHeight = parentRect.Height - marginY;
			// Example: container 800x600, box 200x60, margins 10. Bottom-right puts the top-left
			// at (800-10-200, 600-10-60) = (590,530); bottom-left puts it at (10,530).
			topLeft = new Point(newWidth - currentRect.Width, newHeight - currentRect.Height);
		} else {
			var newWidth = marginX;
			var newHeight = parentRect.Height - marginY;
			topLeft = new Point(newWidth, newHeight - currentRect.Height);
		}
		currentRect = new Rect(topLeft.X, topLeft.Y, currentRect.Width, currentRect.Height);
		// When the first corner overlaps, this call seeds maxRect and minAreaRect; the second call
		// replaces them if its overlap is as small or smaller.
		UpdateIntersectionRectangle(currentRect, referenceElementRect, ref maxRect, ref minAreaRect);
		// A first corner that misses the reference is returned at once; only an overlapping first
		// choice leads to the other corner being tried.
		if (referenceElementRect.IntersectsWith(currentRect)) {
			Rect currentRect2;
			if (!setDefaultLocationBottonRight) {
				var newWidth = parentRect.Width - marginX;
				var newHeight = parentRect.Height - marginY;
				topLeft = new Point(newWidth - currentRect.Width, newHeight - currentRect.Height);
			} else {
				var newWidth = marginX;
				var newHeight = parentRect.Height - marginY;
				topLeft = new Point(newWidth, newHeight - currentRect.Height);
			}
			currentRect2 = new Rect(topLeft.X, topLeft.Y, currentRect.Width, currentRect.Height);
			UpdateIntersectionRectangle(currentRect2, referenceElementRect, ref maxRect, ref minAreaRect);
			if (referenceElementRect.IntersectsWith(currentRect2)) {
				// minAreaRect keeps the candidate whose overlap area was at most as large as the
				// smallest seen so far. With equal overlaps, the later corner wins.
				if (!minAreaRect.IsEmpty)
					currentRect = minAreaRect;
			} else
				currentRect = currentRect2;
		}
		return currentRect;
	}
	/// <summary>
	/// Tracks the smallest overlap between candidates and the reference: intersectionRect holds the
	/// smallest overlap so far, and minAreaRect holds the candidate that produced it. A candidate
	/// that does not touch the reference changes neither.
	/// </summary>
	private static void UpdateIntersectionRectangle(Rect currentRect, Rect parentRect, ref Rect intersectionRect, ref Rect minAreaRect) {
		Rect temp = Rect.Intersect(currentRect, parentRect);
		if (temp.IsEmpty) {
			// No intersection found
		} else {
			// On the first overlap, intersectionRect is seeded so that the <= test below also
			// records minAreaRect.
			if (intersectionRect.IsEmpty) {
				// assigned the default value
				intersectionRect = temp;
			}
			if (GetArea(temp) <= GetArea(intersectionRect)) {
				intersectionRect = temp;
				minAreaRect = currentRect;
			}
		}
	}
	/// <summary>
	/// Only called with non-empty rectangles here, so Rect.Empty's negative-infinity size never
	/// reaches it.
	/// </summary>
	private static double GetArea(Rect temp) {
		return temp.Height * temp.Width;
	}

	/// <summary>
	/// Builds a highlighter over data.ReferenceControl inside data.Container and adds it to the
	/// container before returning it. The catch takes every exception, including one from a null
	/// ReferenceControl, and returns null instead of throwing. Callers treat null as "continue the
	/// chain now".
	/// </summary>
	public static UCUIElementHighligher CreateUIElementHighligher(FadeInOutMessageData data, Action<object> onUIElementHighlighterLoaded = null, object onUIElementHighlighterLoadedEventArgs = null) {
		GeneralTransform controlToScreenTransform = null;
		try {
			controlToScreenTransform = data.ReferenceControl.TransformToAncestor(data.Container);
		} catch {
			return null;
		}
		if (controlToScreenTransform == null) {
			return null;
		}
		var transformedPoint = controlToScreenTransform.Transform(new Point(0, 0));
		var rectangle = CreateRectangle(transformedPoint, Brushes.Red, data.RectangleSize, onAnimationCompletedHandler: new EventHandler((s, e) => {
			// The loaded callback fires only after the highlighter's animation and this
			// wait.
			RunAfter(data.WaitDuration, () => {
				if (onUIElementHighlighterLoaded != null)
					onUIElementHighlighterLoaded(onUIElementHighlighterLoadedEventArgs);
			});
		}));
		AddToContainer(data.Container, rectangle);
		return rectangle;
	}

	/// <summary>
	/// Builds a highlighter over size at startPoint, grown by the bounding-box margins on every
	/// side, with the brush passed as red for its border. Example: start (50,40) and size 100x30
	/// give a 120x50 box translated to (40,30). Position comes from a RenderTransform with top-left
	/// alignment. Because AddToContainer spans every grid cell, the offset in a Grid is measured
	/// from the grid's top-left.
	/// </summary>
	public static UCUIElementHighligher CreateRectangle(Point startPoint, SolidColorBrush red, Size size, double strokeThickness = 2d, EventHandler onAnimationCompletedHandler = null) {
		var boundingBoxLocation = new Rect(startPoint, size);
		boundingBoxLocation.Inflate(InflateBoundingBoxWidthBy, InflateBoundingBoxHeightBy);
		UCUIElementHighligher rectangle;
		rectangle = new UCUIElementHighligher(onAnimationCompletedHandler);
		rectangle.BorderBrush = red;
		rectangle.Width = boundingBoxLocation.Width;
		rectangle.Height = boundingBoxLocation.Height;
		rectangle.SetStrokeThickness(strokeThickness);
		rectangle.RenderTransform = new TranslateTransform(boundingBoxLocation.Location.X, boundingBoxLocation.Location.Y);
		rectangle.HorizontalAlignment = HorizontalAlignment.Left;
		rectangle.VerticalAlignment = VerticalAlignment.Top;
		return rectangle;
	}
	/// <summary>
	/// Expects (container, overlay). Does nothing when the tuple or either item is null or not a
	/// FrameworkElement. Otherwise RemoveFromContainer does the work and throws for a container
	/// that is neither a Panel nor a Decorator.
	/// </summary>
	private static void RemoveControlFromParent(Tuple<object, object> eventData) {
		if (eventData == null)
			return;
		if (eventData.Item1 != null && eventData.Item2 != null) {
			var container = eventData.Item1 as FrameworkElement;
			if (container == null)
				return;
			var rectangle = eventData.Item2 as FrameworkElement;
			if (rectangle == null)
				return;
			RemoveFromContainer(container, rectangle);
		}
	}

	/// <summary>
	/// Completion handlers for the fade effects. Each of the three removes the overlay named by a
	/// (container, overlay) tuple and ignores any other data; they behave the same.
	/// </summary>
	public static void OnFadeInOutCompleted(object data) {
		if (data is Tuple<object, object>) {
			var eventData = data as Tuple<object, object>;
			RemoveControlFromParent(eventData);
		}
	}
	public static void OnShowRectangleMessageCompleted(object data) {
		if (data is Tuple<object, object>) {
			var eventData = data as Tuple<object, object>;
			RemoveControlFromParent(eventData);
		}
	}
	public static void OnShowSpotLightMessageCompleted(object data) {
		if (data is Tuple<object, object>) {
			var eventData = data as Tuple<object, object>;
			RemoveControlFromParent(eventData);
		}
	}
	/// <summary>
	/// A Panel gets the overlay appended, so it draws above earlier children with equal ZIndex. A
	/// Decorator's single child is replaced by a new Grid holding the old child first and the
	/// overlay second. A second call on the same decorator wraps that grid in yet another grid,
	/// which is why removal searches nested grids.
	/// </summary>
	public static void AddToContainer(FrameworkElement containerControl, FrameworkElement itemToBeAdded) {
		SetGridRowColSpan(containerControl, itemToBeAdded);
		if (containerControl is Panel) {
			(containerControl as Panel).Children.Add(itemToBeAdded);
		} else if (containerControl is Decorator) {
			var containerControlAsADecorator = containerControl as Decorator;
			var previousContent = containerControlAsADecorator.Child;
			var grid = new Grid();
			// The grid takes the decorator's place first, which detaches previousContent so it can
			// be added to the grid without having two parents.
			containerControlAsADecorator.Child = grid;
			grid.Children.Add(previousContent);
			grid.Children.Add(itemToBeAdded);
		} else {
			throw new NotSupportedException("AddToContainer => Invalid container control" + containerControl.ToString());
		}
	}
	/// <summary>
	/// Removes itemToBeRemoved, then every IEffectControl still directly in a Panel, so one call
	/// clears all effect overlays there. If the item is not a direct child and the panel holds only
	/// a Grid, the item is sought in that grid, which is then dissolved into the panel. For a
	/// Decorator the wrapping grid is unwrapped, searching nested grids when needed.
	/// </summary>
	public static void RemoveFromContainer(FrameworkElement containerControl, FrameworkElement itemToBeRemoved) {
		if (containerControl is Panel) {
			Panel panel = containerControl as Panel;
			if (panel.Children.Contains(itemToBeRemoved))
				panel.Children.Remove(itemToBeRemoved);
			else if (panel.Children.Count == 1 && panel.Children[0] is Grid) {
				ShiftChildrenFromDummyGrid(panel.Children[0] as Grid, panel, itemToBeRemoved);
			}
			// The matches are collected first because panel.Children cannot be changed while it is
			// being enumerated.
			var children = new List<FrameworkElement>();
			foreach (var item in panel.Children) {
				if (item is FrameworkElement) {
					var dummyControl = item as FrameworkElement;
					if (dummyControl is IEffectControl) {
						children.Add(dummyControl);
					}
				}
			}
			foreach (var control in children) {
				panel.Children.Remove(control);
			}
		} else if (containerControl is Decorator) {
			var containerControlAsADecorator = containerControl as Decorator;
			if (containerControlAsADecorator.Child is Grid) {
				ShiftChildrenFromDummyGrid(containerControlAsADecorator.Child as Grid, containerControlAsADecorator, itemToBeRemoved);
			}
		} else {
			throw new NotSupportedException("Invalid container control" + containerControl.ToString());
		}
	}
	/// <summary>
	/// Clears all effect overlays. A Panel whose only child is a Grid has the overlays taken out of
	/// that grid; otherwise its own IEffectControl children are removed. A Decorator has its
	/// wrapping grid unwrapped. Any other container throws unless the flag is false.
	/// </summary>
	public static void RemoveAllDummyControlsFromContainer(FrameworkElement containerControl, bool throwExceptionIfContainerIsInvalid = true) {
		if (containerControl is Panel) {
			Panel panel = containerControl as Panel;
			if (panel.Children.Count == 1 && panel.Children[0] is Grid) {
				ShiftChildrenFromDummyGrid(panel.Children[0] as Grid, panel);
			} else {
				var children = new List<FrameworkElement>();
				foreach (var item in panel.Children) {
					if (item is FrameworkElement) {
						var dummyControl = item as FrameworkElement;
						if (dummyControl is IEffectControl) {
							children.Add(dummyControl);
						}
					}
				}
				foreach (var control in children) {
					panel.Children.Remove(control);
				}
			}
		} else if (containerControl is Decorator) {
			var decorator = containerControl as Decorator;
			if (decorator.Child is Grid) {
				ShiftChildrenFromDummyGrid(decorator.Child as Grid, decorator);
			}
		} else if (throwExceptionIfContainerIsInvalid) {
			throw new NotSupportedException("Invalid container control" + containerControl.ToString());
		}
	}
	/// <summary>
	/// Lists effect overlays one level deep: directly in a Panel, inside the single Grid child of a
	/// Panel, or inside a Decorator's Grid child. Overlays in nested grids are not reached. The
	/// list is empty, never null, when none are found.
	/// </summary>
	public static List<FrameworkElement> GetAllDummyControlsFromContainer(FrameworkElement containerControl) {
		List<FrameworkElement> allDummyControls = new List<FrameworkElement>();
		if (containerControl is Panel) {
			Panel panel = containerControl as Panel;
			if (panel.Children.Count == 1 && panel.Children[0] is Grid) {
				GetShiftChildrenFromDummyGrid(panel.Children[0] as Grid, panel, ref allDummyControls);
			} else {
				foreach (var item in panel.Children) {
					if (item is FrameworkElement) {
						var dummyControl = item as FrameworkElement;
						if (dummyControl is IEffectControl) {
							allDummyControls.Add(dummyControl);
						}
					}
				}
			}
		} else if (containerControl is Decorator) {
			var decorator = containerControl as Decorator;
			if (decorator.Child is Grid) {
				GetShiftChildrenFromDummyGrid(decorator.Child as Grid, decorator, ref allDummyControls);
			}
		} else {
			throw new NotSupportedException("Invalid container control" + containerControl.ToString());
		}
		return allDummyControls;
	}

	/// <summary>
	/// Each of these lookups returns the first overlay of one type from
	/// GetAllDummyControlsFromContainer, or null when there is none, and throws as it does for
	/// other container types.
	/// </summary>
	public static FrameworkElement GetEffectMessageBoxFromContainer(FrameworkElement containerControl) {
		var allDummpyControls = GetAllDummyControlsFromContainer(containerControl);
		return allDummpyControls.FirstOrDefault(d => (d is UCEffectsMessageBox));
	}
	public static FrameworkElement GetEffactRectangleFromContainer(FrameworkElement containerControl) {
		var allDummpyControls = GetAllDummyControlsFromContainer(containerControl);
		return allDummpyControls.FirstOrDefault(d => (d is UCUIElementHighligher));
	}
	public static FrameworkElement GetAreaSpotLighterFromContainer(FrameworkElement containerControl) {
		var allDummpyControls = GetAllDummyControlsFromContainer(containerControl);
		return allDummpyControls.FirstOrDefault(d => (d is UCEffectsAreaSpotLighter));
	}
	public static FrameworkElement GetAreaLighterFromContainer(FrameworkElement containerControl) {
		var allDummpyControls = GetAllDummyControlsFromContainer(containerControl);
		return allDummpyControls.FirstOrDefault(d => (d is UCAreaHighlighter));
	}

	public static FrameworkElement GetVEDummyGridFromContainer(FrameworkElement containerControl) {
		var allDummpyControls = GetAllDummyControlsFromContainer(containerControl);
		return allDummpyControls.FirstOrDefault(d => (d is VEDummyGrid));
	}

	/// <summary>
	/// Removes every direct child of type T from a Panel; any other container throws. The matches
	/// are copied with ToList before removal, and a match that is not a FrameworkElement is
	/// skipped.
	/// </summary>
	public static void RemoveFromContainer<T>(FrameworkElement containerControl) where T : class {
		if (containerControl is Panel) {
			Panel panel = containerControl as Panel;
			var children = panel.Children.OfType<T>().ToList();
			foreach (var child in children) {
				FrameworkElement control = child as FrameworkElement;
				if (control == null)
					continue;
				panel.Children.Remove(control);
			}
		} else {
			throw new NotSupportedException("Invalid container control" + containerControl.ToString());
		}
	}

	/// <summary>
	/// Undoes the grid wrapping under a panel: removes the item from the grid, then puts the grid's
	/// other children where the grid was, in the same order. Example: panel [A, G, B], with G
	/// holding [X, overlay], becomes [A, X, B]. If the grid does not hold the item, nothing
	/// changes.
	/// </summary>
	private static void ShiftChildrenFromDummyGrid(Grid grid, Panel panel, FrameworkElement itemToBeRemoved) {
		if (grid.Children.Contains(itemToBeRemoved)) {
			grid.Children.Remove(itemToBeRemoved);
			// The index is read before the grid is removed, so the children land in the grid's
			// former slot.
			var index = panel.Children.IndexOf(grid);
			panel.Children.Remove(grid);
			// The children are detached from the grid before being placed where the grid was,
			// since an element cannot have two logical parents.
			var remaining = grid.Children.Cast<UIElement>().ToList();
			grid.Children.Clear();
			foreach (UIElement control in remaining) {
				panel.Children.Insert(index++, control);
			}
		}
	}


	/// <summary>
	/// Takes the effect overlays out of the grid. They are collected first because each call
	/// changes grid.Children.
	/// </summary>
	private static void ShiftChildrenFromDummyGrid(Grid grid, Panel panel) {
		var children = new List<FrameworkElement>();
		foreach (var item in grid.Children) {
			if (item is FrameworkElement) {
				var dummyControl = item as FrameworkElement;
				if (dummyControl is IEffectControl) {
					children.Add(dummyControl);
				}
			}
		}
		foreach (var child in children) {
			ShiftChildrenFromDummyGrid(grid, panel, child);
		}
	}
	/// <summary>
	/// Appends the grid's IEffectControl children to the caller's list, looking one level deep
	/// only.
	/// </summary>
	private static void GetShiftChildrenFromDummyGrid(Grid grid, Panel panel, ref List<FrameworkElement> dummyControls) {
		foreach (var item in grid.Children) {
			if (item is FrameworkElement) {
				var dummyControl = item as FrameworkElement;
				if (dummyControl is IEffectControl) {

					dummyControls.Add(dummyControl);
				}
			}
		}
	}

	/// <summary>
	/// Undoes the grid wrapping for a decorator. After the item is removed, the child at index 0,
	/// where AddToContainer put the decorator's original content, becomes the decorator's child
	/// again. An emptied grid leaves the decorator with no child. When the item is not a direct
	/// child of the grid, nested grids are searched instead.
	/// </summary>
	private static void ShiftChildrenFromDummyGrid(Grid grid, Decorator decorator, FrameworkElement itemToBeRemoved) {
		if (grid.Children.Contains(itemToBeRemoved)) {
			grid.Children.Remove(itemToBeRemoved);
			// The decorator drops the grid first, and Clear below detaches the child, so the child
			// can be set back on the decorator without a second parent.
			decorator.Child = null;
			if (grid.Children.Count == 0)
				return;
			var childrenToShift = grid.Children[0];
			grid.Children.Clear();
			decorator.Child = childrenToShift;
		} else {
			// Example: a Border holding C gets overlays O and then P, so its Child is G2 [G1 [C,
			// O], P]. Removing O finds it in G1, and G2 becomes [C, P]. Removing P afterwards
			// restores C as the Border's child.
			RemoveFromNestedDummyGrid(grid, itemToBeRemoved);
		}
	}

	/// <summary>
	/// Depth-first search for the grid that directly holds the item; that grid is dissolved into
	/// its parent grid through the panel overload, since Grid is a Panel. Returns true at the first
	/// hit. ToList copies the children because dissolving changes them.
	/// </summary>
	private static bool RemoveFromNestedDummyGrid(Grid grid, FrameworkElement itemToBeRemoved) {
		foreach (var inner in grid.Children.OfType<Grid>().ToList()) {
			if (inner.Children.Contains(itemToBeRemoved)) {
				ShiftChildrenFromDummyGrid(inner, grid, itemToBeRemoved);
				return true;
			}
			if (RemoveFromNestedDummyGrid(inner, itemToBeRemoved))
				return true;
		}
		return false;
	}

	/// <summary>
	/// Runs action on the current thread's dispatcher after delay. A zero or negative delay runs it
	/// at once, before RunAfter returns. Otherwise a DispatcherTimer is used, and stopping it in
	/// Tick before calling the action makes it fire only once.
	/// </summary>
	private static void RunAfter(TimeSpan delay, Action action) {
		if (delay <= TimeSpan.Zero) {
			action();
			return;
		}
		var timer = new DispatcherTimer { Interval = delay };
		timer.Tick += (s, e) => {
			timer.Stop();
			action();
		};
		timer.Start();
	}

	/// <summary>
	/// Decorator counterpart of the panel overload: collects the overlays first, then unwraps them
	/// one at a time.
	/// </summary>
	private static void ShiftChildrenFromDummyGrid(Grid grid, Decorator decorator) {
		var children = new List<FrameworkElement>();
		foreach (var item in grid.Children) {
			if (item is FrameworkElement) {
				var dummyControl = item as FrameworkElement;
				if (dummyControl is IEffectControl) {
					children.Add(dummyControl);
				}
			}
		}
		foreach (var child in children) {
			ShiftChildrenFromDummyGrid(grid, decorator, child);
		}
	}

	/// <summary>
	/// Appends the IEffectControl children of a decorator's wrapping grid to the caller's list.
	/// </summary>
	private static void GetShiftChildrenFromDummyGrid(Grid grid, Decorator decorator, ref List<FrameworkElement> dummyControls) {
		foreach (var item in grid.Children) {
			if (item is FrameworkElement) {
				var dummyControl = item as FrameworkElement;
				if (dummyControl is IEffectControl) {
					dummyControls.Add(dummyControl);
				}
			}
		}
	}

	/// <summary>
	/// Panel and Decorator are the two shapes AddToContainer and RemoveFromContainer handle; null
	/// is neither, so it yields false.
	/// </summary>
	public static bool IsValidContainer(FrameworkElement containerControl) {
		return containerControl is Panel || containerControl is Decorator;
	}
	/// <summary>
	/// Throws NotSupportedException with the caller's message for any other container, including
	/// null.
	/// </summary>
	public static void ThrowIfNotValidContainer(FrameworkElement containerControl, string message) {
		if (!(containerControl is Panel || containerControl is Decorator))
			throw new NotSupportedException(message);
	}
}
