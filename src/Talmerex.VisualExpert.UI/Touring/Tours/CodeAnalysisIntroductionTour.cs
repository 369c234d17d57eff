/*
 * Defines a tour with no step-specific checks: the Previous button is hidden, every step applies
 * one fixed access restriction with all three flags set, and closing clears all three flags.
 */
using System.Collections.Generic;
using WPFConsole;
using static WPFConsole.MainWindow;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
    public class CodeAnalysisIntroductionTour : VETourBase
    {
        public CodeAnalysisIntroductionTour(string tourName, MainWindow controller) : base(tourName, controller, null)
        {
            this.ShowPreviousButton = false;
            this.Controller = controller;
        }

        public CodeAnalysisIntroductionTour() : base("Default")
        {
        }

        public override List<Common.VELanguage> GetLanguages()
        {
            return null;
        }

        protected override void OnTourClosed(string tourName)
        {
            base.OnTourClosed(tourName);
        }

        /// <summary>
        /// Ignores stepId, so every step gets the same restriction.
        /// </summary>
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
