using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Talmerex.VisualExpert.Console.Tests
{
    public class ConsoleResourcesTests
    {
        static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";
        static readonly XNamespace Bars = "http://schemas.devexpress.com/winfx/2008/xaml/bars";

        static string Src()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Talmerex.sln"))) dir = dir.Parent;
            return Path.Combine(dir.FullName, "032_TalmerexVisualExpertUI", "src");
        }

        static IEnumerable<string> Sources(string pattern) =>
            Directory.EnumerateFiles(Src(), pattern, SearchOption.AllDirectories).Select(File.ReadAllText);

        [Fact]
        public void EveryTranslationKeyTheCodeNamesIsInTheEnglishDictionary()
        {
            var dictionaries = Path.Combine(Src(), "LanguageResourceDictionary");
            foreach (var language in new[] { "English", "French", "Japanese", "Spanish" })
                XDocument.Load(Path.Combine(dictionaries, language + "Dictionary.xaml"));
            var english = XDocument.Load(Path.Combine(dictionaries, "EnglishDictionary.xaml")).Root.Elements()
                .ToDictionary(e => (string)e.Attribute(X + "Key"), e => e.Value);

            // Keys the XAML binds by constant ({x:Static rb:VEUITranslation.X} through TranslationConverter, grid headers'
            // {x:Static talmerexHelper:TranslationKey.X}): the constant's value is the key.
            var constants = new[] { Path.Combine("Resources", "VEUITranslation.cs"), Path.Combine("UIHelper", "TranslationKey.cs") }
                .SelectMany(f => Regex.Matches(File.ReadAllText(Path.Combine(Src(), f)), @"const string (\w+) = ""([^""]+)"";"))
                .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
            var bound = Sources("*.xaml").SelectMany(s => Regex.Matches(s, @"\{x:Static \w+:(?:VEUITranslation|TranslationKey)\.(\w+)\}").Select(m => constants[m.Groups[1].Value]))
                .Distinct().ToList();

            var keys = Sources("*.cs").SelectMany(s => Regex.Matches(s, @"Translate\(""([^""]+)""\)").Select(m => m.Groups[1].Value))
                .Concat(Sources("*.xaml").SelectMany(s => Regex.Matches(s, @"\{glob:Translate ([A-Za-z0-9_]+)\}").Select(m => m.Groups[1].Value)))
                .Concat(bound)
                .Distinct().ToList();

            Assert.True(keys.Count > 1000);
            Assert.Contains("VEU_InformationLicense", bound);
            Assert.Contains("VEU_Tasks_Grid_Header_Id", bound);
            Assert.Empty(keys.Where(k => !english.ContainsKey(k) || english[k].Length == 0));
            // A text the code formats keeps a place for each argument it passes.
            Assert.Contains("{1}", english["VEU_WaitingRoom_Message"]);
        }

        [Fact]
        public void EveryImageThePackUrisNameIsAFileOfTheProgram()
        {
            var images = Sources("*.cs").Concat(Sources("*.xaml"))
                .SelectMany(s => Regex.Matches(s, @"(?:component/|[""'/])(Images/[^""';,)]+\.(?:png|jpg|gif|ico))", RegexOptions.IgnoreCase).Select(m => m.Groups[1].Value))
                .Distinct().ToList();
            var files = new HashSet<string>(Directory.EnumerateFiles(Path.Combine(Src(), "Images"), "*", SearchOption.AllDirectories)
                .Select(f => Path.GetRelativePath(Src(), f).Replace('\\', '/')), StringComparer.OrdinalIgnoreCase);

            Assert.True(images.Count > 500);
            Assert.Empty(images.Where(i => !files.Contains(i)));
        }

        [Fact]
        public void EveryStaticResourceAWindowNamesIsInItsOwnResourcesOrTheApplications()
        {
            static IEnumerable<string> Keys(string xaml) => Regex.Matches(xaml, @"x:Key=""([^""]+)""").Select(m => m.Groups[1].Value);
            var application = Keys(File.ReadAllText(Path.Combine(Src(), "WPFConsole", "App.xaml"))).ToHashSet();

            foreach (var file in Directory.EnumerateFiles(Src(), "*.xaml", SearchOption.AllDirectories))
            {
                var xaml = File.ReadAllText(file);
                // DesignTimeModel is read by the designer alone (mc:Choice Requires="d").
                var missing = Regex.Matches(xaml, @"\{StaticResource\s+(?:ResourceKey=)?([\w.]+)\s*\}").Select(m => m.Groups[1].Value)
                    .Where(k => k != "DesignTimeModel" && !application.Contains(k) && !Keys(xaml).Contains(k));
                Assert.True(!missing.Any(), Path.GetFileName(file) + ": " + string.Join(", ", missing));
            }
        }

        [Fact]
        public void EveryRibbonItemIsJoinedToACommandTheWindowCreatesAndPlacedOnAPage()
        {
            var window = XDocument.Load(Path.Combine(Src(), "WPFConsole", "MainWindow.xaml"));
            var code = File.ReadAllText(Path.Combine(Src(), "Managers", "ApplicationManager.cs"))
                + File.ReadAllText(Path.Combine(Src(), "Managers", "CommandManager.cs"));
            var items = window.Descendants(Bars + "BarManager.Items").Elements()
                .Where(e => e.Name.LocalName is "BarButtonItem" or "BarCheckItem").ToList();
            var linked = window.Descendants().Select(e => (string)e.Attribute("BarItemName")).Where(n => n != null).ToHashSet();

            foreach (var item in items)
            {
                var name = (string)item.Attribute(X + "Name");
                var command = (string)item.Attribute("Command");
                Assert.True(linked.Contains(name), name + " is on no page");
                if (command == null)
                {
                    // Navigation and the one tour without a command of its own are set up in code.
                    Assert.True(code.Contains(name + ".Command") || name == "brFeaturesIntroductionTour", name + " has no command");
                    continue;
                }
                var path = Regex.Match(command, @"\{Binding ([A-Za-z.]+)\}").Groups[1].Value.Split('.');
                var created = path.Length == 1 ? code : Sources(path[0].Replace("VM", "ViewModel") + ".cs").FirstOrDefault() ?? "";
                Assert.True(Regex.IsMatch(created, @"\b" + path[^1] + @"\s*=\s*(new |Create)"), name + " -> " + command);
            }
        }
        [Fact]
        public void TheSettingsWindowHostsTheWebConsoleAnalysisPerformanceAndCommentHeaderControlsInTheirTabs()
        {
            var settings = XDocument.Load(Path.Combine(Src(), "Views", "ProjectConfiguration.xaml"));
            XElement Tab(Func<XElement, bool> which) => settings.Descendants().Single(e => e.Name.LocalName == "TabItem" && which(e));
            bool Hosts(XElement tab, string control) => tab.Descendants().Any(e => e.Name.LocalName == control);

            Assert.True(Hosts(Tab(t => (string)t.Attribute(X + "Name") == "tbWebConsole"), "UCWebConsoleSettings"));
            Assert.True(Hosts(Tab(t => (string)t.Attribute(X + "Name") == "tabItem2"), "UCHeaders"));
            var performance = Tab(t => (string)t.Attribute(X + "Name") == "PerformanceTab").Descendants().Single(e => e.Name.LocalName == "UCAnalysisPerformance");
            // The tab sits in the project settings: it edits the limits the UI's own analyses read (UIAnalysePerf).
            Assert.Equal("True", (string)performance.Attribute("IsUIConfig"));

            // The control writes its sliders back on every hide: a slider whose range left out the engine's default
            // limits would clamp them and save the clamped value.
            var engineConfig = File.ReadAllText(Path.Combine(Src(), "..", "..", "033_TalmerexVisualExpertEngine", "src", "API", "VEAPIConfigInstance.cs"));
            var sliders = XDocument.Load(Path.Combine(Src(), "UserControls", "UCAnalysisPerformance.xaml")).Descendants()
                .Where(e => e.Name.LocalName == "Slider").ToDictionary(e => (string)e.Attribute(X + "Name"));
            foreach (var (slider, setting) in new[] { ("TaskLimitSlider", "SimultaneousOperations"), ("EntityMemoryLimitSlider", "MemoryEntitiesRecording") })
            {
                var value = double.Parse(Regex.Match(engineConfig, setting + @" = (\d+);").Groups[1].Value);
                Assert.InRange(value, (double)sliders[slider].Attribute("Minimum"), (double)sliders[slider].Attribute("Maximum"));
            }
            Assert.Equal(1.0, (double)sliders["TaskLimitSlider"].Attribute("Minimum"));
        }
    }
}
