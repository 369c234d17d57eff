/*
 * Carries values for one PowerBuilder rule check: a source id, a flag for checking a dependent
 * link, a link name, a function return type, and two source locations (a failing return statement
 * and a found link).
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class PBRule87Data
    {
        public int SourceCodeExtractedId
        {
            get;
            set;
        }

        public bool NeedToCheckDependentLink
        {
            get;
            set;
        }

        public string LinkName
        {
            get;
            set;
        }

        public string FunctionReturnType
        {
            get;
            set;
        }

        public VELocationInfo FailReturnStatementLocationInfo
        {
            get;
            set;
        }

        public VELocationInfo FindLinkLocationinfo
        {
            get;
            set;
        }
    }
}
