namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// One slice or bar of the code-inspection dashboard charts: the category, its count and its colour
    /// (as DataPointOverDate is for the trend charts).
    /// </summary>
    public class DataPoint
    {
        public DataPoint(string argument, double value, string colorCode)
        {
            this.Argument = argument;
            this.Value = value;
            this.ColorCode = colorCode;
        }

        public string Argument { get; set; }

        public double Value { get; set; }

        public string ColorCode { get; private set; }
    }
}
