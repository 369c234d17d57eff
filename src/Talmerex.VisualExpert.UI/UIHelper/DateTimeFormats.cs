namespace Talmerex.VisualExpert.UI.UIHelper
{
    /// <summary>Date display formats the grids' date columns use (UCTaskList's due and creation dates).</summary>
    public static class DateTimeFormats
    {
        public const string ShortDate = "d";
    }
}
