// Stand-in for ThinkSharp.FeatureTouring (guided tours; not served): a tour, its steps and the hooks the
// application's tours override; Start hands it to the navigator (FeatureTour.GetNavigator()).
using System;
using System.Linq;
using ThinkSharp.FeatureTouring.Navigation;

namespace ThinkSharp.FeatureTouring.Models
{
    public class Tour
    {
        public Tour(string name)
        {
            Name = name;
            Steps = new Step[0];
            ShowNextButtonDefault = true;
            ShowPreviousButton = true;
            ShowTourPopup = true;
        }

        public string Name { get; set; }

        public Step[] Steps { get; set; }

        public string CurrentlyRunningTourId { get; set; }

        public bool ShowNextButtonDefault { get; set; }

        public bool ShowPreviousButton { get; set; }

        public bool ShowTourPopup { get; set; }

        public bool DisablePreviousNextWindowTransition { get; set; }

        public virtual void EnableAccess(string stepId = null)
        {
        }

        public virtual void DisableAccess(string stepId = null)
        {
        }

        /// <summary>Whether a click on sender may take the tour to its next step.</summary>
        public virtual bool IsValidNextStepElement(object sender)
        {
            return true;
        }

        /// <summary>Runs the current step's work for a manual step; true when it was handled.</summary>
        public virtual bool OnManualTourStepExecution(object sender)
        {
            return false;
        }

        public virtual void OnTourExited()
        {
        }

        public Step GetStepByElementId(string elementId)
        {
            return Steps?.FirstOrDefault(s => string.Equals(s.ElementID, elementId, StringComparison.Ordinal));
        }

        public void UpdateStep(string elementId, object header, object content)
        {
            var step = GetStepByElementId(elementId);
            if (step == null) return;
            step.Header = header;
            step.Content = content;
        }

        public void Start()
        {
            TourRun.Start(this);
        }
    }
}
