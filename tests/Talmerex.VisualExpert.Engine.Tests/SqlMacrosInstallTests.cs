using System.Reflection;
using System.Runtime.Loader;
using Talmerex.VisualExpert.Common.Tools;
using Xunit;

namespace Talmerex.VisualExpert.Engine.Tests
{
    /// <summary>
    /// Opening a project installs 010's SQL macros in its database (VEEngine, VEAPICurrentProjectInstance →
    /// VEMacroManager.InstallSqlMacros), taking the assembly from the engine's install folder. InstallSqlMacros itself
    /// can't run here: VEMacroManager's static constructor creates a list of VEMacroBase (WPF's DependencyObject).
    /// </summary>
    public class SqlMacrosInstallTests
    {
        /// <summary>
        /// The install folder InstallSqlMacros reads (the folder of the Common assembly) holds the SQL CLR assembly, shipped
        /// beside the engine, with the deploy scripts InstallSqlMacros runs after CREATE ASSEMBLY (its *DeployScript fields).
        /// </summary>
        [Fact]
        public void TheSqlMacrosAssemblyIsShippedInTheFolderInstallSqlMacrosReads()
        {
            string path = Path.Combine(VEFileSystemHelper.GetFolderInstallation(), "Talmerex.VisualExpert.Macros.SqlMacros.dll");

            Assert.True(File.Exists(path), path);
            Assert.Equal("Talmerex.VisualExpert.Macros.SqlMacros", AssemblyName.GetAssemblyName(path).Name);
            var context = new AssemblyLoadContext("sqlmacros", isCollectible: true);
            try
            {
                string[] scripts = context.LoadFromAssemblyPath(path).GetTypes().SelectMany(t => t.GetFields())
                    .Where(f => f.Name.EndsWith("DeployScript")).Select(f => (string)f.GetValue(null)!).ToArray();
                Assert.Contains(scripts, s => s.Contains("RegExpMatch") && s.Contains("EXTERNAL NAME [Talmerex.VisualExpert.Macros.SqlMacros]"));
            }
            finally
            {
                context.Unload();
            }
        }
    }
}
