// Stand-in for ThinkSharp.FeatureTouring (guided tours; not served): the navigator of the running tour.
using ThinkSharp.FeatureTouring.Models;

namespace ThinkSharp.FeatureTouring.Navigation
{
    public interface ITourNavigator
    {
        bool GoNext(bool force = false);
        bool GoNext(bool force, string tourId);

        bool GoPrevious();

        void Close();

        void CloseById(string tourId);

        void UpdateTourTarget(bool force = false);

        bool IsValidNextStepElement(object sender);

        bool OnManualTourStepExecution(object sender);

        Step GetCurrentTourCurrentStep();
    }
}
