using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.Exceptions;
using Xunit;
using Xunit.Abstractions;

namespace Talmerex.VisualExpert.Tests.PowerBuilder
{
    public class TraceStream : CommonTokenStream
    {
        public Antlr.Runtime.Parser P; private readonly ITestOutputHelper o;
        public TraceStream(ITokenSource s, ITestOutputHelper o) : base(s) { this.o = o; }
        public override void Consume()
        {
            if (P != null && P.BacktrackingLevel == 0)
            {
                var st = new System.Diagnostics.StackTrace();
                var names = st.GetFrames().Select(f => f.GetMethod()).Where(m => m.DeclaringType == typeof(PBTypesGrammarV3ExtParser)).Select(m => m.Name).Take(8);
                o.WriteLine("CONSUME " + (LT(1).Text ?? "<eof>").Replace("\n", "\\n") + " <- " + string.Join(" < ", names));
            }
            base.Consume();
        }
    }

    public class PbDebugTmp
    {
        private readonly ITestOutputHelper output;
        public PbDebugTmp(ITestOutputHelper output) { this.output = output; }

        [Fact]
        public void Dbg()
        {
            foreach (var f in Directory.GetFiles("/tmp/pbdbg", "*.txt").OrderBy(x => x)) { output.WriteLine("=== " + f); One(File.ReadAllText(f)); }
        }

        [Fact]
        public void Dbg2()
        {
            var objs = Directory.GetFiles("/tmp/pbdbg2").OrderBy(x => x).Select(f => (Path.GetFileNameWithoutExtension(f),
                f.EndsWith(".srd") ? Talmerex.VisualExpert.Common.PowerBuilder.PBTypeReader.e_PbType_DATAWINDOW : f.EndsWith(".srw") ? Talmerex.VisualExpert.Common.PowerBuilder.PBTypeReader.e_PbType_WINDOW : Talmerex.VisualExpert.Common.PowerBuilder.PBTypeReader.e_PbType_USEROBJECT,
                File.ReadAllText(f))).ToArray();
            var p = PowerBuilderAnalysisTests.Analyse(objs);
            foreach (var l in p.Log) output.WriteLine("LOG " + l);
            foreach (var i in p.Items.Where(i => !i.ParserId.StartsWith("PBBuiltInType") && !i.ParserId.StartsWith("GSQL"))) output.WriteLine("ITEM " + i.Type + " " + i.Name + " " + i.ParserId + " " + i.HierarchyId);
            var byH = p.Items.GroupBy(i => i.HierarchyId ?? "").ToDictionary(g => g.Key, g => g.First().ParserId);
            foreach (var l in p.Links.Where(l => !(l.SourceItemId ?? "").StartsWith("/3/") && !(l.SourceItemId ?? "").StartsWith("/5/")))
                output.WriteLine("LINK " + l.TypeOfLink + " " + (byH.TryGetValue(l.SourceItemId ?? "", out var s1) ? s1 : l.SourceItemId) + " -> " + (byH.TryGetValue(l.DestinationItemId ?? "", out var d1) ? d1 : l.DestinationItemId) + " [" + l.Name + "] line " + l.LineNumber);
        }

        private void One(string source)
        {
            var prov = new NoDatabaseProvider();
            var types = (Dictionary<string, VEPowerBuilderSystemType>)new VEParserManagerV2(prov).GetRootBuiltInType(VELanguage.PowerBuilder, new Version(11, 5));
            var lexer = new PBTypesGrammarV3ExtLexer(new ANTLRStringStream(source), prov);
            var tokens = new TraceStream(lexer, output);
            var parser = new PBTypesGrammarV3ExtParser(tokens, lexer, prov);
            lexer.Parser = parser; tokens.P = parser;
            var app = new VEPowerBuilderObjectItem { Name = "app", ParserId = "APP" };
            var comp = new VEPowerBuilderObjectItem { Name = "w", ParserId = "APP|w" };
            var si = new Talmerex.VisualExpert.ParserV2.Grammars.Common.SourceInfo(1, "lib", comp.ParserId, source);
            lexer.SetSourceInfo(si); parser.SetSourceInfo(si);
            parser.MainApplication = new PBGrammarMainApplication(types, new ExceptionManager(new Talmerex.VisualExpert.Common.Model.ExceptionSetup { Exceptions = new List<Talmerex.VisualExpert.Common.Model.VEException>() }));
            parser.MainApplication.Application = app;
            parser.MainApplication.Component = comp;
            app.Children.Add(comp.ParserId, comp);
            parser.MainApplication.Declarations.Add(comp.ParserId, comp);
            parser.ScopeType = comp.ParserId;
            var sw = System.Diagnostics.Stopwatch.StartNew();
            try { parser.start_rule(); } catch (Exception ex) { output.WriteLine("EXC " + ex); }
            output.WriteLine("bt " + parser.BacktrackingLevel + " failed " + parser.Failed + " time " + sw.ElapsedMilliseconds + " index " + tokens.Index + " / " + tokens.Count);
            foreach (var l in prov.Log) output.WriteLine("LOG " + l);
            foreach (var d in parser.MainApplication.Declarations) output.WriteLine("DECL " + d.Key + " " + d.Value.Type);
            foreach (var c in comp.Children) output.WriteLine("CHILD " + c.Key + " " + c.Value.Type);
            foreach (var g in parser.MainApplication.GroupedIntermediateDependantReferences)
                foreach (var l in g.Value)
                {
                    output.WriteLine("DEP " + g.Key + " " + l.Name + " " + l.TypeOfLink + " resolved " + l.IsResolved + " dest " + (l.Destination == null ? "null" : l.Destination.GetType().Name + ":" + l.Destination.Name) + " src " + (l.Source == null ? "null" : l.Source.ParserId) + " prev " + (l.Previous == null ? "-" : l.Previous.Name + "/" + l.Previous.TypeOfLink + "/" + l.Previous.IsResolved + "/" + (l.Previous.Destination == null ? "null" : l.Previous.Destination.Name) + " prevprev " + (l.Previous.Previous == null ? "-" : l.Previous.Previous.Name) + " prevnext " + (l.Previous.Next == null ? "-" : l.Previous.Next.Name)) + " next " + (l.Next == null ? "-" : l.Next.Name));
                    if (l.Parameters != null) foreach (var pl in l.Parameters) output.WriteLine("   PARAM " + pl.Name + " " + pl.TypeOfLink + " resolved " + pl.IsResolved + " dest " + (pl.Destination == null ? "null" : pl.Destination.GetType().Name + ":" + pl.Destination.Name));
                }
        }
    }
}
