using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.RulesV2;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2
{
    /// <summary>
    /// Represents VisualExpert Parser Manager V2
    /// </summary>
    public class VEParserManagerV2 : IVEParserManager, IDisposable
    {
        #region Private Fields
        /// <summary>
        /// Engine used
        /// </summary>
        private IVEProvider _engine;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="engine"></param>
        public VEParserManagerV2(IVEProvider engine)
        {
            _engine = engine;
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Process sources from sourcesList
        /// </summary>
        /// <param name="codeSources">List of sources contain source code parser location with the information of file or direct source: SourceCode is the source code in case of direct source analyze 
        /// and SourcePath is the path of source code file (for file source)
        /// </param>
        /// <param name="setup">The setup full or parameter driven</param>
        public void Analyse(List<VESourceCodeParserLocation> codeSources, AnalyzeSetup setup)
        {
            new ParserManagerV2.Parser(_engine).Analyze(codeSources, setup);
        }
        /// <summary>
        /// Get root built in types 
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public object GetRootBuiltInType(VELanguage language, Version version)
        {
            switch (language)
            {
                case VELanguage.PowerBuilder:
                    PowerBuilderRulesReader pbReader = new PowerBuilderRulesReader(version);
                    return pbReader.ReadAllSystemTypes();
                case VELanguage.Pl_Sql:
                    PLSQLRulesReader plsqlReader = new PLSQLRulesReader(version);
                    return plsqlReader.ReadAllSystemTypes();
                case VELanguage.GenericSQL:
                    GSQLRulesReader gsqlReader = new GSQLRulesReader(version);
                    return gsqlReader.ReadAllSystemTypes();
                case VELanguage.SqlServer:
                    TSQLRulesReader tsqlReader = new TSQLRulesReader(version);
                    return tsqlReader.ReadAllSystemTypes();
                default:
                    throw new System.InvalidOperationException("Can not return default type for this language");
            }
        }


        #endregion
        #region Public Methods IVEParserManager
        public void Dispose()
        {
        }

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

        /// <summary>
        /// Get the current parserManager version regards to the engine. (Help to identify the parser version which generate the datacontainer)
        /// </summary>
        /// <returns>The parser version '1.0' or '2.0'...</returns>
        public Version GetVersion()
        {
            return new Version(2, 3);
        }
        #endregion
    }
}
