// Stand-in for ThinkSharp.FeatureTouring (guided tours; not served): registers the work to run when a tour's
// steps are entered or left and when a tour closes, and reaches the running tour.
using System;
using ThinkSharp.FeatureTouring.Models;

namespace ThinkSharp.FeatureTouring.Navigation
{
    public interface IFeatureTourNavigator : ITourNavigator
    {
        IExecutionConfiguration OnStepEntering(string stepId);

        IExecutionConfiguration OnManualStepEntering(string stepId);

        IExecutionConfiguration OnStepEntered(string stepId);

        IExecutionConfiguration OnStepLeft(string stepId);

        IExecutionConfiguration OnClosed(string tourName);

        IDoableConfiguration ForStep(string stepId);

        ITourNavigator IfCurrentStepEquals(string stepId);

        ITourNavigator GetCurrentTourNavigator();

        Tour GetCurrentTour();

        string GetCurrentTourCurrentStepId();

        bool AnyTourRunning(bool includeStarting = false);

        void JumpIntoStep(string stepId);

        void JumpIntoStep(string currentStepId, string nextStepId);

        void DisableAccessForCurrentTour(string stepId);

        void EnableShowNextButton(bool enable);
    }

    public interface IExecutionConfiguration
    {
        void Execute(Action<Step> action);
    }

    public interface IDoableConfiguration
    {
        void AttachDoable(Action<Step> action);
    }
}
