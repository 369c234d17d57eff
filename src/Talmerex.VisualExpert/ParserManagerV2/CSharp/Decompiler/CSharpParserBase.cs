/*
 * Base for C# parser classes: keeps the IVEProvider passed to the constructor in the public Engine
 * property, which derived code can read or replace.
 */
using Talmerex.VisualExpert.Common;
using System;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Decompiler
{
    public class CSharpParserBase
    {
        public IVEProvider Engine { get; set; }

        public CSharpParserBase(IVEProvider engine)
        {
            this.Engine = engine;
        }

        public void WriteLog(string title, string message, System.Diagnostics.TraceLevel severity, Exception ex)
        {
        }
    }
}
