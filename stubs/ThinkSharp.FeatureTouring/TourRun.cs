// Stand-in for ThinkSharp.FeatureTouring (guided tours; not served): runs a tour step by step without a popup:
// the actions registered for a step run when it is entered or left, those for a tour name when it closes.
using System;
using System.Collections.Generic;
using System.Linq;
using ThinkSharp.FeatureTouring.Models;

namespace ThinkSharp.FeatureTouring.Navigation
{
    internal sealed class TourRun : IFeatureTourNavigator
    {
        internal static readonly TourRun Navigator = new TourRun();

        private readonly Dictionary<string, List<Action<Step>>> entering = new Dictionary<string, List<Action<Step>>>();
        private readonly Dictionary<string, List<Action<Step>>> entered = new Dictionary<string, List<Action<Step>>>();
        private readonly Dictionary<string, List<Action<Step>>> left = new Dictionary<string, List<Action<Step>>>();
        private readonly Dictionary<string, List<Action<Step>>> closed = new Dictionary<string, List<Action<Step>>>();
        private readonly Dictionary<string, List<Action<Step>>> doables = new Dictionary<string, List<Action<Step>>>();
        private Tour tour;
        private int index = -1;

        internal bool ShowNextButton { get; private set; }

        internal static void Start(Tour tour)
        {
            Navigator.Close();
            Navigator.tour = tour;
            Navigator.ShowNextButton = tour.ShowNextButtonDefault;
            Navigator.Enter(0);
        }

        private sealed class Registration : IExecutionConfiguration, IDoableConfiguration
        {
            private readonly Dictionary<string, List<Action<Step>>> table;
            private readonly string key;

            internal Registration(Dictionary<string, List<Action<Step>>> table, string key)
            {
                this.table = table;
                this.key = key;
            }

            public void Execute(Action<Step> action) => Add(action);

            public void AttachDoable(Action<Step> action) => Add(action);

            private void Add(Action<Step> action)
            {
                if (!table.TryGetValue(key, out var actions))
                    table[key] = actions = new List<Action<Step>>();
                actions.Add(action);
            }
        }

        private Step Current => tour != null && index >= 0 && index < tour.Steps.Length ? tour.Steps[index] : null;

        private static void Run(Dictionary<string, List<Action<Step>>> table, string key, Step step)
        {
            if (key == null || !table.TryGetValue(key, out var actions)) return;
            foreach (var action in actions.ToList())
                action(step);
        }

        private void Enter(int newIndex)
        {
            index = newIndex;
            var step = Current;
            if (step == null || !step.CanExecute) return;
            Run(entering, step.ID, step);
            Run(entered, step.ID, step);
        }

        public IExecutionConfiguration OnStepEntering(string stepId) => new Registration(entering, stepId);

        public IExecutionConfiguration OnManualStepEntering(string stepId) => new Registration(entering, stepId);

        public IExecutionConfiguration OnStepEntered(string stepId) => new Registration(entered, stepId);

        public IExecutionConfiguration OnStepLeft(string stepId) => new Registration(left, stepId);

        public IExecutionConfiguration OnClosed(string tourName) => new Registration(closed, tourName);

        public IDoableConfiguration ForStep(string stepId) => new Registration(doables, stepId);

        public ITourNavigator IfCurrentStepEquals(string stepId) => Current?.ID == stepId ? this : new TourRun();

        public ITourNavigator GetCurrentTourNavigator() => this;

        public Tour GetCurrentTour() => tour;

        public Step GetCurrentTourCurrentStep() => Current;

        public string GetCurrentTourCurrentStepId() => Current?.ID;

        public bool AnyTourRunning(bool includeStarting = false) => tour != null;

        public bool GoNext(bool force = false)
        {
            if (tour == null || (!force && !ShowNextButton) || index + 1 >= tour.Steps.Length) return false;
            var step = Current;
            if (step != null) Run(left, step.ID, step);
            ShowNextButton = tour.ShowNextButtonDefault;
            Enter(index + 1);
            return true;
        }

        /// <summary>Moves on only when the running tour is the one of that id.</summary>
        public bool GoNext(bool force, string tourId)
        {
            if (tour == null || tour.CurrentlyRunningTourId != tourId) return false;
            return GoNext(force);
        }

        public bool GoPrevious()
        {
            if (tour == null || index <= 0) return false;
            var step = Current;
            if (step != null) Run(left, step.ID, step);
            Enter(index - 1);
            return true;
        }

        public void JumpIntoStep(string stepId)
        {
            if (tour == null) return;
            int target = Array.FindIndex(tour.Steps, s => s.ID == stepId);
            if (target < 0) return;
            var step = Current;
            if (step != null) Run(left, step.ID, step);
            Enter(target);
        }

        public void JumpIntoStep(string currentStepId, string nextStepId)
        {
            if (Current?.ID == currentStepId)
                JumpIntoStep(nextStepId);
        }

        public void DisableAccessForCurrentTour(string stepId) => tour?.DisableAccess(stepId);

        public void EnableShowNextButton(bool enable) => ShowNextButton = enable;

        public void UpdateTourTarget(bool force = false)
        {
            var step = Current;
            if (step != null && step.CanExecute) Run(doables, step.ID, step);
        }

        public bool IsValidNextStepElement(object sender) => tour == null || tour.IsValidNextStepElement(sender);

        public bool OnManualTourStepExecution(object sender) => tour != null && tour.OnManualTourStepExecution(sender);

        public void Close()
        {
            var closing = tour;
            if (closing == null) return;
            tour = null;
            index = -1;
            Run(closed, closing.Name, null);
            closing.OnTourExited();
        }

        public void CloseById(string tourId)
        {
            if (tour != null && tour.CurrentlyRunningTourId == tourId)
                Close();
        }
    }
}
