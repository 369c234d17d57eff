/*
 * Copies the built test assembly into a temporary folder, runs the C# assembly parser on it, and
 * checks the items and links that a recording provider collects. The small Analysed classes above
 * give known shapes to look for: a method calling a private static helper, and a method that calls
 * another class's method through a field. Each test builds the same setup: a root item, a
 * virtual-items root, a CSharpSetup holding both, and an AnalyzeSetup with a Progress reporter.
 * CSharpParser then gets one location per file, whose PhysicalFullPath attribute names the copied
 * file. Items are found by ParserId suffix and links are compared by HierarchyId, so the
 * assertions depend on both id schemes.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.ParserManagerV2.CSharp;
using Talmerex.VisualExpert.ParserV2.Model;
using Xunit;

namespace Talmerex.VisualExpert.Tests
{
    /// <summary>Analysed by the test below: a class whose method calls another.</summary>
    public class AnalysedCalculator
    {
        /// <summary>
        /// Total calling Add gives the analysed assembly a call between two methods of one class.
        /// The first test looks for this class's item and for a member whose name starts with
        /// "Total".
        /// </summary>
        public int Total(int a, int b) => Add(a, b);
        private static int Add(int a, int b) => a + b;
    }

    /// <summary>Analysed by the test below: a class that calls, through a field, a method of another.</summary>
    public class AnalysedScale
    {
        /// <summary>
        /// WeightOf calls Packaging, and the first test asserts a CS_Method_Reference link from
        /// WeightOf to Packaging. It finds both by the ParserId suffixes "|AnalysedScale|WeightOf"
        /// and "|AnalysedScale|Packaging", so renaming either method breaks those lookups.
        /// </summary>
        public decimal WeightOf(int count) => count * 2 + Packaging();
        private static decimal Packaging() => 1;
    }

    /// <summary>
    /// The first test finds this class's members by the ParserId suffix
    /// "|Talmerex.VisualExpert.Tests|AnalysedShippingQuote|" followed by the member name, so the
    /// namespace and class name are part of the assertions.
    /// </summary>
    public class AnalysedShippingQuote
    {
        /// <summary>
        /// The item for this field must have type CS_Field. Quote reads the field, so a link from
        /// Quote to the scale item is expected.
        /// </summary>
        private AnalysedScale scale = new AnalysedScale();
        /// <summary>
        /// Quote uses the parameter rate, reads the field scale and calls scale.WeightOf. Each of
        /// these gives one asserted link: Quote to Quote|rate, Quote to scale, and a
        /// CS_Method_Reference from Quote to AnalysedScale's WeightOf.
        /// </summary>
        public decimal Quote(int count, decimal rate) { decimal weight = scale.WeightOf(count); return weight * rate; }
    }

    // A .NET assembly is analysed into items and links (CSharpParser -> AssemblyParser -> VECSharpItemsGenerator) and recorded through DB2.
    public class AssemblyAnalysisTests
    {
        /// <summary>
        /// Progress reporter that AnalyzeSetup takes. It keeps each reported info in Infos, names
        /// the project "test" and answers IsAnalyse as true.
        /// </summary>
        private sealed class Progress : IVEProgressInformationReporter
        {
            public IVEProgress Primary { get; } = new VEProgressInfo();
            public IVEProgress Secondary { get; } = new VEProgressInfo();
            public List<VEProgressInformation> Infos { get; } = new List<VEProgressInformation>();
            public string ProjectName => "test";
            public bool IsAnalyse => true;
            public void AddInfo(VEProgressInformation info) => Infos.Add(info);
        }

        [Fact]
        public void BuiltAssemblyIsRecordedAsItemsAndLinks()
        {
            var provider = new RecordingProvider();
            // The root "/1/" and the virtual root "/1/0/" are where the HierarchyIds of recorded
            // items start. The link assertions below compare those HierarchyIds.
            var root = new VECSharpItem { Name = "App", ParserId = "App", HierarchyId = "/1/" };
            var virtualRoot = new VECSharpItem { Name = "Virtual Items", ParserId = "App|VirtualItems", HierarchyId = "/1/0/" };
            var csharp = new CSharpSetup { ApplicationRootBase = root, VirtualItemRootNode = virtualRoot };
            // Only CSharp is listed as a language. The SQL Server, PowerBuilder and Oracle setups
            // and the source provider are passed as null; the parser gets the assembly from the
            // path in the location's attributes.
            var setup = new AnalyzeSetup(root, new List<VELanguage> { VELanguage.CSharp }, default, csharp, null, null, null, new CommonSetup(), null, new Progress());
            // The built assembly alone: Mono.Cecil 0.9 reads only Windows PDBs, and this build writes a portable one.
            string folder = Directory.CreateTempSubdirectory().FullName;
            string assemblyPath = Path.Combine(folder, Path.GetFileName(typeof(AnalysedCalculator).Assembly.Location));
            // The copy keeps the original file name in a new temporary folder.
            File.Copy(typeof(AnalysedCalculator).Assembly.Location, assemblyPath);
            // The location carries the copied file in its PhysicalFullPath attribute and is
            // numbered 1.
            var location = new VESourceCodeParserLocation(VELanguage.CSharp, 1, default,
                new Dictionary<VEAttributeType, object> { [VEAttributeType.PhysicalFullPath] = assemblyPath });

            // Run takes the whole analysis through for the one location. The provider's Items,
            // Links and Log are read afterwards.
            new CSharpParser(provider, setup).Run(new List<VESourceCodeParserLocation> { location }, setup);

            // The provider's log, one entry per line, is the failure message, so anything logged
            // during the run shows in the test output when the class item is missing.
            Assert.True(provider.Items.Any(i => i.Name == "AnalysedCalculator"), string.Join("\n", provider.Log));
            Assert.Contains(provider.Items, i => i.Name != null && i.Name.StartsWith("Total"));
            Assert.NotEmpty(provider.Links);

            // the field is a field of its class, and the parameter and the field are used from the method
            VEDBItem Item(string name) => provider.Items.First(i => i.ParserId != null && i.ParserId.EndsWith("|Talmerex.VisualExpert.Tests|AnalysedShippingQuote|" + name));
            // The ParserId lookup for "scale" must find an item of type CS_Field, which places the
            // field under its class.
            Assert.Equal(VEItemType.CS_Field, Item("scale").Type);
            string quote = Item("Quote").HierarchyId;
            // A parameter's ParserId is its method's ParserId with "|rate" appended, so
            // Item("Quote|rate") finds the parameter of Quote.
            Assert.Contains(provider.Links, l => l.SourceItemId == quote && l.DestinationItemId == Item("Quote|rate").HierarchyId);
            Assert.Contains(provider.Links, l => l.SourceItemId == quote && l.DestinationItemId == Item("scale").HierarchyId);
            // the method calls the other class's method through the field
            string weightOf = provider.Items.First(i => i.ParserId != null && i.ParserId.EndsWith("|AnalysedScale|WeightOf")).HierarchyId;
            // The call scale.WeightOf is resolved across classes to AnalysedScale's method, and
            // the link kind is CS_Method_Reference.
            Assert.Contains(provider.Links, l => l.SourceItemId == quote && l.DestinationItemId == weightOf && l.TypeOfLink == VELinkType.CS_Method_Reference);
            string packaging = provider.Items.First(i => i.ParserId != null && i.ParserId.EndsWith("|AnalysedScale|Packaging")).HierarchyId;
            // The call from WeightOf to the private static Packaging inside AnalysedScale must
            // also be linked.
            Assert.Contains(provider.Links, l => l.SourceItemId == weightOf && l.DestinationItemId == packaging && l.TypeOfLink == VELinkType.CS_Method_Reference);
        }

        // A module without an assembly manifest (what csc -target:module builds) among the analysed
        // files is passed over; the assembly beside it is still analysed.
        [Fact]
        public void AModuleWithoutAManifestDoesNotStopTheOtherAssemblies()
        {
            var provider = new RecordingProvider();
            var root = new VECSharpItem { Name = "App", ParserId = "App", HierarchyId = "/1/" };
            var virtualRoot = new VECSharpItem { Name = "Virtual Items", ParserId = "App|VirtualItems", HierarchyId = "/1/0/" };
            var csharp = new CSharpSetup { ApplicationRootBase = root, VirtualItemRootNode = virtualRoot };
            var setup = new AnalyzeSetup(root, new List<VELanguage> { VELanguage.CSharp }, default, csharp, null, null, null, new CommonSetup(), null, new Progress());
            string folder = Directory.CreateTempSubdirectory().FullName;
            string modulePath = Path.Combine(folder, "Extra.netmodule");
            // CreateModule with ModuleKind.NetModule writes a module that has no assembly
            // manifest.
            Mono.Cecil.ModuleDefinition.CreateModule("Extra.netmodule", Mono.Cecil.ModuleKind.NetModule).Write(modulePath);
            string assemblyPath = Path.Combine(folder, Path.GetFileName(typeof(AnalysedCalculator).Assembly.Location));
            File.Copy(typeof(AnalysedCalculator).Assembly.Location, assemblyPath);
            var locations = new List<VESourceCodeParserLocation>();
            // The module is listed first and the assembly second, numbered 1 and 2 from the list's
            // count. The assembly is therefore reached only if the parser moves on after the
            // module.
            foreach (string path in new[] { modulePath, assemblyPath })
                locations.Add(new VESourceCodeParserLocation(VELanguage.CSharp, locations.Count + 1, default,
                    new Dictionary<VEAttributeType, object> { [VEAttributeType.PhysicalFullPath] = path }));

            // Both locations go to one Run call.
            new CSharpParser(provider, setup).Run(locations, setup);

            // The class item from the second location proves that the assembly listed after the
            // module was still analysed; the log is shown if it is missing.
            Assert.True(provider.Items.Any(i => i.Name == "AnalysedCalculator"), string.Join("\n", provider.Log));
        }
    }
}
