/*
 * Wraps a VEParserManagerV2 built with the given provider, and forwards analysis and built-in type
 * lookups to it. It reports a fixed version, 2.0. Reading and writing data containers is not
 * handled by this class.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex . VisualExpert . ParserV2 . Tests {
    class TestParserManager : IVEParserManager {
        /// <summary>
        /// The wrapped parser receives the engine given to the constructor, so during analysis it
        /// uses that engine's database, file and log managers.
        /// </summary>
        IVEParserManager parser;

        public TestParserManager(IVEProvider engine)
        {
            this.parser = new VEParserManagerV2(engine);
        }

        public void Analyse(List<VESourceCodeParserLocation> codeSources, AnalyzeSetup setup)
        {
            parser.Analyse(codeSources, setup);
        }

        /// <summary>
        /// Reports a fixed 2.0 and does not ask the wrapped parser for its version.
        /// </summary>
        public Version GetVersion()
        {
            return new Version(2, 0);

        }

        #region IVEParserManager Members

        /// <summary>
        /// Passes the language and version through to the wrapped parser without change.
        /// </summary>
        public object GetRootBuiltInType(VELanguage language, Version version)
        {
            return parser.GetRootBuiltInType(language, version); ;
        }

        #endregion

        #region IVEParserManager Members


        public List<VEParserItemBase> ReadItems(VEDataContainer container)
        {
            throw new NotImplementedException();
        }

        public List<VEParserLinkBase> ReadLinks(VEDataContainer container)
        {
            throw new NotImplementedException();
        }

        public VEDataContainer WriteItems(List<VEParserItemBase> items)
        {
            throw new NotImplementedException();
        }

        public VEDataContainer WriteLinks(List<VEParserLinkBase> links)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
