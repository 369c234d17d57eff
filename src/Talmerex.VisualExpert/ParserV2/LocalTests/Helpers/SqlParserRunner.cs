/*
 * Parses one T-SQL source text with an ANTLR lexer and parser and returns a new
 * SqlServerParserGlobalData. Names and ids come from a template global data; fresh application,
 * server, database and schema items are built and chained as parent and child before parsing.
 * After parsing, references within the file are resolved. IsLargeData decides whether the result
 * gets copies of the parser's dictionaries or the dictionaries themselves. Errors are rethrown
 * when LogToFile is set; otherwise they are printed and the method waits for a console line before
 * returning null.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.Grammars.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Tests;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers
{
    public class SqlParserRunner
    {
        /// <summary>
        /// Create SqlParserRunner
        /// </summary>
        public SqlParserRunner(bool logToFile)
        {
            // IsLargeData defaults to true, so Run returns copied dictionaries unless a caller
            // turns it off.
            this.IsLargeData = true;
            this.LogToFile = logToFile;
        }

        public SqlParserRunner() : this(false) { }

        /// <summary>
        /// Builds a template for Run from plain names, with appName passed as both of the first two
        /// arguments.
        /// </summary>
        public static SqlServerParserGlobalData GetTestDataInstance(string appName, string serverName, string databaseName, string schemaName)
        {
            SqlServerParserGlobalData sqlServerParserGlobalData = new SqlServerParserGlobalData(appName, appName, serverName, databaseName, schemaName, VELanguage.SqlServer);
            return sqlServerParserGlobalData;
        }


        /// <summary>
        /// Data is only read for names, ids and parent ids. The new items get their own Children,
        /// so the template's items are not changed by this method.
        /// </summary>
        public SqlServerParserGlobalData Run(string contents, SqlServerParserGlobalData Data, int sourceCodeId,
            VELink literalLink, VEParserItemBase defaultSourceItem, string fileName)
        {
            try
            {
                TestEngine item = null;
                transactSqlServerLexer _lexer = new transactSqlServerLexer(new ANTLRStringStream(contents), item);
                CommonTokenStream tokens = new CommonTokenStream(_lexer);
                transactSqlServerParser parser = new transactSqlServerParser(tokens, item);

                VESqlServerItem app = new VESqlServerItem { Name = Data.GlobalApplication.Name, ParserId = Data.GlobalApplication.ParserId };
                // The server's ParentId is set to the application's ParserId, while the database and schema
                // copy the template's ParentId.
                VESqlServerItem serv = new VESqlServerItem { Name = Data.GlobalServer.Name, ParserId = Data.GlobalServer.ParserId, ParentId = app.ParserId };
                VESqlServerItem db = new VESqlServerItem { Name = Data.GlobalDatabase.Name, ParserId = Data.GlobalDatabase.ParserId, ParentId = Data.GlobalDatabase.ParentId };
                VESqlServerItem sch = new VESqlServerItem { Name = Data.GlobalSchema.Name, ParserId = Data.GlobalSchema.ParserId, ParentId = Data.GlobalSchema.ParentId };
                
                app.Type = VEItemType.Application;
                serv.Type = VEItemType.Server;
                db.Type = VEItemType.Database;
                sch.Type = VEItemType.Schema;
                
                // Builds the chain application, server, database, schema, each child keyed by its
                // ParserId.
                app.Children.Add(serv.ParserId, serv);
                serv.Children.Add(db.ParserId, db);
                db.Children.Add(sch.ParserId, sch);

                parser.SourceCodeId = sourceCodeId;
                parser.MyApplication = new SqlServerMainApplication();
                parser.MyApplication.Application = app;
                parser.MyApplication.Server = serv;
                parser.MyApplication.Database = db;
                parser.MyApplication.Schema = sch;
                parser.MyApplication.DefaultSourceItem = defaultSourceItem;
                // The default qualified name combines the server, database and schema names.
                parser.MyApplication.DefaultQualifiedName = VESqlName.GetDefaultQualifidedName(serv.Name, db.Name, sch.Name);
                parser.MyApplication.Link = literalLink;
                // When no default source item is given, the parser supplies one, and its ParserId
                // becomes the owner in SourceInfo.
                if (defaultSourceItem == null)
                {
                    defaultSourceItem = parser.GetDefaultSourceItem();
                }
                // SourceInfo must reach both lexer and parser before sql() starts parsing.
                SourceInfo sourceInfo = new SourceInfo(sourceCodeId, fileName, defaultSourceItem.ParserId, contents);
                _lexer.SetSourceInfo(sourceInfo);
                parser.SetSourceInfo(sourceInfo);
                parser.sql();
                parser.MyApplication.ResolveReferencesWithinFile();
                // The Dictionary copy constructor copies only the top level, so the result holds
                // new dictionaries, but the lists and items inside are still shared with the
                // parser's MyApplication.
                if (this.IsLargeData)
                {
                    Dictionary<string, VESqlServerItem> Declarations = new Dictionary<string, VESqlServerItem>(parser.MyApplication.Declarations);
                    Dictionary<string, List<VESqlServerLink>> UnresolvedReferences = new Dictionary<string, List<VESqlServerLink>>(parser.MyApplication.GroupedUnresolvedReferences);
                    Dictionary<string, List<VESqlServerItem>> UnResolvedIntermediateDeclarations = new Dictionary<string, List<VESqlServerItem>>(parser.MyApplication.GroupedIntermediateUnresolvedDeclarations);
                    Dictionary<string, List<VESqlServerColumnLink>> UnresolvedReferences2 = new Dictionary<string, List<VESqlServerColumnLink>>(parser.MyApplication.GroupedUnResolvedColumnReferences);
                    SqlServerParserGlobalData globalData = new SqlServerParserGlobalData(app, serv, db, sch, Declarations, UnresolvedReferences, UnResolvedIntermediateDeclarations, UnresolvedReferences2, VELanguage.SqlServer);
                    return globalData;
                }
                else
                {
                    SqlServerParserGlobalData globalData = new SqlServerParserGlobalData(app, serv, db, sch, parser.MyApplication.Declarations, parser.MyApplication.GroupedUnresolvedReferences, parser.MyApplication.GroupedIntermediateUnresolvedDeclarations, parser.MyApplication.GroupedUnResolvedColumnReferences, VELanguage.SqlServer);
                    return globalData;
                }
            }
            catch(Exception ex)
            {
                // Without LogToFile, the full exception text is printed, and Console.ReadLine
                // blocks until a line is entered before null is returned.
                if (this.LogToFile)
                    throw ex;
                System.Console.WriteLine(ex.ToString());
                System.Console.ReadLine();
            }
            return null;
        }
        public bool IsLargeData { get; set; }
        public bool LogToFile { get; set; }

    }
}
