/*
 * Draws an invisible, hover-sensitive box with a thin underline over each hyperlink tag range in a
 * syntax editor view, in its own adornment layer. AddAdornment receives each tag range with its
 * text bounds, builds the decorator with CreateDecorator and places it in the layer. The
 * decorator's event handlers share state only through the panel itself: its Tag holds the
 * HyperlinkTag, and its two rectangles are picked out by their position among the children.
 * Hovering highlights the box and shows the underline, opening the tooltip loads the tag's text,
 * and a left click on a link opens the destination item's source code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Utility;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments.Implementation;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Views;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Hyperlink
{
    public class HyperlinkAdornmentManager : DecorationAdornmentManagerBase<IEditorView, HyperlinkTag>
    {
        /// <summary>
        /// Static, so one value is shared by every manager; while it is false, underlines start
        /// hidden and only appear on hover.
        /// </summary>
        private static bool ShowHyperLink { get; set; }

        public HyperlinkAdornmentManager(IEditorView view) : base(view, layerDefinition)
        {
            // Each new manager resets the shared flag, so underlines are shown from the start only
            // when a debugger is attached.
            ShowHyperLink = System.Diagnostics.Debugger.IsAttached;
        }

        /// <summary>
        /// Crée un élément graphique pour le liens hypertextes
        /// </summary>
        private static UIElement CreateDecorator(double width, double height, HyperlinkTag tag)
        {
            StackPanel stack = new StackPanel();
            stack.Orientation = Orientation.Vertical;

            // rectangle pour créer un élément pointable par la souris
            Rectangle rectItemBox = new Rectangle();
            rectItemBox.Name = "RectangleText";
            rectItemBox.Width = width;
            rectItemBox.Height = height;
            // A transparent fill, unlike a null fill, still takes part in hit testing, so the box
            // over the text can raise hover and tooltip events.
            rectItemBox.Fill =  new SolidColorBrush(Colors.Transparent);
            // Freezing makes the brush read-only, which is why the hover handler assigns new
            // brushes rather than changing this one.
            rectItemBox.Fill.Freeze();
            // Both events go to one handler, which reads IsMouseOver to decide whether to apply or
            // remove the highlight.
            stack.MouseEnter += rectItemBox_Mouse;
            stack.MouseLeave += rectItemBox_Mouse;
            
            // rectangle pour la souligné
            Rectangle rectItemBoxUnderLine = new Rectangle();
            rectItemBoxUnderLine.Name = "RectangleLine";
            rectItemBoxUnderLine.Width = width;
            rectItemBoxUnderLine.Height = 0.5f;
            if (!ShowHyperLink)
                rectItemBoxUnderLine.Visibility = Visibility.Hidden;
            // Link elements get a blue underline, a hand cursor and a click handler; every other
            // element type gets a light blue underline and no click.
            if (tag.VEUIElement.TypeOfElement == VEElementType.VELink)
            {
                rectItemBoxUnderLine.Fill = new SolidColorBrush(Colors.Blue);
            }
            else
            {
                rectItemBoxUnderLine.Fill = new SolidColorBrush(Colors.LightBlue);

            }
            rectItemBoxUnderLine.Fill.Freeze();

            // Ajout des rectangles au stackpannel
            stack.Children.Add(rectItemBox);
            stack.Children.Add(rectItemBoxUnderLine);

            // tooltip
            stack.ToolTip = "undefine";
            stack.ToolTipOpening += stackpanel_ToolTipOpening;
            // The tooltip and click handlers read the tag back from here, so Tag must hold the
            // HyperlinkTag.
            stack.Tag = tag;
            if (tag.VEUIElement.TypeOfElement == VEElementType.VELink)
            {
                stack.MouseDown += stack_MouseDown;
                stack.Cursor = Cursors.Hand;
            }

            return stack;
        }
        /// <summary>
        /// Méthode qui s'execute a l'ouverture du tooltip
        /// </summary>
        static void stackpanel_ToolTipOpening(object sender, ToolTipEventArgs e)
        {
            // Returns and leaves the placeholder in place if the source is not a decorator panel
            // carrying a HyperlinkTag.
            if (!(e.Source is StackPanel))
                return;
            StackPanel stack = (StackPanel)e.Source;
            if (!(stack.Tag is HyperlinkTag))
                return;
            
            HyperlinkTag tag = (HyperlinkTag)stack.Tag;
            // The tag fetches and caches its text on first read, so the engine is only queried
            // when a tooltip is first shown.
            stack.ToolTip = tag.ToolTip;
        }

        /// <summary>
        /// Méthode appelée lorsque la sourie entre ou sort du rectangle
        /// </summary>
        static void rectItemBox_Mouse(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel stack = (StackPanel)sender;
                Rectangle rectangleText = null;
                Rectangle rectangleLine = null;
                // The rectangles are taken by index, relying on CreateDecorator adding the text
                // box first and the underline second; the name checks only decide whether each
                // index is used.
                List<Rectangle> rectList = stack.Children.OfType<Rectangle>().ToList(); // Recupération de tous les rectangles du stackpanel
                if (rectList.Exists(i => i.Name == "RectangleText")) // Recupération du rectangle correspondant aux texte
                    rectangleText = rectList[0];
                if (rectList.Exists(i => i.Name == "RectangleLine")) // Recupération du rectangle correspondant a la ligne
                    rectangleLine = rectList[1];
                // On enter IsMouseOver is already true, so the box turns translucent light grey
                // and the underline shows; on leave it is false and both go back.
                if (rectangleText.IsMouseOver) // Si la souris est sur le rectangle de texte
                {
                    // Rectangle texte passe en gris clair
                    rectangleText.Fill = new SolidColorBrush(Colors.LightGray) { Opacity = 0.4  };
                    // Rectangle ligne devient visible
                    if (rectangleLine != null)
                        rectangleLine.Visibility = Visibility.Visible;
                }
                else
                {
                    // Remise
                    rectangleText.Fill = new SolidColorBrush(Colors.Transparent);
                    if (rectangleLine != null)
                        rectangleLine.Visibility = Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                // A failure while hovering is shown in an error window instead of escaping from
                // the mouse event.
                ExceptionWindow.ShowError(ex);
            }


        }

        static void rectItemBox_FocusableChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }


        static void stack_MouseDown(object sender, MouseButtonEventArgs e)
        {
            var stackPanel = sender as StackPanel;
            if (stackPanel != null)
            {
                var hyperlinkTag = stackPanel.Tag as HyperlinkTag;
                if (hyperlinkTag != null)
                {
                    // Only link elements navigate, and only while the left button is pressed.
                    if (hyperlinkTag.VEUIElement is VELinkUI)
                    {
                        if (e.LeftButton == MouseButtonState.Pressed)
                        {
                            // Analyse du lien
                            VELinkUI linkUI = (VELinkUI)hyperlinkTag.VEUIElement;
                            // Looks up the link target in the current project by its destination
                            // id.
                            VEItemUI destItem = MainWindow.Controller.Engine.CurrentProject.GetVeItemById(linkUI.DestinationId);
                            // For an interface item, the body found for the current analysis is
                            // shown when the macro returns one; otherwise the interface item
                            // itself is displayed.
                            if (destItem.Type.IsInterfaceItem())
                            {
                                VEItemUI VEItemUI = MainWindow.Controller.Engine.Macro.GetBodyForInterfaceItem(destItem, MainWindow.Controller.Engine.AnalyseId);
                                if (VEItemUI != null)
                                {
                                    destItem = VEItemUI;
                                }
                            }
                            MainWindow.Controller.UIManager.DisplaySouceCode(destItem);

                        }
                    }

                }
            }
 
        }

        /// <summary>
        /// Updates the decorator for the specified tag range.
        /// </summary>
        /// <param name="tag">The decoration tag.</param>
        /// <param name="reason">The reason for the adornment change.</param>
        /// <param name="viewLine">The text view line.</param>
        /// <param name="tagRange">The tag range to update.</param>
        protected override void AddAdornment(AdornmentChangeReason reason, ITextViewLine viewLine, TagSnapshotRange<HyperlinkTag> tagRange, TextBounds bounds)
        {

            // The box and underline take the width of the text bounds passed in, and the box also
            // takes their height, so together they cover exactly the tagged text.
            UIElement decorator = CreateDecorator(bounds.Width, bounds.Height, tagRange.Tag);
            // Left is rounded to a whole unit while Top is kept as given; for example, a left of
            // 12.6 places the decorator at 13.
            Point location = new Point(Math.Round(bounds.Left), bounds.Top);

            // The adornment is attached to the tag's snapshot range on the given view line.
            base.AdornmentLayer.AddAdornment(reason, decorator, location, null, viewLine, tagRange.SnapshotRange, TextRangeTrackingModes.PreserveAll, null);
        }

        protected override void OnClosed()
        {
            // Clean up.
            base.AdornmentLayer.RemoveAllAdornments(AdornmentChangeReason.Other);
            // Adornments are removed before the base cleanup, so none are left in the layer after
            // the manager closes.
            base.OnClosed();
        }

        /// <summary>
        /// The layer definition.
        /// </summary>
        private static AdornmentLayerDefinition layerDefinition = new AdornmentLayerDefinition("Hyperlink", new Ordering[] { new Ordering(AdornmentLayerDefinitions.TextBackground.Key, OrderPlacement.Before), });
    }
}
