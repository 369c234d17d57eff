// Stand-in for ThinkSharp.FeatureTouring (guided tours; not served): the one navigator of the application.
namespace ThinkSharp.FeatureTouring.Navigation
{
    public static class FeatureTour
    {
        public static IFeatureTourNavigator GetNavigator()
        {
            return TourRun.Navigator;
        }
    }
}
