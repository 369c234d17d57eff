/*
 * Builds a provider for running the V2 parser locally by wiring test parser, database, file and
 * logging managers into one object. Each constructor passes the engine itself to the parser
 * manager and to the current-project object, so both can reach the engine's other managers. The
 * constructors differ only in which input directories the database manager gets. Log calls are
 * forwarded to the configured writer, and the V2 database manager is created only when it is first
 * requested.
 */
using System;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Diagnostics;

namespace Talmerex . VisualExpert . ParserV2 . Tests {
    class TestEngine : IVEProvider {

        #region Attributes
        /// <summary>
        /// Backing field for DB2; it stays null until the getter first runs.
        /// </summary>
        private IVEDBManagerV2 _db2;
        #endregion

        #region Properties

        public int CurrentAnalyzeId { get; set; }

        public IVEParserManager Parser { get; set; }

        public IVEDBManager DB { get; set; }

        public IVEFileManager File { get; set; }
        public Test.ParserV2.TestParser.IWriter Writer { get; set; }

        #endregion

        /// <summary>
        /// Sets only the parser, database and file managers, and leaves Writer and CurrentProject
        /// as they were.
        /// </summary>
        public void Setup(IVEParserManager parser, IVEDBManager db, IVEFileManager file)
        {
            this.Parser = parser;
            this.DB = db;
            this.File = file;
        }

        public void Setup(IVEParserManager parser, IVEDBManager db, IVEFileManager file, Test.ParserV2.TestParser.IWriter writer, IVECurrentProject currentProject)
        {
            this.Parser = parser;
            this.DB = db;
            this.File = file;
            this.Writer = writer;
            this.CurrentProject = currentProject;
        }

        /// <summary>
        /// Without input directories, the database manager is created with its parameterless
        /// constructor.
        /// </summary>
        public TestEngine()
        {
            Setup(new TestParserManager(this), new TestDBManager(), new TestFileManager(), new Test.ParserV2.TestParser.ConsoleLogWriter(), new Talmerex.VisualExpert.ParserV2.LocalTests.TestCurrentProject(this));
        }

        public TestEngine(string inputDirectory)
        {
            Setup(new TestParserManager(this), new TestDBManager(inputDirectory), new TestFileManager(), new Test.ParserV2.TestParser.ConsoleLogWriter(), new Talmerex.VisualExpert.ParserV2.LocalTests.TestCurrentProject(this));
        }

        public TestEngine(string[] inputDirectory)
        {
            Setup(new TestParserManager(this), new TestDBManager(inputDirectory), new TestFileManager(), new Test.ParserV2.TestParser.ConsoleLogWriter(), new Talmerex.VisualExpert.ParserV2.LocalTests.TestCurrentProject(this));
        }

        public IVECurrentProject CurrentProject { get; set; }

        public void Setup(IVEParserManager parser, IVEDBManager db)
        {
            throw new NotImplementedException();
        }

        public void WriteLog(string title, string message, System.Diagnostics.TraceLevel severity)
        {
            WriteLog(title, message, severity, null);
        }

        /// <summary>
        /// The three-argument overload forwards here with a null exception, so the writer always
        /// receives four arguments.
        /// </summary>
        public void WriteLog(string title, string message, System.Diagnostics.TraceLevel severity, Exception ex)
        {
            this.Writer.Write(title, message, severity, ex);
        }

        /// <summary>
        /// Created on first access and then reused, so every caller of this engine shares one
        /// TestDBManagerV2 and its buffers.
        /// </summary>
        public IVEDBManagerV2 DB2
        {
            get
            {
                if (_db2 == null)
                    _db2 = new TestDBManagerV2();
                return _db2;
            }
        }

    }
}
