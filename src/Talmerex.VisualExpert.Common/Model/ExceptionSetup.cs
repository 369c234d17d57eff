/*
 * Pairs a messages root parser node with a list of exceptions, as plain settable data.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model
{
    public class ExceptionSetup
    {
        public VEParserItemBase MessagesRootNode { get; set; }
        public List<VEException> Exceptions { get; set; }
    }
}
