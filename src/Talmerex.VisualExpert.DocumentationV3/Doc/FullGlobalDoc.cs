/*
 * Extends the global HTML document by marking window object events and functions as required.
 */
namespace Talmerex.VisualExpert.DocumentationV3.Doc;

public class FullGlobalDoc : GlobalHtmlDoc
{
    public FullGlobalDoc()
    {
        _settings.WindowObjSettings.EventSettings.EventsRequired = true;
        _settings.WindowObjSettings.FunctionSettings.FunctionsRequired = true;
    }
}
