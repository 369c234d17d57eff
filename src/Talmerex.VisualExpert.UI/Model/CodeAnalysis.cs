/*
 * Wraps an engine analysis record with a display name and start time for the UI.
 */
using Talmerex.VisualExpert.UI.Model;
using System;

namespace Talmerex.VisualExpert.UI.Model
{
    public class CodeAnalysis
    {
        public Engine.ADO.Analyse Analyse { get; set; }

        public CodeAnalysis(Engine.ADO.Analyse analyse)
        {
            Analyse = analyse;
        }

        public string DisplayName { get; set; }
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Builds a new wrapper around the same Analyse value and copies DisplayName and StartDate
        /// onto it.
        /// </summary>
        public CodeAnalysis Clone()
        {
            return new CodeAnalysis(Analyse)
            {
                DisplayName = this.DisplayName,
                StartDate = this.StartDate
            };
        }
    }
}
