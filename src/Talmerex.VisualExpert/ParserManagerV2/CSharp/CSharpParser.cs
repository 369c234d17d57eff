/*
 * Runs C# source analysis through an AssemblyParser. The Run overload that takes source locations
 * passes them to Parse, which builds an AssemblyParser from the setup, the stored engine and this
 * parser, then calls its Parse method.
 */
using System.Collections.Generic;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2.CSharp.Decompiler;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp
{
	public class CSharpParser : ParserBase, ILanguageParser
	{
        /// <summary>
        /// Keeps the engine from the constructor so Parse can pass it to each AssemblyParser it
        /// creates.
        /// </summary>
        private IVEProvider Engine;

		public CSharpParser(IVEProvider iVEEngine, AnalyzeSetup setupInfo) : base(iVEEngine, setupInfo)
		{
            this.Engine = iVEEngine;
		}

        /// <summary>
        /// Because of new, this hides ParserBase's member, so a call through a ParserBase reference
        /// reaches the base version instead.
        /// </summary>
        public new VELanguage Language => VELanguage.CSharp;

        public new IParserData Run(List<VESourceCodeParserLocation> sourceCodeFiles, AnalyzeSetup setup)
        {
            Parse(sourceCodeFiles, setup);
            
            return null;
        }

		private CSharpParserGlobalData Parse(List<VESourceCodeParserLocation> sourceCodes, AnalyzeSetup setup)
		{
			// The parser receives this instance as well as the engine, and parsing begins only at
			// the next call.
			var parser = new AssemblyParser(setup, Engine, this, sourceCodes);

            parser.Parse();

			return default;
		}

		public new IParserData Run(List<VELink> list, AnalyzeSetup setup)
		{
			return null;
		}

		public VEParserItemBase Resolve(AnalyzeSetup setup)
		{
			return null;
		}

		public VEParserItemBase GetRootItem()
		{
			return null;
		}
	}
}
