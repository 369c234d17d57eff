// The documentation test starts behind the licence check of GenerateDocumentation, through the manager's own document and entity writers.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Talmerex.VisualGuard.Security.Tools.Documentation.Tests")]
