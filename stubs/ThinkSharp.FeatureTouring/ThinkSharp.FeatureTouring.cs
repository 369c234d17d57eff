// Compile stand-in for ThinkSharp.FeatureTouring (guided tours; not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ThinkSharp.FeatureTouring.
namespace ThinkSharp.FeatureTouring
{
    public enum Placement { AutomaticTopBottomLeftRight, AutomaticTopBottomTop, Below, BelowRight, Bottom, BottomRight, CenterRight, Left, LeftCenter, Right, RightCenter, TOP, Top, TopCenter, TopLeft }

    public class TourHelper
    {
        public object SetElementIDAndUpdateVisualElement(params object[] args) { return null; }
        public object SetPlacementAndUpdateVisualElement(params object[] args) { return null; }
    }

}
