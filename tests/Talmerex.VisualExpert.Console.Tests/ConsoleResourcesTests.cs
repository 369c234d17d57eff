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
            return Path.Combine(dir.FullName, "src", "Talmerex.VisualExpert.UI");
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

            // CreateProjectWizard passes its keys through GetLocalizedString, which calls Translate.
            var keys = Sources("*.cs").SelectMany(s => Regex.Matches(s, @"(?:Translate|GetLocalizedString)\(""([^""]+)""\)").Select(m => m.Groups[1].Value))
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
            var engineConfig = File.ReadAllText(Path.Combine(Src(), "..", "..", "src", "Talmerex.VisualExpert.Engine", "API", "VEAPIConfigInstance.cs"));
            var sliders = XDocument.Load(Path.Combine(Src(), "UserControls", "UCAnalysisPerformance.xaml")).Descendants()
                .Where(e => e.Name.LocalName == "Slider").ToDictionary(e => (string)e.Attribute(X + "Name"));
            foreach (var (slider, setting) in new[] { ("TaskLimitSlider", "SimultaneousOperations"), ("EntityMemoryLimitSlider", "MemoryEntitiesRecording") })
            {
                var value = double.Parse(Regex.Match(engineConfig, setting + @" = (\d+);").Groups[1].Value);
                Assert.InRange(value, (double)sliders[slider].Attribute("Minimum"), (double)sliders[slider].Attribute("Maximum"));
            }
            Assert.Equal(1.0, (double)sliders["TaskLimitSlider"].Attribute("Minimum"));
        }

        // The windows and controls the ribbon, the backstage and the task list open: XAML read as text, the code-behind
        // and view models as sources (WPF doesn't run here). A binding path is followed through the public properties the
        // sources declare, starting from the DataContext the code or the host XAML sets.
        static readonly XNamespace Uc = "clr-namespace:Talmerex.VisualExpert.UI.UserControls";
        static readonly XNamespace Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

        static XDocument Xaml(params string[] path) => XDocument.Load(Path.Combine(new[] { Src() }.Concat(path).ToArray()));

        // The sources of 032, the Common models its view models hand on (029's Model, e.g. VEAICreditInfo) and the engine's tasks (033's ADO).
        static IEnumerable<string> DeclarationSources() =>
            Sources("*.cs").Concat(new[] { Path.Combine("src", "Talmerex.VisualExpert.Common", "Model"), Path.Combine("src", "Talmerex.VisualExpert.Engine", "ADO") }
                .SelectMany(folder => Directory.EnumerateFiles(Path.Combine(Src(), "..", "..", folder), "*.cs")).Select(File.ReadAllText));

        static string ClassSource(string type) => string.Concat(DeclarationSources().Where(s => Regex.IsMatch(s, @"\bclass " + type + @"\b")));

        /// <summary>The declared type (last name, generic arguments dropped) of a public property or field of the type, or null.</summary>
        static string MemberType(string type, string member)
        {
            var m = Regex.Match(ClassSource(type), @"public\s+(?:static\s+|new\s+|virtual\s+|override\s+)*([\w.]+)(?:<[^>]*>)?\??\s+" + member + @"\s*(?:\{|=>|;|=)");
            return m.Success ? m.Groups[1].Value.Split('.')[^1] : null;
        }

        /// <summary>Follows a dotted binding path from a type; returns the path's first part that names no public member, or null.</summary>
        static string Unresolved(string type, string path)
        {
            foreach (var part in path.Split('.'))
            {
                type = MemberType(type, part);
                if (type == null) return part;
            }
            return null;
        }

        /// <summary>Paths of the bindings of a XAML text that read the inherited DataContext (no Source, RelativeSource or ElementName).</summary>
        static IEnumerable<string> DataContextPaths(string xaml)
        {
            foreach (Match m in Regex.Matches(xaml, @"\{Binding\b"))
            {
                int depth = 0, end = m.Index;
                do { depth += xaml[end] == '{' ? 1 : xaml[end] == '}' ? -1 : 0; end++; } while (depth > 0);
                var binding = xaml.Substring(m.Index, end - m.Index);
                if (Regex.IsMatch(binding, @"\b(Source|RelativeSource|ElementName)=")) continue;
                var path = Regex.Match(binding, @"^\{Binding\s+(?:Path=)?([A-Za-z_][\w.]*)");
                if (path.Success) yield return path.Groups[1].Value;
            }
        }

        // WPF properties that bind two-way by default, by the WPF class declaring them, and the WPF controls deriving from
        // those; the program's own controls and the stand-ins are followed to their WPF base through their class declarations.
        static readonly Dictionary<string, string[]> TwoWayByDefault = new()
        {
            ["Run"] = new[] { "Text" }, ["TextBox"] = new[] { "Text" }, ["ComboBox"] = new[] { "Text" }, ["RangeBase"] = new[] { "Value" },
            ["ToggleButton"] = new[] { "IsChecked" }, ["Selector"] = new[] { "SelectedItem", "SelectedValue", "SelectedIndex" },
        };
        static readonly Dictionary<string, string> WpfBase = new()
        {
            ["ProgressBar"] = "RangeBase", ["Slider"] = "RangeBase", ["ScrollBar"] = "RangeBase", ["CheckBox"] = "ToggleButton", ["RadioButton"] = "ToggleButton",
            ["ComboBox"] = "Selector", ["ListBox"] = "Selector", ["ListView"] = "ListBox", ["TabControl"] = "Selector", ["DataGrid"] = "Selector",
        };

        /// <summary>The bindings of the program's XAML that WPF refuses: a property that binds two-way by default, without Mode=OneWay/OneTime,
        /// bound with no path, or to a member whose every public property declaration in the sources has no public setter.
        /// (The DataContext isn't known statically: a member is judged by its name, a name declared nowhere passes.)</summary>
        static IEnumerable<string> RefusedTwoWayBindings(string sources)
        {
            var bases = new Dictionary<string, string>(WpfBase);
            foreach (Match m in Regex.Matches(sources, @"class (\w+)\b[^:{;]*:\s*(?:\w+\.)*(\w+)")) bases.TryAdd(m.Groups[1].Value, m.Groups[2].Value);
            var setters = Regex.Matches(sources, @"public\s+(?:(?:static|new|virtual|override|abstract)\s+)*(?!(?:class|struct|interface|enum|record)\b)[\w.]+(?:<[^>]*>)?\??\s+(\w+)\s*(=>|\{(?>[^{}]+|\{(?<d>)|\}(?<-d>))*(?(d)(?!))\})")
                .ToLookup(m => m.Groups[1].Value, m => Regex.IsMatch(m.Groups[2].Value, @"(?<!(?:private|protected|internal)\s+)\b(set|init)\s*(;|\{|=>)"));
            foreach (var file in Directory.EnumerateFiles(Src(), "*.xaml", SearchOption.AllDirectories))
            foreach (var element in XDocument.Load(file).Descendants())
            {
                var twoWay = new List<string>();
                var type = element.Name.LocalName;
                for (int depth = 0; type != null && depth < 20; depth++, type = bases.GetValueOrDefault(type))
                    twoWay.AddRange(TwoWayByDefault.GetValueOrDefault(type, new string[0]));
                // {Binding …} attributes as their arguments, <Element.Property><Binding …/> as the Binding's attributes.
                var bindings = element.Attributes().Where(a => twoWay.Contains(a.Name.LocalName) && Regex.IsMatch(a.Value, @"^\{Binding\b"))
                    .Select(a => (a.Name.LocalName, Regex.Matches(a.Value.Substring(8, a.Value.Length - 9), @"(?:[^,{]|\{(?>[^{}]+|\{(?<d>)|\}(?<-d>))*(?(d)(?!))\})+").Select(m => m.Value.Trim()).ToList()))
                    .Concat(element.Elements().Where(p => twoWay.Contains(p.Name.LocalName.Split('.')[^1])).SelectMany(p => p.Elements(Presentation + "Binding")
                        .Select(b => (p.Name.LocalName.Split('.')[^1], b.Attributes().Select(a => a.Name.LocalName + "=" + a.Value).ToList()))));
                foreach (var (property, arguments) in bindings)
                {
                    string Named(string name) => arguments.Select(a => Regex.Match(a, "^" + name + @"\s*=\s*(.*)$")).Where(m => m.Success).Select(m => m.Groups[1].Value).FirstOrDefault();
                    if (Named("Mode") is "OneWay" or "OneTime" || Named("XPath") != null) continue;
                    var path = Named("Path") ?? arguments.Take(1).FirstOrDefault(a => !a.Contains('='));
                    var member = path?.Split('.')[^1];
                    if (string.IsNullOrEmpty(member) || setters[member].Any() && !setters[member].Contains(true))
                        yield return Path.GetFileName(file) + ": " + element.Name.LocalName + "." + property + "=" + string.Join(", ", arguments);
                }
            }
        }

        [Fact]
        public void TheTaskListWindowHostsThePagedTaskList()
        {
            var window = Xaml("Views", "VETasksWindow.xaml");
            var grid = window.Descendants(Presentation + "Grid").Single(g => (string)g.Attribute(X + "Name") == "defectsResult");
            Assert.Single(grid.Elements(Uc + "UCTaskList"));
            // The ribbon's task-list command opens this window, and XAML builds the control through its parameterless constructor.
            Assert.Matches(@"void OpenTaskList\(\)\s*\{\s*try\s*\{\s*VETasksWindow \w+ = new VETasksWindow\(\);", File.ReadAllText(Path.Combine(Src(), "Managers", "ApplicationManager.cs")));
            Assert.Matches(@"public UCTaskList\(\) : this\(", ClassSource("UCTaskList"));
        }

        [Fact]
        public void TheTaskListBindsTheMembersOfItsTasks()
        {
            // The grid's rows are the engine's tasks; a cell template reads its task as Row, a column's FieldName names a
            // member of the task (the linked-defects column counts a collection).
            Assert.Contains("ElementType = typeof(VETask)", ClassSource("UCTaskList"));
            var xaml = File.ReadAllText(Path.Combine(Src(), "UserControls", "UCTaskList.xaml"));
            var paths = Regex.Matches(xaml, @"FieldName=""([\w.]+)""").Select(m => m.Groups[1].Value)
                .Concat(DataContextPaths(xaml).Where(p => p.StartsWith("Row.")).Select(p => p.Substring(4)))
                .Select(p => Regex.Replace(p, @"\.Count$", "")).Distinct().ToList();
            Assert.Contains("CreatedDate", paths);
            Assert.Empty(paths.Where(p => Unresolved("VETask", p) != null));
            Assert.Null(Unresolved("UCTaskList", "ProjectUsers"));

            // Each drop-down lists the enum values its selection handler saves, and shows the task's own value as one of them.
            var task = ClassSource("VETask");
            var list = ClassSource("UCTaskList");
            foreach (var (field, items, type) in new[] { ("StatusEnum", "AvailableStatuses", "VETaskStatus"), ("PriorityEnum", "AvailablePriorities", "VETaskPriority") })
            {
                Assert.Matches(@"public IEnumerable<" + type + @"> " + items + @" \{ get \{ return Enum\.GetValues<" + type + @">\(\); \} \}", task);
                Assert.Contains("cb.SelectedItem is " + type + " ", list);
                Assert.Matches(@"ItemsSource=""\{Binding Row\." + items + @"\}""\s+SelectedItem=""\{Binding Row\." + field + @", Converter=\{x:Static commonConverter:IntToEnumConverter\.Instance\}, ConverterParameter=\{x:Type commonModel:" + type + @"\}\}""", xaml);
            }
        }

        [Fact]
        public void TheMacroBarShowsTheGroupsTheMacroManagerFills()
        {
            var navBar = Xaml("WPFConsole", "MainWindow.xaml").Descendants().Single(e => (string)e.Attribute(X + "Name") == "navBar");
            Assert.Equal("{Binding MacroGroups}", (string)navBar.Attribute("ItemsSource"));
            Assert.Equal("ObservableCollection", MemberType("MainWindow", "MacroGroups"));
            // The property raises no change: the collection must exist when the window becomes its own DataContext, and the
            // macro manager refills that same collection.
            var start = File.ReadAllText(Path.Combine(Src(), "Managers", "ApplicationManager.cs"));
            Assert.True(start.IndexOf("Controller.MacroGroups = new") < start.IndexOf("Controller.DataContext = Controller;"));
            Assert.Contains("Controller.MacroGroups.Add(", File.ReadAllText(Path.Combine(Src(), "Managers", "MacroManager.cs")));
            Assert.Matches(@"class VEMacroUIGroup : NavBarGroup", ClassSource("VEMacroUIGroup"));
            Assert.Matches(@"class VEMacroUI : NavBarItem", ClassSource("VEMacroUI"));
        }

        [Fact]
        public void TheBackstageShowsTheRecentProjectsAndTheProductInformation()
        {
            var window = Xaml("WPFConsole", "MainWindow.xaml");
            var info = window.Descendants().Single(e => (string)e.Attribute(X + "Name") == "InfoUsertab");
            Assert.Single(info.Descendants(Uc + "InfoUserControl"));
            Assert.Contains("SelectedTab = this.Controller.InfoUsertab", File.ReadAllText(Path.Combine(Src(), "Managers", "ApplicationManager.cs")));

            var recent = window.Descendants().Single(e => (string)e.Attribute(X + "Name") == "lbRecentProjects");
            var paths = DataContextPaths(recent.ToString(SaveOptions.DisableFormatting)).ToList();
            Assert.Equal(new[] { "lstRecentProjects", "ProjectVM.RecentOpenedProject", "Name" }, paths);
            Assert.Null(Unresolved("MainWindow", "lstRecentProjects"));
            Assert.Null(Unresolved("MainWindow", "ProjectVM.RecentOpenedProject"));
            Assert.Matches(@"public string Name \{ get;", File.ReadAllText(Path.Combine(Src(), "..", "..", "src", "Talmerex.VisualExpert.Engine", "ADO", "Project.cs")));
            // The double click runs the view model's command, which opens the selected project.
            Assert.Contains("DataContext.ProjectVM.CmdRecentProjectItemClicked", recent.ToString());
            Assert.Null(Unresolved("MainWindow", "ProjectVM.CmdRecentProjectItemClicked"));
        }

        [Fact]
        public void TheInfoPaneBindsTheLicenceAndMasterDatabaseFactsItsViewModelReads()
        {
            // Opening the pane (Loaded) reloads the InfoViewModel the control sets as its DataContext; the reload builds the
            // licence view model from the engine, also when the licence is refused (its refusal is what the pane shows).
            var control = ClassSource("InfoUserControl");
            Assert.Equal("InfoViewModel", MemberType("InfoUserControl", "InfoVM"));
            Assert.Contains("this.DataContext = InfoVM;", control);
            Assert.Matches(@"UserControl_Loaded\(object sender, RoutedEventArgs e\)\s*\{[^}]*InfoVM\.Load\(\);", control);
            var info = ClassSource("InfoViewModel");
            Assert.Matches(@"void BindOnlyStaticData\(\)\s*\{[^}]*LinceseVM = new LicenseInformationViewModel\(this\.engine\);", info);

            var xaml = File.ReadAllText(Path.Combine(Src(), "UserControls", "InfoUserControl.xaml"));
            var paths = DataContextPaths(xaml).ToList();
            Assert.True(paths.Count > 30);
            Assert.Empty(paths.Select(p => Unresolved("InfoViewModel", p)).Where(p => p != null));
            // No placeholder stands in for a value the view models don't give.
            Assert.DoesNotContain("FallbackValue", xaml);
            // Each licence fact bound is computed by its getter or assigned by the view models' code.
            var license = ClassSource("LicenseInformationViewModel") + info;
            var unset = paths.Where(p => p.StartsWith("LinceseVM.")).Select(p => p.Split('.')[1]).Distinct()
                .Where(m => !Regex.IsMatch(license, @"\b" + m + @"\s*(=>|\{\s*get\s*\{)") && !Regex.IsMatch(license, @"\b" + m + @"\s*=[^=>]"));
            Assert.Empty(unset);

            // WPF refuses, as the XAML loads or as a value arrives, a binding of a property that binds two-way by default with
            // no path (the pane's labels bound to their translation) or to a member with no public setter (the licence facts),
            // unless it says it only reads: no XAML of the program has one, the stand-ins' controls followed to their WPF base.
            var sources = string.Concat(DeclarationSources().Concat(Directory.EnumerateFiles(Path.Combine(Src(), "..", "..", "stubs"), "*.cs", SearchOption.AllDirectories).Select(File.ReadAllText)));
            var refused = RefusedTwoWayBindings(sources).ToList();
            Assert.True(refused.Count == 0, refused.Count + " refused:\n" + string.Join("\n", refused));
        }

        [Theory]
        [InlineData("brSearch", "UCRibbonSearch")]
        [InlineData("brSearchDisplayOptions", "SearchDisplayOptionsUserControl")]
        [InlineData("brSystemTrayWindowsService", "SystemTrayWindowsServiceUserControl")]
        public void TheRibbonSearchAndSettingsItemsHostTheirControlsBoundToTheirViewModels(string item, string control)
        {
            var window = Xaml("WPFConsole", "MainWindow.xaml");
            var hosted = window.Descendants().Single(e => (string)e.Attribute(X + "Name") == item).Descendants(Uc + control).Single();
            // A control that sets no DataContext of its own gets the view model the host names.
            var type = control;
            var dataContext = (string)hosted.Attribute("DataContext");
            if (dataContext != null)
            {
                var path = Regex.Match(dataContext, @"^\{Binding DataContext\.(\w+), RelativeSource=\{RelativeSource AncestorType=Window\}\}$").Groups[1].Value;
                type = MemberType("MainWindow", path);
                Assert.NotNull(type);
            }
            else
                Assert.Contains("this.DataContext = this;", ClassSource(control));

            var xaml = File.ReadAllText(Directory.EnumerateFiles(Src(), control + ".xaml", SearchOption.AllDirectories).Single());
            Assert.Empty(DataContextPaths(xaml).Select(p => Unresolved(type, p)).Where(p => p != null));
        }

        [Fact]
        public void TheRibbonSearchFieldsAreTheOnesTheSearchReads()
        {
            // The ribbon's fields are UCRibbonSearch's UCSearch, bound through its SearchParametersVM (the main window's).
            var xaml = File.ReadAllText(Path.Combine(Src(), "UserControls", "UCSearch.xaml"));
            Assert.Contains("SearchParametersVM = (Application.Current.MainWindow as WPFConsole.MainWindow).SearchParametersVM;", ClassSource("UCSearch"));
            var search = ClassSource("SearchParametersViewModel");
            var read = Regex.Match(search, @"VESearchArgs GetSearchArgs\(\)(.*?)List<VEFindInto>", RegexOptions.Singleline).Groups[1].Value;
            var fields = Regex.Matches(read, @"=\s*(?:this\.)?(\w+)").Select(m => m.Groups[1].Value).Where(f => f != "new" && f != "GetSelectedOption").ToList();
            // The selected options are read as SourceCodeSeletedItem.Value / CompNameSelectedItem.Value; the scope as the
            // ticked FindIntos and the SearchIntoText label.
            fields.AddRange(new[] { "SourceCodeSeletedItem", "CompNameSelectedItem", "FindIntos", "SearchIntoText" });
            var bound = DataContextPaths(xaml).Where(p => p.StartsWith("SearchParametersVM.")).Select(p => p.Substring("SearchParametersVM.".Length)).ToHashSet();
            Assert.Empty(fields.Where(f => f != "IsSQLInstance" && !bound.Contains(f)));
            Assert.Empty(bound.Where(p => Unresolved("SearchParametersViewModel", p) != null));

            // "Find into": each scope is ticked through its IsChecked (which GetSearchArgs filters on); closing the list
            // runs the view model's command that rebuilds the label from the ticks.
            var findInto = XDocument.Parse(xaml).Descendants().Single(e => (string)e.Attribute(X + "Name") == "cmbFindInto");
            Assert.Equal("{StaticResource FindIntoTemplateSelector}", (string)findInto.Attribute("ItemTemplateSelector"));
            var selector = Xaml("WPFConsole", "App.xaml").Descendants().Single(e => (string)e.Attribute(X + "Key") == "FindIntoTemplateSelector");
            Assert.Equal("VETypeTemplateSelectorEx", selector.Name.LocalName);
            Assert.Contains("IsChecked=\"{Binding IsChecked}\"", selector.ToString());
            Assert.Contains("((VEFindInto)X).IsChecked).Cast<VEFindInto>()", search);
            Assert.Matches(@"void " + (string)findInto.Attribute("PopupClosed") + @"\(object sender, DevExpress\.Xpf\.Editors\.ClosePopupEventArgs e\)\s*\{\s*SearchParametersVM\.cmdFindIntoPopupClosed\.Execute\(e\);", ClassSource("UCSearch"));
            Assert.Matches(@"cmdFindIntoPopupClosed = new DelegateCommand<ClosePopupEventArgs>\(this\.OnFindIntoPopupClosed\)", search);
            Assert.Matches(@"void OnFindIntoPopupClosed\(ClosePopupEventArgs e\)\s*\{\s*//[^\n]*\s*this\.CheckItemsSelected\(\);", search);
        }

        [Fact]
        public void TheSearchPageShowsOneSetOfFieldsWhoseSearchButtonRunsTheRibbonSearch()
        {
            var window = Xaml("WPFConsole", "MainWindow.xaml");
            var page = window.Descendants().Single(e => (string)e.Attribute(X + "Name") == "rpcSearch");
            var items = page.Descendants().Select(e => (string)e.Attribute("BarItemName")).Where(n => n != null).ToHashSet();
            // The controls the page's items host, with the controls those host in turn.
            var controls = window.Descendants(Bars + "BarManager.Items").Elements().Where(e => items.Contains((string)e.Attribute(X + "Name")))
                .SelectMany(e => e.Descendants().Where(d => d.Name.Namespace == Uc)).Select(d => d.Name.LocalName).ToList();
            for (int i = 0; i < controls.Count; i++)
                controls.AddRange(Xaml("UserControls", controls[i] + ".xaml").Descendants().Where(d => d.Name.Namespace == Uc).Select(d => d.Name.LocalName));
            var inputs = controls.SelectMany(c => Xaml("UserControls", c + ".xaml").Descendants()).Count(e => (string)e.Attribute(X + "Name") == "cmbSrcCodeInput");
            Assert.Equal(1, inputs);

            // UCRibbonSearch's Search button runs the command the ribbon's Start search runs, on the same view model.
            var startSearch = window.Descendants().Single(e => (string)e.Attribute(X + "Name") == "brStartSearch");
            Assert.Equal("{Binding SearchParametersVM.cmdSearch}", (string)startSearch.Attribute("Command"));
            var ribbonSearch = Xaml("UserControls", "UCRibbonSearch.xaml");
            var button = ribbonSearch.Descendants().Single(e => (string)e.Attribute(X + "Name") == "btnSearch");
            Assert.Matches(@"void " + (string)button.Attribute("Click") + @"\(object sender, RoutedEventArgs e\)\s*\{\s*//[^\n]*\s*if \(ucGenSearch\.SearchParametersVM\.cmdSearch\.CanExecute\(\)\)\s*ucGenSearch\.SearchParametersVM\.cmdSearch\.Execute\(\);", ClassSource("UCRibbonSearch"));
            // Its loading image shows while that search runs.
            var loading = ribbonSearch.Descendants().Single(e => (string)e.Attribute("Name") == "ImgLoading");
            Assert.Equal("{Binding SearchParametersVM.IsSearchProgressOn, ElementName=ucGenSearch, Converter={StaticResource BooleanToVisibilityConverter}}", (string)loading.Attribute("Visibility"));
            Assert.Null(Unresolved("UCSearch", "SearchParametersVM.IsSearchProgressOn"));
        }

        [Fact]
        public void TheApplicationAttachesItsCrashAndDeactivationHandlers()
        {
            var app = Xaml("WPFConsole", "App.xaml").Root;
            var code = File.ReadAllText(Path.Combine(Src(), "WPFConsole", "App.xaml.cs"));
            foreach (var (evt, type) in new[] { ("DispatcherUnhandledException", @"System\.Windows\.Threading\.DispatcherUnhandledExceptionEventArgs"), ("Deactivated", "EventArgs"), ("Startup", "StartupEventArgs") })
            {
                var handler = (string)app.Attribute(evt);
                Assert.NotNull(handler);
                // The generated code attaches this.Handler: an instance method.
                Assert.Matches(@"private void " + handler + @"\(object sender, " + type + " e\\)", code);
            }
        }
    }
}
