using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.CSharp
{
    /// <summary>
    /// A macro that reads C# items (VECSharpMacroBase and the hierarchy macros); no extension class takes it yet.
    /// </summary>
    public interface IVECSharpMacroBaseExt : IVEMacroBase
    {
    }
}
