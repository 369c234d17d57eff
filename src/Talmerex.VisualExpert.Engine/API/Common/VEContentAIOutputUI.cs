/*
 * Holds AI-generated content for the UI: display flags, description text, creation date, item name
 * and an optional source-code view, marked nullable.
 */
using System;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    public class VEContentAIOutputUI : IVEContentUI
    {
        public bool ShowInCodeExplorer { get; set; }
        public bool HideSourceCode { get; set; }
        public string Description { get; set; }
        public string AdditionalInformation { get; set; }
        public VEContentSourceCodeUI? SourceCodeUI { get; set; }
        public DateTime CreatedDate { get; set; }
        public string VeItemName { get; set; }
    }
}
