/*
 * Provider handed to parsers: it exposes the advanced database manager and forwards log entries to
 * the analysis logger.
 */
using System;
using System.Diagnostics;
using Microsoft.Extensions.Configuration;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.Analysis
{
    public class VEProviderParser : IVEProviderAdvanced, IDisposable
    {
        VEEngine _engine = null;
        /// <summary>
        /// Chains to the private constructor to store the engine, then keeps the database manager
        /// and logger.
        /// </summary>
        public VEProviderParser(IVEAnalysisLogger analyse, VEEngine engine, IVEDBManagerV2Advanced db2)
            : this(engine)
        {
            DB2 = db2;
            _analyser = analyse;
        }
        private VEProviderParser(VEEngine engine)
        {
            _engine = engine;
        }
        private IVEAnalysisLogger _analyser = null;
        public IVEDBManager DB
        {
            get
            {
                throw new NotImplementedException();
            }
        }
        public IVEDBManagerV2Advanced DB2 { get; private set; }

        /// <summary>
        /// Explicit implementation that returns the same advanced manager under the IVEDBManagerV2
        /// type the provider interface asks for.
        /// </summary>
        IVEDBManagerV2 IVEProvider.DB2
        {
            get { return DB2; }
        }

        public void Setup(IVEParserManager parser, IVEDBManager db)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Each call becomes one progress entry whose Title, Message and Status come from the
        /// arguments; a null logger given to the constructor makes this throw
        /// NullReferenceException.
        /// </summary>
        public void WriteLog(string title, string message, TraceLevel severity, Exception ex)
        {
            var veInfo = new VEProgressInformation() { Title = title, Message = message, Status = severity };
            _analyser.AddInfo(veInfo);
        }

        public void Dispose()
        {
        }
    }
}
