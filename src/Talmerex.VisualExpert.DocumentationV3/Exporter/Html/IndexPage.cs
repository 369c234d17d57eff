/*
 * Static, settable values for the HTML index page: title, icon path, project name, documentation
 * type and creation time.
 */
namespace Talmerex.VisualExpert.DocumentationV3.Exporter.Html {
  internal static class IndexPage {
    /// <summary>
    /// Computed once when the class initializes; later changes to ProjectName or DocumentationType
    /// don't update it.
    /// </summary>
    internal static string PageTitle { get; set; } = string.Format("{0} | {1}", ProjectName, DocumentationType);
    internal static string ProjectIconPath { get; set; } = "CustomLogo.png";
    internal static string ProjectName { get; set; } = "Visual Expert";
    internal static string DocumentationType { get; set; } = null!;
    internal static string DocCreationDateTime { get; set; } = null!;
  };
}
