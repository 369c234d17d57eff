// Compile stand-in for ThinkSharp.FeatureTouring (guided tours; not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ThinkSharp.FeatureTouring.Navigation.
namespace ThinkSharp.FeatureTouring.Navigation
{
    public class FeatureTour
    {
        public object GetNavigator(params object[] args) { return null; }
    }

    public interface IFeatureTourNavigator
    {
        object AnyTourRunning { get; }
        object CloseById(params object[] args);
        object ForStep { get; }
        object GetCurrentTourCurrentStep(params object[] args);
        object GetCurrentTourCurrentStepId(params object[] args);
        object GetCurrentTourNavigator(params object[] args);
        object IfCurrentStepEquals { get; }
        event System.Windows.RoutedEventHandler OnClosed;
        object OnManualStepEntering { get; }
        object OnStepEntered { get; }
        object OnStepEntering { get; }
        object OnStepLeft { get; }
    }

    public interface ITourNavigator
    {
        object Close(params object[] args);
        object GoNext { get; }
    }

}
