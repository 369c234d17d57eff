using System.Collections.Generic;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
    /// <summary>
    /// The advanced-search tour (13 steps, TourStarter.AdvancedSearchTour): offered for every language;
    /// while a step runs the macro bar, tree and source view are closed to the user, as in the other tours.
    /// </summary>
    public class AdvancedSearchTour : VETourBase
    {
        public AdvancedSearchTour(string tourName, MainWindow controller) : base(tourName, controller, null)
        {
            this.Controller = controller;
        }

        public AdvancedSearchTour() : base("Default")
        {
        }

        public override List<Common.VELanguage> GetLanguages()
        {
            return null;
        }

        public override void DisableAccess(string stepId = null)
        {
            EnableDisableAccessTo(Controller, true, true, true);
        }

        public override void EnableAccess(string stepId = null)
        {
            EnableDisableAccessTo(Controller, false, false, false);
        }
    }
}
