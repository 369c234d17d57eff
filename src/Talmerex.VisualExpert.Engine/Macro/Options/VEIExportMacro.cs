/*
 * Option contract for macros that export, exposing a readable and writable target directory.
 */
namespace Talmerex.VisualExpert.Engine.Macro.Options
{
    public interface VEIExportMacro
    {
        string DirectoryExport { set; get; }
    }
}
