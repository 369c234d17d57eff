namespace Talmerex.VisualExpert.Engine.API.Common
{
    /// <summary>
    /// Where a defect occurrence sits, as VEAPIDefectInstance.GetDefect fills it: the file (relative path), the column
    /// and the highlight colour (none given: the UI's default).
    /// </summary>
    public partial class VELinkUI
    {
        public string FileName { get; set; }

        public int? ColumnNumber { get; set; }

        public string Color { get; set; }
    }
}
