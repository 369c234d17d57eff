using System.Globalization;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Text.RegularExpressions;
using System.Resources;
using Xunit;

namespace Talmerex.VisualExpert.Macros.Tests
{
    public class MacroPluginTests
    {
        private static readonly string PluginPath = Path.Combine(AppContext.BaseDirectory, "Talmerex.VisualExpert.Macros.dll");

        private static Assembly LoadPluginBytes()
        {
            // As VEMacroManager.LoadMacros does: the plug-in is loaded from its bytes.
            return Assembly.Load(File.ReadAllBytes(PluginPath));
        }

        /// <summary>
        /// The plug-in's metadata with its references and WPF's reference assemblies (DependencyObject is the macros'
        /// root base, and WPF doesn't load here).
        /// </summary>
        private static MetadataLoadContext PluginContext()
        {
            var paths = new List<string>(Directory.GetFiles(AppContext.BaseDirectory, "*.dll"));
            paths.AddRange(Directory.GetFiles(Path.GetDirectoryName(typeof(object).Assembly.Location)!, "*.dll"));
            // WPF's reference assemblies (DependencyObject is the macros' root base), from the SDK's targeting pack.
            string packs = Path.Combine(Environment.GetEnvironmentVariable("NUGET_PACKAGES")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".nuget", "packages"),
                "microsoft.windowsdesktop.app.ref");
            string wpf = Directory.GetDirectories(packs).OrderBy(d => d).Last();
            var known = new HashSet<string>(paths.Select(Path.GetFileName), StringComparer.OrdinalIgnoreCase);
            paths.AddRange(Directory.GetFiles(Path.Combine(wpf, "ref", "net10.0"), "*.dll").Where(p => known.Add(Path.GetFileName(p))));

            return new MetadataLoadContext(new PathAssemblyResolver(paths));
        }

        /// <summary>
        /// The macro list: VEMacroManager creates every non-abstract VEMacroBase subclass with
        /// Activator.CreateInstance(type), so each needs a public parameterless constructor; one without ends the whole load.
        /// </summary>
        [Fact]
        public void EveryConcreteMacroHasThePublicParameterlessConstructorTheLoaderCalls()
        {
            using var context = PluginContext();
            Assembly plugin = context.LoadFromAssemblyPath(PluginPath);
            Type macroBase = context.LoadFromAssemblyName("Talmerex.VisualExpert.Engine").GetType("Talmerex.VisualExpert.Engine.Macro.VEMacroBase", true)!;

            var concrete = plugin.GetTypes().Where(t => t.IsSubclassOf(macroBase) && !t.IsAbstract).ToList();
            var missing = concrete.Where(t => t.GetConstructor(Type.EmptyTypes) == null).Select(t => t.FullName).ToList();

            Assert.True(concrete.Count > 600, $"{concrete.Count} macros found");
            Assert.Empty(missing);
        }

        /// <summary>
        /// For the macros that call the engine's named ExecuteQuery options and GetChildren(item, attributes): each is
        /// a concrete VEMacroBase subclass the loader creates (they can't run here: VEItemUI holds WPF value types).
        /// </summary>
        [Fact]
        public void TheMacrosOnTheNamedQueryOptionsAreListed()
        {
            using var context = PluginContext();
            Assembly plugin = context.LoadFromAssemblyPath(PluginPath);
            Type macroBase = context.LoadFromAssemblyName("Talmerex.VisualExpert.Engine").GetType("Talmerex.VisualExpert.Engine.Macro.VEMacroBase", true)!;

            foreach (string name in new[] { "Projects.GetPBProjects", "Projects.GetPLProjects", "Database.ImpactAnalysis.ExportToCRUDMatrix",
                "Database.ImpactAnalysis.ExportToCRUDMatrixSchema", "TransactSQL.CodeReview.GetDuplicatedComponents" })
            {
                Type macro = plugin.GetType("Talmerex.VisualExpert.Macros." + name, true)!;
                Assert.True(macro.IsSubclassOf(macroBase) && !macro.IsAbstract, name);
            }
        }

        /// <summary>
        /// A macro's run rests on VEMacroBase.PrepareSQLQuery replacing each #Enum.Member token of a macro's SQL by the member's
        /// value, looked up by name in the engine's enums; a token naming no member stays in the SQL text and the query
        /// fails or finds nothing.
        /// </summary>
        [Fact]
        public void EveryEnumTokenInTheMacrosSqlNamesAMemberOfThatEnum()
        {
            var tokens = new HashSet<(string Enum, string Member)>();
            var token = new Regex(@"#(VEItemType|VELinkType|VEAttributeType|VEDisplayIconType|VELinkLocationType)\.(\w+)");
            using (var pe = new PEReader(File.OpenRead(PluginPath)))
            {
                MetadataReader md = pe.GetMetadataReader();
                for (var h = MetadataTokens.UserStringHandle(1); !h.IsNil; h = md.GetNextHandle(h))
                {
                    foreach (Match m in token.Matches(md.GetUserString(h)))
                    {
                        tokens.Add((m.Groups[1].Value, m.Groups[2].Value));
                    }
                }
            }

            using var context = PluginContext();
            Assembly common = context.LoadFromAssemblyName("Talmerex.VisualExpert.Common");
            var unknown = tokens.Where(t => common.GetType("Talmerex.VisualExpert.Common.Model." + t.Enum, true)!
                    .GetField(t.Member, BindingFlags.Public | BindingFlags.Static) == null)
                .Select(t => t.Enum + "." + t.Member).ToList();

            Assert.True(tokens.Count > 80, $"{tokens.Count} tokens found");
            Assert.Empty(unknown);
        }

        /// <summary>
        /// Names come from the key VEM_&lt;Id&gt;_Name of the language's resources, falling back on English
        /// (CommonMacroBase.GetMacroNameDecription); the English resources answer a macro Id.
        /// </summary>
        [Fact]
        public void MacroNamesAndDescriptionsComeFromTheEnglishResources()
        {
            var rm = new ResourceManager("Talmerex.VisualExpert.Macros.LanguageTranslationResources.EnglishTranslation", LoadPluginBytes());

            Assert.Equal("Get the Code Comparison By sequence", rm.GetString("VEM_DB_GetSequenceCodeComparison_Name"));
            Assert.Equal("Get the code comparison by sequence", rm.GetString("VEM_DB_GetSequenceCodeComparison_Description"));
            Assert.Null(rm.GetString("VEM_NoSuchMacro_Name"));
        }

        /// <summary>
        /// A missing resource set makes ResourceManager throw, and SetLanguage() of the macros runs without a catch,
        /// which would end the whole load: each of the four languages and the images must be embedded.
        /// </summary>
        [Theory]
        [InlineData("Talmerex.VisualExpert.Macros.LanguageTranslationResources.EnglishTranslation")]
        [InlineData("Talmerex.VisualExpert.Macros.LanguageTranslationResources.FrenchTranslation")]
        [InlineData("Talmerex.VisualExpert.Macros.LanguageTranslationResources.JapaneseTranslation")]
        [InlineData("Talmerex.VisualExpert.Macros.LanguageTranslationResources.SpanishTranslation")]
        [InlineData("Talmerex.VisualExpert.Macros.Images.Img")]
        public void EveryResourceSetTheMacrosAskForIsEmbedded(string baseName)
        {
            Assert.Contains(baseName + ".resources", LoadPluginBytes().GetManifestResourceNames());
        }
    }
}
