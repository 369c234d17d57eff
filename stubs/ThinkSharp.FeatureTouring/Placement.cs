// Stand-in for ThinkSharp.FeatureTouring (guided tours; not served): where a step's popup stands beside its element.
namespace ThinkSharp.FeatureTouring
{
    public enum Placement
    {
        AutomaticTopBottomLeftRight, AutomaticTopBottomTop, Below, BelowRight, Bottom, BottomRight, CenterRight,
        Left, LeftCenter, Right, RightCenter, TOP, Top, TopCenter, TopLeft
    }
}
