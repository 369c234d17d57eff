// Stand-in for ThinkSharp.FeatureTouring (guided tours; not served): display settings of a tour's popup.
namespace ThinkSharp.FeatureTouring.Models
{
    public class UIViewSettings
    {
    }
}
