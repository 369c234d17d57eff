namespace Talmerex.VisualGuard.WebConsole.Models
{
    /// <summary>
    /// Layout settings injected into every view (@inject SmartSettings Settings): the theme of the
    /// console, from the "SmartSettings" section of the settings file.
    /// </summary>
    public class SmartSettings
    {
        public Theme Theme { get; set; } = new Theme();
    }

    /// <summary>The layout theme: its version (shown in the chrome) and the prefix of its icon classes.</summary>
    public class Theme
    {
        public string ThemeVersion { get; set; }

        public string IconPrefix { get; set; } = "fa";
    }
}
