namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Written for the build from its caller (VEDiagramZoomSettings): the diagram zoom presets, in percent, that its
    /// radio buttons rdbTwoHunderd, rdbOneHunderd and rdbSeventyFive set; 100 is the default zoom that
    /// DiagramZoomSettingsViewModel saves on first run.
    /// </summary>
    public static class VEConstants
    {
        public const double DefaultDiagramZoomPercent = 100.0;
        public const double TwoHundredDiagramZoomPercent = 200.0;
        public const double SeventyFiveDiagramZoomPercent = 75.0;
    }
}
