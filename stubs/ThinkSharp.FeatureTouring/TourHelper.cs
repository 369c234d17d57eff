// Stand-in for ThinkSharp.FeatureTouring (guided tours; not served): the attached properties that mark the element
// a step points at (its element id) and where the step's popup stands.
using System.Windows;

namespace ThinkSharp.FeatureTouring
{
    public static class TourHelper
    {
        public static readonly DependencyProperty ElementIDProperty =
            DependencyProperty.RegisterAttached("ElementID", typeof(string), typeof(TourHelper));

        public static readonly DependencyProperty PlacementProperty =
            DependencyProperty.RegisterAttached("Placement", typeof(Placement), typeof(TourHelper));

        public static string GetElementID(DependencyObject element) => (string)element.GetValue(ElementIDProperty);

        public static void SetElementID(DependencyObject element, string value) => element.SetValue(ElementIDProperty, value);

        public static Placement GetPlacement(DependencyObject element) => (Placement)element.GetValue(PlacementProperty);

        public static void SetPlacement(DependencyObject element, Placement value) => element.SetValue(PlacementProperty, value);

        public static void SetElementIDAndUpdateVisualElement(UIElement element, string elementId)
        {
            SetElementID(element, elementId);
            element.InvalidateVisual();
        }

        public static void SetPlacementAndUpdateVisualElement(UIElement element, Placement placement)
        {
            SetPlacement(element, placement);
            element.InvalidateVisual();
        }
    }
}
