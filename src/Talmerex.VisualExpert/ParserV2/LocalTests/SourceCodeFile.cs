/*
 * Pairs a file name and component name with a VEPowerBuilderItem; it only carries data and has no
 * logic.
 */
using Talmerex.VisualExpert.ParserV2.Model;
using System;


namespace Talmerex.VisualExpert.ParserV2.LocalTests
{
    public class SourceCodeFile
    {
        public SourceCodeFile()
        {
        }

        public String FileName { get; set; }
        public String ComponentName { get; set; }
        public VEPowerBuilderItem PBLItem { get; set; }
    }
}
