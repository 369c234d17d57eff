/*
 * Runs the generic SQL lexer and parser over a string of source text, with a fixed four-level item
 * tree (application, server, database, schema) attached as the parser's context. Run builds one
 * SourceInfo and hands it to both lexer and parser, wires the tree, the caller's link and the
 * default source item into a GenericSQLMainApplication, and then calls the sql entry rule. Each
 * node's ParserId comes from GenerateID, so it is the parent's id plus a pipe and the node's own
 * name.
 */
using System;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Grammars.Common;
using Talmerex.VisualExpert.ParserManagerV2;


namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers
{
    public class GenericSQLParserRunner
    {
        /// <summary>
        /// Separator placed between the parent segment and the child segment of a generated
        /// ParserId.
        /// </summary>
        private const string pipe = "|";

        /// <summary>
        /// Gets or sets a value indicating whether [log to file].
        /// </summary>
        /// <value><c>true</c> if [log to file]; otherwise, <c>false</c>.</value>
        public bool LogToFile { get; set; }


        public GenericSQLParserRunner(bool logToFile)
        {
            this.LogToFile = logToFile;
        }

        public GenericSQLParserRunner() : this(false)
        {
        }

        /// <summary>
        /// Returns true once the sql rule completes without throwing. defaultSourceItem may be
        /// null; SourceInfo then gets an empty parser id.
        /// </summary>
        public bool Run(string contents, int sourceCodeId, VELink literalLink, VEParserItemBase defaultSourceItem, string fileName)
        {

            try
            {
                // The same null environment is passed to both the lexer and the parser.
                Talmerex.VisualExpert.ParserV2.Tests.TestEngine env = null;

                var lex = new GenericSQLLexer(new ANTLRStringStream(contents), env);
                var tokens = new CommonTokenStream(lex);

                var parser = new GenericSQLParser(tokens, env);
                // Both lexer and parser receive this one SourceInfo, so positions and file name
                // are reported against the same source.
                var sourceInfo = new SourceInfo(sourceCodeId, fileName, defaultSourceItem == null ? "" : defaultSourceItem.ParserId, contents);

                lex.SetSourceInfo(sourceInfo);
                parser.SetSourceInfo(sourceInfo);

                var applicationId = "SonataTestApp";
                var serverId = "SonataTestServer";
                var databaseId = "SonataTestDB";
                var schemaId = "SonataTestSchema";

                var application = new VESqlServerItem() { Name = applicationId, ParserId = applicationId };
                // Ids nest through GenerateID: with names A and B the server id is "A|B", and the
                // database id then has three pipe-separated segments.
                var server = new VESqlServerItem() { Name = serverId, ParserId = GenerateID(application.ParserId, serverId), ParentId = application.ParserId };
                var database = new VESqlServerItem() { Name = databaseId, ParserId = GenerateID(server.ParserId, databaseId), ParentId = server.ParserId };
                var schema = new VESqlServerItem() { Name = schemaId, ParserId = GenerateID(database.ParserId, schemaId), ParentId = database.ParserId };

                application.Type = VEItemType.Application;
                server.Type = VEItemType.TS_Server;
                database.Type = VEItemType.SQLDatabase;
                schema.Type = VEItemType.SQLSchema;

                // Children are keyed by ParserId, the same key the parser context uses to identify
                // each node.
                application.Children.Add(server.ParserId, server);
                server.Children.Add(database.ParserId, database);
                database.Children.Add(schema.ParserId, schema);

                parser.SourceCodeId = sourceCodeId;
                parser.MyApplication = new GenericSQLMainApplication(null);
                
                parser.MyApplication.Application = application;
                parser.MyApplication.Server = server;
                parser.MyApplication.Database = database;
                parser.MyApplication.Schema = schema;
                parser.MyApplication.DefaultSourceItem = defaultSourceItem;
                // The default qualified name is built from the server, database and schema names,
                // not from their pipe-joined ids.
                parser.MyApplication.DefaultQualifiedName = VESqlName.GetDefaultQualifidedName(server.Name, database.Name, schema.Name);
                parser.MyApplication.Link = literalLink;


                if (defaultSourceItem == null)
                {
                    defaultSourceItem = parser.GetDefaultSourceItem();
                }

                parser.sql();

                return true;
            }
            catch(Exception ex)
            {
                // With LogToFile set, the exception goes to the caller. Otherwise it is printed,
                // Run blocks on Console.ReadLine until a line of input arrives, and then returns
                // false.
                if(LogToFile)
                    throw ex;

                Console.WriteLine(ex.ToString());
                Console.ReadLine();
            }
            return false;
        }

        /// <summary>
        /// Joins the two values around the pipe: ("App", "Srv") gives "App|Srv". A null value is
        /// concatenated as empty, so (null, "Srv") gives "|Srv".
        /// </summary>
        public string GenerateID(string value1, string value2)
        {
            return value1 + pipe + value2;
        }

        public static VEParserItemBase GetTestDataInstance(string fileName)
        {
            return VEItem.CreateApplicationItem(fileName);
        }
    }
}
