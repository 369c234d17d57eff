// Compile checker of tools/macros-check (see check.sh): prints every error (all phases) of the files under a path.
// Compiles the given sources with the given references and prints every diagnostic (all phases) of files
// under a filter path. args: refs.txt sources.txt filter [assembly name]
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
var refs = File.ReadAllLines(args[0]).Where(l => l.Length > 0).Select(p => MetadataReference.CreateFromFile(p)).ToList();
var files = File.ReadAllLines(args[1]).Where(l => l.Length > 0).ToList();
var opts = new CSharpParseOptions(LanguageVersion.Preview);
var trees = files.AsParallel().Select(f => CSharpSyntaxTree.ParseText(File.ReadAllText(f), opts, f)).ToList();
var nowarn = new Dictionary<string, ReportDiagnostic>();
var comp = CSharpCompilation.Create(args.Length > 3 ? args[3] : "check", trees, refs, new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary,
    allowUnsafe: true, nullableContextOptions: NullableContextOptions.Disable, concurrentBuild: true));
var filter = args[2];
var diags = comp.GetDiagnostics().Where(d => d.Severity == DiagnosticSeverity.Error && d.Location.SourceTree != null && d.Location.SourceTree.FilePath.Contains(filter));
foreach (var d in diags.OrderBy(d => d.Location.SourceTree.FilePath).ThenBy(d => d.Location.SourceSpan.Start))
{
    var l = d.Location.GetLineSpan();
    Console.WriteLine($"{l.Path}({l.StartLinePosition.Line + 1},{l.StartLinePosition.Character + 1}): error {d.Id}: {d.GetMessage()}");
}
