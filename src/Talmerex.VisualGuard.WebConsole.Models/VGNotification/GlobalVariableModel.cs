using System;

namespace Talmerex.VisualGuard.WebConsole.Models.VGNotification
{
    /// <summary>
    /// One workflow global variable as the global-variables page lists and edits it
    /// (the GlobalVariables controller fills it from the workflow data's variables).
    /// </summary>
    [Serializable]
    public class GlobalVariableModel
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public VariableType VariableType { get; set; }

        public string Value { get; set; }
    }
}
