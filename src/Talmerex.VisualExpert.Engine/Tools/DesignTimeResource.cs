namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// The design-time data object the UI's XAML declares as a resource (key "designTime",
    /// d:IsDesignTimeCreatable): a designer creates it to fill bindings; at run time it holds nothing.
    /// </summary>
    public class DesignTimeResource
    {
    }
}
