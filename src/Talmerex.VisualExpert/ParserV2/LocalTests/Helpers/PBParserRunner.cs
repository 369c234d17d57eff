/*
 * Parses one exported PowerBuilder source text with ANTLR-generated lexers and parsers and returns
 * the resulting PowerBuilderParserGlobalData. The file extension picks both the component item
 * type and the grammar: .srd goes through the DataWindow grammar, and the other six accepted
 * extensions go through the PB types grammar. Each parse builds an application root item with the
 * component as its child and gives both lexer and parser the same SourceInfo. It then runs the
 * start rule and the grammar's post-processing steps in a fixed order. System types are loaded
 * lazily and shared by all parses of one runner. When LogToFile is set, errors propagate;
 * otherwise the parse methods print them and return null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.Grammars.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.RulesV2;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Tests;
using Talmerex.VisualExpert.ParserV2.LocalTests.Helpers.PBLibReader;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers
{
    public class PBParserRunner
    {
        /// <summary>
        /// Backing cache for PBSystemTypes; null means the types have not been loaded yet.
        /// </summary>
        private Dictionary<string, VEPowerBuilderSystemType> pbsysTypes;
        public PBParserRunner(string appName, bool logToFile)
        {
            this.IsLargeData = true;
            this.ApplicationName = appName;
            this.LogToFile = logToFile;
        }

        public PBParserRunner(string appName)
            : this(appName, false) { }
        /// <summary>
        /// Both type lookups throw NotImplementedException for extensions outside .srd, .sra, .srw,
        /// .srm, .sru, .srf and .srs. The component name is the file name without extension, e.g.
        /// "w_main.srw" gives "w_main".
        /// </summary>
        public PowerBuilderParserGlobalData Run(string contents, int sourceCodeId,
                                                                    VELink literalLink, VEParserItemBase defaultSourceItem, string fileName,VEItem analyzeRoot)
        {
            VEItemType objectType = GetComponentType(fileName);
            VEParserType pbParserType = GetParserType(fileName);
            string componentName = Path.GetFileNameWithoutExtension(fileName);
            switch (pbParserType)
            {
                case VEParserType.PBTypes:
                    return this.ParsePBObjects(contents, literalLink,sourceCodeId,analyzeRoot,defaultSourceItem,componentName,objectType,fileName);
                case VEParserType.PBDataWindow:
                    return this.ParseDataWindow(contents,literalLink,sourceCodeId,analyzeRoot,defaultSourceItem,componentName,fileName);
                case VEParserType.PBFunction:
                    break;
                case VEParserType.PBMenu:
                    break;
                case VEParserType.NotDefine:
                default:
                    throw new NotImplementedException("Invalid Power Builder Parser Type");
            }
            return (null) as PowerBuilderParserGlobalData;
        }

        private PowerBuilderParserGlobalData ParsePBObjects(string contents, VELink literalLink,
                                              int sourceCodeId,VEParserItemBase analyzeRoot, VEParserItemBase defaultSourceItem,
                                              string componentName, VEItemType objectType, string PBLibName)
        {

            try
            {
                TestEngine item = null;
                PBTypesGrammarV3ExtLexer _lexer = new PBTypesGrammarV3ExtLexer(new ANTLRStringStream(contents), item);
                CommonTokenStream tokens = new CommonTokenStream(_lexer);
                PBTypesGrammarV3ExtParser parser = new PBTypesGrammarV3ExtParser(tokens, _lexer, item);
                // The lexer gets a reference back to the parser, which can only happen after both
                // are built.
                _lexer.Parser = parser;

                VEPowerBuilderObjectItem app = new VEPowerBuilderObjectItem { Name = this.ApplicationName, ParserId = this.ApplicationName };
                // An empty name falls back to the source id, e.g. sourceCodeId 42 gives
                // "Component42".
                if (string.IsNullOrEmpty(componentName))
                    componentName = "Component" + sourceCodeId.ToString();
                VEPowerBuilderObjectItem component = new VEPowerBuilderObjectItem { Name = componentName, ParserId = app.ParserId.GenerateID(componentName) };

                // The component's ParserId becomes the owner in SourceInfo, and the same object is
                // set on lexer and parser before parsing starts.
                SourceInfo sourceInfo = new SourceInfo(sourceCodeId, PBLibName, component.ParserId, contents);
                _lexer.SetSourceInfo(sourceInfo);
                parser.SetSourceInfo(sourceInfo);
                app.Type = VEItemType.Application;
                component.Type = objectType;
                app.SourceCodeExtractedId = sourceCodeId;
                component.SourceCodeExtractedId = sourceCodeId;
                parser.GenerateLinksForBuiltInType = false;
                parser.SourceCodeId = sourceCodeId;
                // The component is registered both as the application's child and as a declaration
                // under its ParserId before start_rule runs.
                parser.MainApplication = new PBGrammarMainApplication(this.PBSystemTypes, null);
                parser.MainApplication.Application = app;
                parser.MainApplication.Component = component;
                parser.MainApplication.Application.Children.Add(component.ParserId, component);
                parser.MainApplication.Declarations.Add(parser.MainApplication.Component.ParserId, parser.MainApplication.Component);

                parser.start_rule();
                // The token range for line totals starts at index 0, falling back to LT(1) if Find
                // gives null. It ends at the last buffered token, scanning backward past null
                // tokens or tokens with empty text.
                int idx = parser.input.Count;
                IToken firstToken = parser.input.Find(0);
                if (firstToken == null) firstToken = parser.input.LT(1);

                IToken lastToken = parser.input.Find(--idx);

                while (idx >= 0 && (lastToken == null || string.IsNullOrEmpty(lastToken.Text)))
                {
                    lastToken = parser.input.Find(--idx);
                }
                // The commented end line is computed before AddCommentItems and passed with the
                // token range into SetTotalLineAttributes. Ancestor instances are generated next,
                // and in-file reference resolution yields the returned data.
                int lastCommentedTokenEndLine = parser.CalculateCommentedTokenEndLine(firstToken, lastToken);
               
                parser.AddCommentItems(contents);
                parser.SetTotalLineAttributes(component, firstToken, lastToken, lastCommentedTokenEndLine);
                parser.GenerateInstanceForAncestorTypes();
                var refData = parser.MainApplication.ResolveReferencesWithinFile();
                return refData;
            }
            catch (Exception ex)
            {
                // With LogToFile set, the exception goes to the caller; otherwise execution falls
                // through to return null.
                if (this.LogToFile)
                    throw ex;
                // The source id and the exception message are both printed.
                System.Console.WriteLine("Error in :" + sourceCodeId + " {0}", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Mirrors ParsePBObjects for .srd text, but the component type is always DataWindow. The
        /// result is built here from the parser's declarations, grouped intermediate references and
        /// literals.
        /// </summary>
        private PowerBuilderParserGlobalData ParseDataWindow(string contents, VELink literalLink, int sourceCodeId,
                                                                VEParserItemBase analyzeRoot, VEParserItemBase defaultSourceItem, string componentName, string PBLibName)
        {
            try
            {
                TestEngine item = null;
                DataWindowLexer lexer = new DataWindowLexer(new ANTLRStringStream(contents), item);
                CommonTokenStream tokens = new CommonTokenStream(lexer);
                DataWindowParser parser = new DataWindowParser(tokens, item);
                VEPowerBuilderObjectItem PBSourceRoot = new VEPowerBuilderObjectItem { Name = this.ApplicationName, ParserId = this.ApplicationName };

                if (string.IsNullOrEmpty(componentName))
                    componentName = "Component" + sourceCodeId.ToString();

                VEPowerBuilderObjectItem PBComScope = new VEPowerBuilderObjectItem { Name = componentName, ParserId = PBSourceRoot.ParserId.GenerateID(componentName) };
                SourceInfo sourceInfo = new SourceInfo(sourceCodeId, PBLibName, PBComScope.ParserId, contents);

                lexer.SetSourceInfo(sourceInfo);
                parser.SetSourceInfo(sourceInfo);

                PBSourceRoot.Type = VEItemType.Application;
                PBComScope.Type = VEItemType.DataWindow;
                PBSourceRoot.SourceCodeExtractedId = sourceCodeId;
                PBComScope.SourceCodeExtractedId = sourceCodeId;
                
                parser.SourceCodeId = sourceCodeId;
                parser.MainApplication = new PBDWMainApplication(this.PBSystemTypes, (ParserBase)null);

                // The Dictionary indexer throws KeyNotFoundException if the loaded system types
                // lack a "DataWindow" entry.
                PBComScope.Ancestor = PBSystemTypes["DataWindow"];
                
                parser.MainApplication.Application = PBSourceRoot;
                parser.MainApplication.Component = PBComScope;
                parser.MainApplication.Application.Children.Add(PBComScope.ParserId,PBComScope);
                // The first token is read with LT(1) before parsing. After parsing, LT(-1) is the
                // last consumed token, and LT(-2) replaces it if it is null or has empty text.
                IToken firstToken = parser.input.LT(1);

                parser.startParse();

                IToken lastToken = parser.input.LT(-1);
                if (lastToken == null || string.IsNullOrEmpty(lastToken.Text)) 
                    lastToken = parser.input.LT(-2);
                
                parser.SetTotalLinesAttribute(PBComScope, firstToken, lastToken);
                // Literals are collected first. Expression links and band links are then
                // generated, and unused objects are disposed just before the result is assembled.
                List<VELink> literals = parser.MainApplication.GetLiterals(item);
                parser.MainApplication.GenerateExpressionsLinks();
                parser.MainApplication.GenerateBandsLinks();
                parser.MainApplication.DisposeUnusedObjects();
                return new PowerBuilderParserGlobalData(PBSourceRoot, PBComScope, parser.MainApplication.Declarations, parser.MainApplication.GroupedIntermediateReferences, literals);
            }
            catch (Exception ex)
            {
                // Same error handling as ParsePBObjects: rethrow when LogToFile is set, otherwise
                // print the id and message and return null.
                if (this.LogToFile)
                    throw ex;
                System.Console.WriteLine("Error in :" + sourceCodeId + " {0}", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Extensions that PBLibReader also produces, such as .srq, .srp, .srj and .bak, are
        /// rejected here with NotImplementedException.
        /// </summary>
        private VEParserType GetParserType(string fileName)
        {
            string fileExt = Path.GetExtension(fileName).ToLower();
            switch (fileExt)
            {
                case ".srd":
                    return VEParserType.PBDataWindow;
                case ".sra":
                case ".srw":
                case ".srm":
                case ".sru":
                case ".srf":
                case ".srs":
                    return VEParserType.PBTypes;
                default:
                    throw new NotImplementedException("Invalid file type found - Power Builder Parser");
            }
        }

        /// <summary>
        /// Must accept the same extensions as GetParserType, because Run calls this one first.
        /// </summary>
        private VEItemType GetComponentType(string fileName)
        {
            string fileExt = Path.GetExtension(fileName).ToLower();
            switch (fileExt)
            {
                case ".srd":
                    return VEItemType.DataWindow;
                case ".sra":
                    return VEItemType.PBApplication;
                case ".srw":
                    return VEItemType.Window;
                case ".srm":
                    return VEItemType.Menu;
                case ".sru":
                    return VEItemType.UserObject;
                case ".srf":
                    return VEItemType.Function;
                case ".srs":
                    return VEItemType.Struct;
                default:
                    throw new NotImplementedException("Invalid file type found - Power Builder Parser");
            }
        }
        public bool IsLargeData
        {
            get;
            set;
        }
        /// <summary>
        /// The first get loads the types and caches them. Setting a dictionary injects it, and
        /// setting null forces a reload on the next get.
        /// </summary>
        public Dictionary<string, VEPowerBuilderSystemType> PBSystemTypes
        {
            get
            {
                if (this.pbsysTypes == null)
                    this.pbsysTypes = PBParserRunner.ReadSystemTypes();
                return pbsysTypes;
            }
            set
            {
                this.pbsysTypes = value;
            }
        }
        /// <summary>
        /// Each call builds a new reader for version 11.5 and returns a fresh dictionary; caching
        /// happens only through PBSystemTypes.
        /// </summary>
        public static Dictionary<string, VEPowerBuilderSystemType> ReadSystemTypes()
        {
            PowerBuilderRulesReader item = new PowerBuilderRulesReader(new System.Version(11, 5));
            return item.ReadAllSystemTypes();
        }
        public string ApplicationName
        {
            get;
            set;
        }
        public bool LogToFile
        {
            get;
            set;
        }
    }

}
