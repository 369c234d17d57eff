/*
 * Collects the declarations, expressions, bands, queries and method calls of one PowerBuilder
 * DataWindow, then turns them into links between DataWindow attributes, declared objects, system
 * types and database tables or columns. Expression and message attributes are stripped of quotes,
 * escapes and line breaks and fed to a separate ANTLR expression grammar. The references that
 * grammar returns are shifted back to file positions and merged into a
 * PowerBuilderParserGlobalData result. GetLiterals moves the queued query and method lists into
 * Procedures, builds argument type links into ParameterLinks, and adds one data-source link for
 * the retrieve SQL while counting its statement kind. The Generate methods and GetLiterals read
 * the public collections as they stand, and DisposeUnusedObjects and DisposeAll clear values and
 * references, so they belong after all link generation.
 */
namespace Talmerex.VisualExpert.ParserManagerV2
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.Tools;
    using Talmerex.VisualExpert.ParserV2.Exceptions;
    using Talmerex.VisualExpert.ParserV2.Grammars;
    using Talmerex.VisualExpert.ParserV2.Grammars.Common;
    using Talmerex.VisualExpert.ParserV2.Model;

    /// <summary>
    /// Represents the PowerBuilder main application.
    /// </summary>
    public class PBDWMainApplication
    {
        /// <summary>
        /// Static, so every constructor call rebuilds all four and every instance shares whichever
        /// set was built last.
        /// </summary>
        private static Regex RemoveIFRegex;
        private static Regex RemoveANDRegex;
        private static Regex RemoveORRegex;
        private static Regex RemoveNEWLINERegex;
        /// <summary>
        /// Set only by the three-argument constructor; ParseExpression reads its extracted id and
        /// metadata, so expression and exception link generation need an instance made with that
        /// constructor.
        /// </summary>
        private VESourceCodeParserLocation SourceCodeLocation;
        /// <summary>
        /// Written in place of each IF match before the expression grammar sees the text; it is two
        /// characters like IF, so every later offset in the text stays the same.
        /// </summary>
        private const string REPLACE_IF = "I$";
        private const string REPLACE_AND = "&&";
        private const string REPLACE_OR = "||";
        /// <summary>
        /// A single space replaces each line-break character, keeping the cleaned text the same
        /// length as its source.
        /// </summary>
        private const string REPLACE_SPACE = " ";
        /// <summary>
        /// Matches IF only where optional whitespace and an opening parenthesis follow it, so IF
        /// used as a function call is rewritten; the constructor adds IgnoreCase, so any casing
        /// matches.
        /// </summary>
        private const string REMOVEIFPATTERN = @"(?![(]|,)?(?!\s)*IF(?=\s*[(])";
        private const string REMOVEANDPATTERN = @"(?!\s+|[)])(AND)(?=\s+|[(])";
        private const string REMOVEORPATTERN = @"(?!\s+|[)])(OR)(?=\s+|[(])";
        /// <summary>
        /// Each carriage return or line feed is its own match, so a CRLF pair becomes two spaces,
        /// e.g. "a\r\nb" becomes "a  b".
        /// </summary>
        private const string REMOVENEWLINEPATTERN = @"[\n\r]";

        /// <summary>
        /// Attribute names, compared without case, whose values on DeclaredNewWindow items are
        /// parsed as expressions by GenerateExpressionsLinks.
        /// </summary>
        public static HashSet<string> ExpressionAttributes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "validation", "visible", "x", "y", "enabled" };
        /// <summary>
        /// Attribute names, compared without case, whose values on DeclaredNewWindow items are
        /// treated as message text by GenerateExceptionsLinks.
        /// </summary>
        public static HashSet<string> ExceptionAttributes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "validationmsg" };

        /// <summary>
        /// Instantiate Instace of PBDWMainApplication.
        /// </summary>
        /// <param name="systemTypes">PowerBuilder System Types</param>
        public PBDWMainApplication(Dictionary<string, VEPowerBuilderSystemType> systemTypes, ParserBase parserBase)
        {
            // Every collection starts empty; the name-keyed dictionaries use OrdinalIgnoreCase so
            // lookups by PowerBuilder identifiers ignore case. UIColumns is left null and built on
            // first use.
            this.SystemTypesLinks = new List<VEParserLinkBase>();
            this.SystemTypes = systemTypes;
            this.Declarations = new Dictionary<string, VEPowerBuilderObjectItem>(StringComparer.OrdinalIgnoreCase);
            this.Procedures = new List<VELink>();
            this.ProceduresWithArguments = new List<PBQueryInfo>();
            this.MethodsLinks = new List<VELink>();
            this.MethodArguments = new Dictionary<string, List<PBDWMethodArgumentInfo>>(StringComparer.OrdinalIgnoreCase);
            this.DBColumns = new List<VELink>();
            this.Expressions = new List<VEPowerBuilderObjectItem>();
            this.Bands = new List<VEPowerBuilderObjectItem>();
            this.GroupedIntermediateReferences = new Dictionary<string, List<VEPowerBuilderLink>>(StringComparer.OrdinalIgnoreCase);
            this.ParameterLinks = new List<VEPowerBuilderLink>();
            this.Parser = parserBase;
            // Counters start at zero and GetLiterals increments one of them per retrieve
            // statement.
            this.SqlStatementCounterManager = new PBGrammarMainApplication.SQLStatementCounterManager();
            // Using regex Compilation and MatchTimeout to avoid potential ReDoS vulnerabilities
            var timeOutValue = TimeSpan.FromSeconds(30);
            // IgnoreCase makes if, If and IF all match; when the timeout expires Replace throws
            // RegexMatchTimeoutException, which the Generate methods catch and trace.
            RemoveIFRegex = new Regex(REMOVEIFPATTERN, RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline, timeOutValue);
            RemoveANDRegex = new Regex(REMOVEANDPATTERN, RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline, timeOutValue);
            RemoveORRegex = new Regex(REMOVEORPATTERN, RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline, timeOutValue);
            RemoveNEWLINERegex = new Regex(REMOVENEWLINEPATTERN, RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline, timeOutValue);
        }

        /// <summary>
        /// Instantiate Instace of PBDWMainApplication.
        /// </summary>
        /// <param name="systemTypes">PowerBuilder System Types</param>
        public PBDWMainApplication(Dictionary<string, VEPowerBuilderSystemType> systemTypes, ParserBase parserBase, VESourceCodeParserLocation sourceCode)
            : this(systemTypes, parserBase)
        {
            // Supplies the extracted id and metadata, such as the physical path, that
            // ParseExpression passes on to the expression grammar.
            this.SourceCodeLocation = sourceCode;
        }

        /// <summary>
        /// Gets or sets the PowerBuilder application scope.
        /// Anything in the .pbl file is encapsulated in an application scope.
        /// </summary>
        public VEParserItemBase Application { get; set; }

        /// <summary>
        /// Gets or sets the PowerBuilder component scope.
        /// Encapsulates declared objects in the data source
        /// </summary>
        public VEParserItemBase Component { get; set; }

        /// <summary>
        /// Gets or sets the PowerBuilder declared objects.
        /// </summary>
        public Dictionary<string, VEPowerBuilderObjectItem> Declarations { get; set; }

        /// <summary>
        /// Gets or sets the PowerBuilder DataWindow retrieve literal.
        /// </summary>
        public VELink Retrieve { get; set; }

        /// <summary>
        /// Gets or sets the PowerBuilder DataWindow retrieve literal.
        /// </summary>
        public List<VELink> Procedures { get; set; }

        /// <summary>
        /// Gets or sets the PowerBuilder DataWindow procedure call.
        /// </summary>
        public List<VELink> MethodsLinks { get; set; }

        /// <summary>
        /// Argument lists keyed without case by the value GetLastPartInID returns for a method
        /// link's source ParserId; FindMethodArgumentsAndUpdateQuery reads them.
        /// </summary>
        public Dictionary<string, List<PBDWMethodArgumentInfo>> MethodArguments { get; set; }

        /// <summary>
        /// Queries with string parameters queued for GetLiterals; ProcessQueryArguments builds type
        /// links for their colon-prefixed parameters, moves each query link into Procedures, then
        /// empties this list.
        /// </summary>
        public List<PBQueryInfo> ProceduresWithArguments { get; set; }

        /// <summary>
        /// Gets or sets the DataWindow database table columns referenced in the sql query.
        /// </summary>
        public List<VELink> DBColumns { get; set; }

        /// <summary>
        /// Gets or sets the PowerBuilder system types.
        /// </summary>
        public Dictionary<string, VEPowerBuilderSystemType> SystemTypes { get; set; }

        /// <summary>
        /// Gets or sets the PowerBuilder system types links.
        /// </summary>
        public List<VEParserLinkBase> SystemTypesLinks { get; set; }

        /// <summary>
        /// Gets or sets the PowerBuilder DataWindow expressions.
        /// May contain some static tables links.
        /// </summary>
        public List<VEPowerBuilderObjectItem> Expressions { get; set; }

        /// <summary>
        /// Gets or sets the PowerBuilder DataWindow bands.
        /// </summary>
        public List<VEPowerBuilderObjectItem> Bands { get; set; }

        /// <summary>
        /// Gets or sets the list of intermediate variables that cannot be resolved while parsing and must be handled at the Global level.
        /// </summary>
        public Dictionary<string, List<VEPowerBuilderLink>> GroupedIntermediateReferences { get; set; }

        /// <summary>
        /// Argument-to-system-type links gathered from query parameters, method arguments and
        /// parsed retrieve SQL; CreateParameterLinks hands them to the global data.
        /// </summary>
        public List<VEPowerBuilderLink> ParameterLinks { get; set; }

        /// <summary>
        /// Supplies analyze settings, the engine and logging; ParseDataWindowExpression casts it to
        /// PowerBuilderParser to reach its exception manager.
        /// </summary>
        public ParserBase Parser { get; set; }

        /// <summary>
        /// Declared columns keyed by name, built on first need by CreateArgumentUIColumnLinks and
        /// reused by later calls.
        /// </summary>
        public Dictionary<string, VEPowerBuilderObjectItem> UIColumns { get; set; }

        /// <summary>
        /// Counts select, insert, update, delete and other statements; its string form becomes
        /// SQLItemsID on the data-source link.
        /// </summary>
        public PBGrammarMainApplication.SQLStatementCounterManager SqlStatementCounterManager
        {
            get; set;
        }
        #region Dynamic Expressions

        /// <summary>
        /// Generate links to declared objects in Dynamic Expressions. i.e. expressions with quotes.
        /// </summary>
        public PowerBuilderParserGlobalData GenerateExpressionsLinks()
        {
            // Stays null if anything throws, so callers get null rather than partial data.
            PowerBuilderParserGlobalData result = null;

            try
            {
                // One result object gathers the references from every expression parsed in both
                // passes below.
                PowerBuilderParserGlobalData globalData = new PowerBuilderParserGlobalData(Application as VEPowerBuilderObjectItem);
                // Candidates are declared columns and declared global variables, filtered once so
                // the inner loop does not repeat the filter per expression.
                var references = this.Declarations.Values.Where(item => ((item.Type == VEItemType.DeclaredColumn || item.Type == VEItemType.DeclaredGlobalVariable))).ToList();

                // Search the dynamic expressions for declared variables
                foreach (VEPowerBuilderObjectItem expressionItem in Expressions)
                {
                    foreach (VEPowerBuilderObjectItem reference in references)
                    {
                        // A plain case-insensitive substring test: any occurrence, including
                        // inside a longer identifier, adds exactly one link per reference per
                        // expression, however often the name appears.
                        int index = expressionItem.ItemValue.IndexOf(reference.Name, StringComparison.OrdinalIgnoreCase);
                        if (index == -1)
                        {
                            // The expression does not contain this variable.
                            continue;
                        }

                        // Built from the expression and the reference and stored in the
                        // reference's own Links list.
                        VEPowerBuilderLink link = VEPowerBuilderLink.CreateDataWindowDynamicPropertyLink(expressionItem, reference);
                        reference.Links.Add(link);
                    }

                    // Only attributes literally named expression whose value holds both
                    // parentheses go to the grammar; other items in Expressions get only the
                    // substring links above.
                    if (expressionItem.Name.Equals("expression", StringComparison.InvariantCultureIgnoreCase)
                        && expressionItem.ItemValue.Contains('(') && expressionItem.ItemValue.Contains(')'))
                    {
                        // For those attributes that are expressions i.e surrounded by ( )
                        var expressionText = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotesExtended(expressionItem.ItemValue);
                        // Cleaning runs in a fixed order: quotes and escapes removed, a leading
                        // space-digit-tab prefix blanked, IF calls renamed, line breaks turned to
                        // spaces; the last three keep the length unchanged.
                        expressionText = this.ReplaceStartChars(expressionText);
                        expressionText = RemoveIFRegex.Replace(expressionText, REPLACE_IF);
                        expressionText = RemoveNEWLINERegex.Replace(expressionText, REPLACE_SPACE);
                        // Nothing left after cleaning means there is nothing to parse.
                        if (string.IsNullOrEmpty(expressionText))
                        {
                            continue;
                        }

                        VEPowerBuilderObjectItem expressionItemTemp = expressionItem;
                        VEDWAttributeValuePositionInfo
                            currentAttributeValuePositionInfo = null;
                        // The position object is the item's own instance and is shifted in place,
                        // so the offset stays on the item after this method returns.
                        if (expressionItemTemp != null && expressionItemTemp.AttributeValuePosition != null)
                        {
                            currentAttributeValuePositionInfo =
                                expressionItemTemp.AttributeValuePosition;
                            // Finds where the cleaned text sits in the raw value; if it starts at
                            // offset 1, as when one leading character was stripped, start, end and
                            // column all move one right. A result of 0 or -1 leaves positions
                            // alone.
                            var spaceRemovedStIndex = expressionItem.ItemValue.IndexOf(expressionText);
                            if (spaceRemovedStIndex > 0)
                            {
                                currentAttributeValuePositionInfo.StartIndex += spaceRemovedStIndex;
                                currentAttributeValuePositionInfo.EndIndex += spaceRemovedStIndex;
                                currentAttributeValuePositionInfo.CharPosition += spaceRemovedStIndex;
                            }
                        }

                        // Parses the cleaned text and merges its references, shifted by the
                        // position info, into globalData.
                        this.ParseExpression(
                            expressionText,
                            expressionItem,
                            currentAttributeValuePositionInfo,
                            globalData);
                    }
                }

                // Second pass: DeclaredNewWindow items whose name is in ExpressionAttributes are
                // parsed without the parenthesis check used above.
                var newWindows = this.Declarations.Values.Where(item => item.Type == VEItemType.DeclaredNewWindow);
                foreach (VEPowerBuilderObjectItem item in newWindows)
                {
                    if (!ExpressionAttributes.Contains(item.Name))
                    {
                        continue;
                    }
                    // Same cleaning chain as the first pass, so positions shift by the same rule.
                    var expressionText = item.ItemValue;
                    expressionText = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotesExtended(expressionText);
                    expressionText = this.ReplaceStartChars(expressionText);
                    expressionText = RemoveIFRegex.Replace(expressionText, REPLACE_IF);
                    expressionText = RemoveNEWLINERegex.Replace(expressionText, REPLACE_SPACE);

                    if (string.IsNullOrEmpty(expressionText))
                    {
                        continue;
                    }

                    VEPowerBuilderObjectItem 
                        itemTemp = item;
                    VEDWAttributeValuePositionInfo 
                        currentAttributeValuePositionInfo = null;
                    // Same in-place position shift as in the first pass.
                    if (itemTemp != null && itemTemp.AttributeValuePosition != null)
                    {
                        currentAttributeValuePositionInfo =
                        itemTemp.AttributeValuePosition;
                        var spaceRemovedStIndex = item.ItemValue.IndexOf(expressionText);
                        if(spaceRemovedStIndex > 0)
                        {
                            currentAttributeValuePositionInfo.StartIndex += spaceRemovedStIndex;
                            currentAttributeValuePositionInfo.EndIndex += spaceRemovedStIndex;
                            currentAttributeValuePositionInfo.CharPosition += spaceRemovedStIndex;
                        }
                    }

                    this.ParseExpression(
                       expressionText,
                       item,
                       currentAttributeValuePositionInfo,
                       globalData);
                }
                result = globalData;
            }
            catch (Exception e)
            {
                // A failure in either pass is traced and the method returns null, discarding
                // references already gathered.
                VETraceHelper.WriteException(new Exception("PBDWMainApplication=>GenerateExpressionsLinks", e));
            }
            return result;
        }

        /// <summary>
        /// Replaces the Chars in the incoming string.
        /// </summary>
        /// <param name="data">The expression data to be Replaced</param>
        /// <returns>A modified string that contains the replaced chars.</returns>
        private string ReplaceStartChars(string data)
        {

            // Strings shorter than three characters cannot hold the prefix and come back
            // unchanged.
            if (data.Length < 3) return data;
            else if (data[0] == ' ' && char.IsDigit(data[1]) && data[2] == '\t')
            {
                //if it is like '3\t\t' then '   \t\t
                if (data.Length > 3)
                {
                    // Swaps the space, digit and tab for three spaces so the length and every
                    // later offset stay the same, e.g. " 3\tx > 0" becomes "   x > 0" and " 3\t"
                    // alone becomes three spaces.
                    return "   " + data.Substring(3);
                }
                else return "   ";
            }
            else return data;
        }

        /// <summary>
        /// Set source property for a chain of dependant links.
        /// </summary>
        /// <param name="attrib">The source to be applied.</param>
        /// <param name="link">The link to consider.</param>
        private void SetDependantLinkSource(VEPowerBuilderObjectItem attrib, VEDependantLink link, VEDWAttributeValuePositionInfo positionInfo)
        {
            // A do-while, so the first link must not be null; each link in the Next chain gets the
            // same source and the same position shift.
            do
            {
                SetLinkInfo(link, positionInfo);
                link.Source = attrib;
                link = link.Next;
            } while (link != null);
        }

        private void SetLinkInfo(VEPowerBuilderLink link, VEDWAttributeValuePositionInfo positionInfo)
        {
            // Without position info, link offsets stay relative to the expression text.
            if (positionInfo == null)
                return;
            // Start and end both move by the attribute's StartIndex, turning expression-relative
            // offsets into file offsets.
            link.StartIndex += positionInfo.StartIndex;
            link.EndIndex += positionInfo.StartIndex;
            // Only links on the expression's first line share the attribute's line and need the
            // column offset; later lines already start at their own column zero.
            if(link.LineNumber == 1)
                link.CharPositionInLine += positionInfo.CharPosition;
            link.LineNumber += positionInfo.Line - 1;
        }

        /// <summary>
        /// Method to parse the incoming expression string and returns the resulting global data.
        /// </summary>
        /// <param name="setup">The inputted analysis setup data.</param>
        /// <param name="contents">The expression string for the attribute.</param>
        /// <param name="literalLink">The Literal link found related to the expression.</param>
        /// <param name="sourceCodeId">The source code Id of the current pbl component.</param>
        /// <param name="applicationRootBase">The Application scope root base.</param>
        /// <param name="defaultSourceItem">The attribute on which the expression is found.</param>
        /// <param name="componentName">The component name.</param>
        /// <param name="objectType">The object type.</param>
        /// <param name="PBLibName">The library name.</param>
        /// <param name="parentHierarchyId">The parent hierarchy id of the given expression.</param>
        /// <param name="sourceCode">The source code details of the component.</param>
        /// <param name="engine">The engine provider.</param>
        /// <returns></returns>
        private PowerBuilderParserGlobalData ParseDataWindowExpression(
                AnalyzeSetup setup,
                string contents,
                VELink literalLink,
                int sourceCodeId,
                VEParserItemBase applicationRootBase,
                VEParserItemBase defaultSourceItem,
                string componentName,
                VEItemType objectType,
                string PBLibName,
                string parentHierarchyId,
                VESourceCodeParserLocation sourceCode,
                IVEProvider engine,
                VEParserItemBase expressionContainerItem)
        {
            // The base parser must be a PowerBuilderParser, since its exception manager and
            // logging are used below.
            PowerBuilderParser parserBase = this.Parser as PowerBuilderParser;

            PBTypesGrammarV3ExtLexer grammarLexer;
            CommonTokenStream tokenStream;
            PBTypesGrammarV3ExtParser typesGrammarParser;
            try
            {

                // A fresh lexer, token stream and parser are built on each call over the
                // expression text alone, so every position they report is relative to that text.
                grammarLexer = new PBTypesGrammarV3ExtLexer(new ANTLRStringStream(contents), engine);
                tokenStream = new CommonTokenStream(grammarLexer);
                typesGrammarParser = new PBTypesGrammarV3ExtParser(tokenStream, grammarLexer, engine);
                // Lexer and parser hold references to each other.
                grammarLexer.Parser = typesGrammarParser;

                // A synthetic application and component scope give the grammar a place to register
                // what it finds.
                VEPowerBuilderObjectItem app = new VEPowerBuilderObjectItem { Name = this.Application.Name, ParserId = Application.ParserId };
                // A missing component name gets a generated one, e.g. extracted id 17 gives
                // Component17.
                if (string.IsNullOrEmpty(componentName)) componentName = "Component" + sourceCodeId.ToString();
                VEPowerBuilderObjectItem comp = new VEPowerBuilderObjectItem { Name = componentName, ParserId = ParserExtensions.GenerateID(app.ParserId, componentName) };
                string PBL = PBLibName;
                // When the source metadata has a physical full path, it replaces the library name
                // in the source info.
                if (sourceCode.Metadata.ContainsKey(VEAttributeType.PhysicalFullPath))
                {
                    PBL = sourceCode.Metadata[VEAttributeType.PhysicalFullPath].ToString();
                }
                var sourceInfo = new SourceInfo(sourceCodeId, PBL, comp.ParserId, contents);

                grammarLexer.SetSourceInfo(sourceInfo);
                typesGrammarParser.SetSourceInfo(sourceInfo);

                app.Type = VEItemType.Application;
                comp.Type = objectType;
                app.SourceCodeExtractedId = sourceCodeId;
                comp.SourceCodeExtractedId = sourceCodeId;
                typesGrammarParser.SourceCodeId = sourceCodeId;

                typesGrammarParser.GenerateLinksForBuiltInType = false;

                typesGrammarParser.SourceCodeId = sourceCodeId;
                // A new PBGrammarMainApplication per call holds only this expression's results,
                // which PrepareResult turns into global data.
                typesGrammarParser.MainApplication = new PBGrammarMainApplication(this.SystemTypes, parserBase.ExceptionManagerInstance);
                typesGrammarParser.MainApplication.Application = app;
                typesGrammarParser.MainApplication.Component = comp;
                typesGrammarParser.MainApplication.Application.Children.Add(comp.ParserId, comp);
                typesGrammarParser.MainApplication.Declarations.Add(comp.ParserId, comp);
                typesGrammarParser.ScopeType = comp.ParserId;
                typesGrammarParser.SetStatementContainer(expressionContainerItem);
                typesGrammarParser.ProccessRules = false;
                grammarLexer.ProccessRules = false;
                // The predicate decides whether the text forms an expression; if not, null is
                // returned and ParseExpression merges nothing.
                if (typesGrammarParser.Evaluate_Expression_Predicate())
                {
                    // This member should be considered as expression, then we call the expression rule.
                    typesGrammarParser.expression();
                }
                else
                {
                    return null;
                }

                var result = typesGrammarParser.MainApplication.PrepareResult();
                return result;
            }
            catch (Exception ex)
            {

                // Parse errors are logged as warnings and null is returned, so one bad attribute
                // does not stop the rest.
                string message = "Error in Parsing PowerBuilder DataWindow Expresions.";
                string exceptionMessage = ex.Message;
                string moreDetails = "Component: " + componentName + " PBL: " + PBLibName;

                string uiMessage = "Error in Parsing PowerBuilder Code. File: " + moreDetails;
                parserBase.LogException(message, exceptionMessage, uiMessage, ex, TraceLevel.Warning);
            }
            return null;
        }

        #endregion

        #region Exception Attribute Links

        /// <summary>
        /// Gets the exception links for exception attributes available in PBDWMainApplication. The exception attributes exist in PowerBuilder Data Window such as,
        /// MessageBox (validationmsg attribute)
        /// </summary>
        /// <param name="exceptionManagerInstance">The initialised exception manager instance.</param>
        /// <returns>The links that the exception attributes contain.</returns>
        public PowerBuilderParserGlobalData GenerateExceptionsLinks(ExceptionManager exceptionManagerInstance)
        {
            // Without an exception manager nothing can be matched, so null is returned instead of
            // an empty result.
            if (exceptionManagerInstance == null)
            {
                return null;
            }
            try
            {
                PowerBuilderParserGlobalData globalData = new PowerBuilderParserGlobalData(Application as VEPowerBuilderObjectItem);
                // Candidates are all DeclaredNewWindow items; only those named in
                // ExceptionAttributes go further.
                var messageboxItems = this.Declarations.Values.Where(item => ((item.Type == VEItemType.DeclaredNewWindow)));

                // Check if the new window is of type MessageBox or not
                foreach (VEPowerBuilderObjectItem item in messageboxItems)
                {
                    if (!ExceptionAttributes.Contains(item.Name))
                    {
                        continue;
                    }

                    // Items without a value or position are skipped, which also guarantees the
                    // position info used below is not null.
                    VEPowerBuilderObjectItem expressionItemTemp = item;

                    // Filtering empty expressions
                    if (string.IsNullOrEmpty(expressionItemTemp.ItemValue) || expressionItemTemp.AttributeValuePosition == null)
                    {
                        continue;
                    }

                    // Quotes are removed and tildes turned into spaces, then the leading prefix is
                    // blanked; IF and newline rewriting is not applied to message text.
                    string expressionValue = PowerBuilderStringProcessor.RemoveQuotesAndReplaceTildeWithSpace(expressionItemTemp.ItemValue);
                    expressionValue = this.ReplaceStartChars(expressionValue);

                    // Filtering empty expressions after processing value
                    if (string.IsNullOrEmpty(expressionValue))
                    {
                        continue;
                    }

                    VEDWAttributeValuePositionInfo currentAttributeValuePositionInfo = null;
                    if (expressionItemTemp != null && expressionItemTemp.AttributeValuePosition != null)
                    {
                        currentAttributeValuePositionInfo = expressionItemTemp.AttributeValuePosition;
                        // Same in-place shift as in GenerateExpressionsLinks: a positive offset of
                        // the cleaned text inside the raw value moves start, end and column.
                        var spaceRemovedStIndex = expressionItemTemp.ItemValue.IndexOf(expressionValue);
                        if (spaceRemovedStIndex > 0)
                        {
                            currentAttributeValuePositionInfo.StartIndex += spaceRemovedStIndex;
                            currentAttributeValuePositionInfo.EndIndex += spaceRemovedStIndex;
                            currentAttributeValuePositionInfo.CharPosition += spaceRemovedStIndex;
                        }
                    }

                    // Exception definitions are looked up under a fixed key; when any exist, the
                    // attribute gets a self link carrying the message position and text.
                    var exceptions = exceptionManagerInstance.FindException("messageboxDataWindowAttributeException", false);
                    if (exceptions != null && exceptions.Count > 0)
                    {
                        VEDependantLink linkToSelfLink = VEDependantLink.CreateLinkToSelf(expressionItemTemp);
                        VEExceptionLink exceptionLink = new VEExceptionLink { Exceptions = exceptions, Link = linkToSelfLink };

                        // Positions come from the already shifted attribute info, and the cleaned
                        // message becomes the target name with type Message.
                        linkToSelfLink.ExpressionInfo = new VEExpressionInfo()
                        {
                            StartIndex = currentAttributeValuePositionInfo.StartIndex,
                            EndIndex = currentAttributeValuePositionInfo.EndIndex,
                            LineNumber = currentAttributeValuePositionInfo.Line,
                            CharPositionInLine = currentAttributeValuePositionInfo.CharPosition,
                            TargetLinkName = expressionValue,
                            VEExpressionInfoType = VEExpressionInfoType.Message
                        };

                        List<VEExceptionLink> exceptionList;
                        // Exception links are grouped by the self link's name; the first one for a
                        // name creates its list.
                        if (!globalData.GlobalExceptionReferences.TryGetValue(linkToSelfLink.Name, out exceptionList))
                        {
                            exceptionList = new List<VEExceptionLink>();
                            globalData.GlobalExceptionReferences.Add(linkToSelfLink.Name, exceptionList);

                        }
                        exceptionList.Add(exceptionLink);
                    }
                    // Runs whether or not exception definitions were found, so message text also
                    // yields ordinary expression references.
                    ParseExpression(expressionValue, expressionItemTemp, currentAttributeValuePositionInfo, globalData);
                }
                return globalData;
            }
            catch (Exception e)
            {
                // Failures are traced and null returned, as in GenerateExpressionsLinks.
                VETraceHelper.WriteException(new Exception("PBDWMainApplication=>GenerateExceptionsLinks", e));
            }
            return null;
        }

        #endregion Exception Attribute Links

        #region expression parsing

        /// <summary>
        /// Parse expression string and denerate links and update globalData.
        /// </summary>
        /// <param name="data">The expression string.</param>
        /// <param name="attrib">The attribute on which the expression is found.</param>
        /// <param name="resultData">The globaldata object that needs updation after parsing the incoming expression.</param>
        private void ParseExpression(string data, VEPowerBuilderObjectItem attrib, VEDWAttributeValuePositionInfo currentAttributeValuePositionInfo, PowerBuilderParserGlobalData resultData)
        {
            // Library name and hierarchy id go in empty; the grammar's source info uses the
            // physical path from SourceCodeLocation when it has one.
            string libraryName = string.Empty;
            string parentHierarchyId = string.Empty;

            VEPowerBuilderObjectItem scopeItem = attrib;

            // Needs SourceCodeLocation, Component and Parser.AnalyzeInfo to be set; a null among
            // them throws and is caught by the calling Generate method.
            PowerBuilderParserGlobalData currentExpressionData =
            this.ParseDataWindowExpression(
                this.Parser.AnalyzeInfo,
                data, // The expression string.
                null, // unknown...
                this.SourceCodeLocation.SourceCodeExtractedId, // Source code id
                this.Parser.AnalyzeInfo.PowerBuilderInfo.ApplicationRootBase, // The application root scope item
                scopeItem, // Default source links.
                this.Component.Name, // Component name
                this.Component.Type, // type of the item.
                libraryName, parentHierarchyId,
                this.SourceCodeLocation,
                this.Parser.Engine,
                attrib);
                    
            // Null means the text was not an expression or failed to parse.
            if (currentExpressionData == null)
                return;

            #region Update Dependent Links org VEDependantLink
            if (currentExpressionData.GlobalDependantReferences != null)
            {
                // Each dependant chain gets the attribute as its source and the shift to file
                // positions before it is merged.
                foreach (KeyValuePair<string, List<VEDependantLink>> item in currentExpressionData.GlobalDependantReferences)
                {
                    List<VEDependantLink> links;
                    
                    foreach (VEDependantLink link in item.Value)
                    {
                        this.SetDependantLinkSource(attrib, link, currentAttributeValuePositionInfo);
                    }

                    // Merging appends to the list already under the key, or adopts this
                    // expression's list as is, so two expressions naming the same target end up in
                    // one list.
                    if (resultData.GlobalDependantReferences.TryGetValue(item.Key, out links))
                        links.AddRange(item.Value);
                    else resultData.GlobalDependantReferences.Add(item.Key, item.Value);
                }
            }
            #endregion

            #region Update grouped Links
            if (currentExpressionData.GlobalUnresolvedReferences != null)
            {
                foreach (KeyValuePair<string, List<VEPowerBuilderLink>> item in currentExpressionData.GlobalUnresolvedReferences)
                {
                    // Unresolved links get the attribute as source and an Unknown destination
                    // type, leaving resolution to a later global step.
                    foreach (VEPowerBuilderLink link in item.Value)
                    {
                        SetLinkInfo(link, currentAttributeValuePositionInfo);
                        link.Source = attrib;
                        link.DestinationType = VEItemType.Unknown;
                    }

                    List<VEPowerBuilderLink> links;
                    if (resultData.GlobalUnresolvedReferences.TryGetValue(item.Key, out links))
                        links.AddRange(item.Value);
                    else resultData.GlobalUnresolvedReferences.Add(item.Key, item.Value);
                }
            }
            #endregion
        }

        #endregion

        #region band parsing

        /// <summary>
        /// Generate links between the bands and the declared objects they name.
        /// </summary>
        public void GenerateBandsLinks()
        {
            // Each band's value names a declared object; its id is built from the component id and
            // that value, and a match adds one link to the band's own list. Bands naming nothing
            // declared get no link.
            foreach (VEPowerBuilderObjectItem expressionItem in Bands)
            {
                string variableId = ParserExtensions.GenerateID(Component.ParserId, expressionItem.ItemValue);
                VEPowerBuilderObjectItem item;
                if (Declarations.TryGetValue(variableId, out item))
                {
                    VEPowerBuilderLink link = VEPowerBuilderLink.CreateDataWindowDynamicPropertyLink(item, expressionItem);
                    expressionItem.Links.Add(link);
                }
            }
        }

        #endregion

        #region find literal parsing

        /// <summary>
        /// Gets the literals from the row data contained in the DataWindow object.
        /// This can be used to create links between the Data window object and the database table/column.
        /// </summary>
        /// <returns>A list containing the literal links to columns.</returns>
        public List<VELink> GetLiterals(IVEProvider engine)
        {

            // These run first and in this order: queued queries and method calls move into
            // Procedures with their argument links going to ParameterLinks, and the update table
            // and column-argument links land in DBColumns before DBColumns is copied below.
            ProcessQueryArguments();
            ProcessMethodsAndArguments();
            ProcessUpdateTable();

            // No retrieve text means a data source without SQL; the collected column links are
            // still returned along with the moved queries and methods.
            if (Retrieve == null || string.IsNullOrEmpty(Retrieve.Name))
            {
                //DataWindow is a Free Data Source Data Window and has no SQL query.
                SetSourceHierarchyIds(DBColumns);
                // Each DB column link must have a Source, since SetSourceHierarchyIds reads its
                // HierarchyId first.
                Procedures.AddRange(DBColumns);
                return Procedures;
            }

            SetSourceHierarchyIds(DBColumns);
            Procedures.AddRange(DBColumns);

            // A synthetic PBSql item stands for the retrieve statement and becomes the source of
            // its parameter links and of the data-source link.
            var DataSource = new VEPowerBuilderObjectItem();
            DataSource.Name = "Retrieve SQL";
            DataSource.Type = VEItemType.PBSql;
            DataSource.ParserId = ParserExtensions.GenerateID(Component.ParserId, DataSource.Name);
            // Places it after the component's current children, e.g. HierarchyId "1/4/" with 3
            // children gives "1/4/3/"; it is not added to Children here.
            DataSource.HierarchyId = Component.HierarchyId + Component.Children.Count + "/";

            // Retrieve text starting with PBSELECT, in any case, goes to the DataWindow SQL
            // grammar; anything else is treated as plain SQL scanned only for parameters.
            bool isPBSelect = Retrieve.Name.StartsWith("PBSELECT", StringComparison.OrdinalIgnoreCase);
            if(isPBSelect)
            {
                DataWindowSQLOutput output = ParseDataWindowSql(Retrieve, engine);
                // A failed PBSELECT parse returns Procedures with no data-source link and no
                // counter change, since CreateLink ignores null text.
                if(output == null)
                    return CreateLink(null, DataSource);

                if (output.Parameters != null)
                {
                    // Parameter links are pointed at the synthetic SQL item before being kept.
                    output.Parameters.ForEach(p => ChangeSource(p, DataSource));

                    // Add to the lsit of parameter links.
                    this.ParameterLinks.AddRange(output.Parameters);
                }
                // The counter is incremented before CreateLink so SQLItemsID already includes this
                // statement.
                SetSqlItemCounterDetails(0); // For Select SQL queries
                // The link name is the query text produced by the grammar rather than the raw
                // PBSELECT form.
                return CreateLink(output.QueryString, DataSource);
            }
            else
			{
                // Retrieve SQL query expressions. If we see any parameters, create the related links.
                var retRes = ParseDataWindowRetrieveSQLQuerey(Retrieve, engine);

                // A failed parameter parse still records the data-source link; only the parameter
                // links are lost.
                if (retRes != null && retRes.Parameters != null)
                {
                    retRes.Parameters.ForEach(p => ChangeSource(p, DataSource));

                    this.ParameterLinks.AddRange(retRes.Parameters);
                }
                // The statement kind comes from the query's first keyword.
                SetSqlItemCounterDetails(Retrieve.Name);
                // The raw retrieve text becomes the link name.
                return CreateLink(Retrieve.Name, DataSource);
            }
        }

        private void ProcessUpdateTable()
        {
            // The update table is stored as a declaration whose id is built from the component id
            // and the fixed name table|update.
            string tableId = ParserExtensions.GenerateID(Component.ParserId, "table|update");
            VEPowerBuilderObjectItem tableItem;
            if (!Declarations.TryGetValue(tableId, out tableItem))
                return;

            // Surrounding double quotes are trimmed; the value stored procedure names no table, so
            // no link is made.
            string name = tableItem.ItemValue.Trim('\"');
            if (name.Equals("stored procedure", StringComparison.OrdinalIgnoreCase))
                return;

            // Create link to the table.
            VELink link = new VELink
            {
                TypeOfLink = VELinkType.PBDWDBTable,
                Source = tableItem,
                SourceCodeExtractedId = tableItem.SourceCodeExtractedId,
                StartIndex = tableItem.StartIndex,
                EndIndex = tableItem.EndIndex,
                LineNumber = tableItem.LineNumber,
                CharPositionInLine = tableItem.CharPositionInLine,
                Name = name
            };
            // Goes into DBColumns, so GetLiterals later sets its hierarchy id and copies it into
            // Procedures.
            DBColumns.Add(link);
        }

        private void ProcessQueryArguments()
        {
            // Each query first gets its parameter links and is then moved into Procedures;
            // clearing the list keeps a second GetLiterals call from adding the same queries
            // again.
            foreach (PBQueryInfo item in ProceduresWithArguments)
            {
                FindAndCreateParameterLinks(item);
                Procedures.Add(item.QueryLink);
            }
            ProceduresWithArguments.Clear();
        }

        private void FindAndCreateParameterLinks(PBQueryInfo query)
        {
            foreach (StringParameterInfo param in query.Parameters)
            {
                // Only values starting with a colon refer to DataWindow arguments, e.g. :as_name;
                // literal values are skipped.
                if (!param.Value.StartsWith(":"))
                    continue;

                FindArgumentAndCreateParameterLink(param, query);
            }
        }

        private void FindArgumentAndCreateParameterLink(StringParameterInfo parameter, PBQueryInfo query)
        {
            // All leading colons are removed, so :as_name gives as_name.
            string arg = parameter.Value.TrimStart(':');
            VEPowerBuilderSystemType parameterType = GetArgumentType(arg, query.QueryLink);
            // A null type only comes back when even powerobject is absent from SystemTypes, and
            // then no link is made.
            if (parameterType == null)
                return;
            // The link runs from the query's source to the argument's system type and is marked
            // resolved at once.
            VEPowerBuilderLink link = new VEPowerBuilderLink();
            link.Source = query.QueryLink.Source;
            link.Destination = parameterType;
            link.SourceCodeExtractedId = query.QueryLink.SourceCodeExtractedId;
            link.Name = arg;
            link.NamedParameter = parameter.NamedParameter;
            link.TypeOfLink = VELinkType.PBDWDBArgument;
            link.DestinationType = VEItemType.PBSystemType;
            link.IsResolved = true;
            ParameterLinks.Add(link);
        }

        private VEPowerBuilderSystemType GetArgumentType(string argumentName, VELink queryLink)
        {
            try
            {
                // Arguments are stored as component children whose name carries a leading tilde,
                // e.g. as_name is looked up as ~as_name.
                string variableName = '~' + argumentName;
                string variableId = ParserExtensions.GenerateID(Component.ParserId, variableName);
                VEParserItemBase argItem;
                if (Component.Children.TryGetValue(variableId, out argItem))
                {
                    // The child's ItemValue holds the type name; a child that is not a
                    // VEPowerBuilderItem, or a type not in SystemTypes, falls back to powerobject.
                    string argItemType = GetItemType(argItem);
                    if (argItemType == null)
                        return GetSystemType("powerobject");

                    VEPowerBuilderSystemType parameterType = FindSystemType(argItemType);
                    if (parameterType == null)
                        return GetSystemType("powerobject");

                    return parameterType;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged as warnings and the powerobject fallback below applies.
                this.Parser.LogException("Powerbuilder Parameter Not Found : ", $"{argumentName}  AT {queryLink.Source.ParserId} QUERY : {queryLink.Name}", ex, TraceLevel.Warning);
            }
            // Also reached when no such child exists, so a missing argument still gets powerobject
            // if that type is known.
            return GetSystemType("powerobject");
        }

        private string GetItemType(VEParserItemBase argItem)
        {
            // Only VEPowerBuilderItem carries an ItemValue here; any other item type yields null.
            if (argItem is VEPowerBuilderItem)
                return ((VEPowerBuilderItem)argItem).ItemValue;
            return null;
        }

        private VEPowerBuilderSystemType FindSystemType(string type)
        {
            // Size suffixes are dropped, e.g. decimal(2) becomes decimal and string(40) becomes
            // string.
            var typeName = GetTypeNameWithoutSize(type);
            switch (typeName)
            {
                // number is looked up as longlong; a string switch is case-sensitive, so only
                // lowercase number is mapped.
                case "number":
                    typeName = "longlong";
                    break;
            }
            // A missing type leaves the out value null, which callers replace with powerobject.
            this.SystemTypes.TryGetValue(typeName, out VEPowerBuilderSystemType parameterType);
            return parameterType;
        }

        private VEPowerBuilderSystemType GetSystemType(string type)
        {
            VEPowerBuilderSystemType argumentType;
            // Null when the name is absent.
            SystemTypes.TryGetValue(type, out argumentType);
            return argumentType;
        }

        private string GetTypeNameWithoutSize(string type)
        {
            // Everything before the first opening parenthesis is the name; without one the text is
            // returned unchanged.
            int sizeIndex = type.IndexOf("(");
            if (sizeIndex == -1)
                return type;

            return type.Substring(0, sizeIndex);
        }

        private void ProcessMethodsAndArguments()
        {
            // Same drain pattern as ProcessQueryArguments: each method link is rewritten with its
            // arguments, moved into Procedures, and the list emptied.
            foreach (VELink method in MethodsLinks)
            {
                FindMethodArgumentsAndUpdateQuery(method);
                Procedures.Add(method);
            }
            MethodsLinks.Clear();
        }

        private void FindMethodArgumentsAndUpdateQuery(VELink query)
        {
            var querySource = query.Source;
            if (querySource == null)
                return;

            // Argument lists are keyed by GetLastPartInID of the source's ParserId; a method with
            // no recorded arguments still reaches Procedures unchanged.
            string itemId = querySource.ParserId.GetLastPartInID();
            if (!MethodArguments.TryGetValue(itemId, out List<PBDWMethodArgumentInfo> args))
                return;
            Process(args, query);
        }

        /// <summary>
        /// Process Method Args List
        /// Checks if any arg is a column and sets all argument to query parameter
        /// </summary>
        /// <param name="argumentsList"></param>
        /// <param name="query"></param>
        internal void Process(List<PBDWMethodArgumentInfo> argumentsList, VELink query)
        {
            // An empty list must stop here, because CreateMethodParameterLink reads the element at
            // Count - 1.
            if (argumentsList.Count == 0)
                return;

            // The bare name is captured before CreateMethodParameterLink rewrites query.Name into
            // the EXEC form, so DB link names use the bare name.
            string methodName = query.Name;
            CreateMethodParameterLink(argumentsList, query);
            CreateArgumentUIColumnLinks(argumentsList, query);
            CreateDBLinkForArgument(argumentsList, query, methodName);
        }

        private void CreateDBLinkForArgument(List<PBDWMethodArgumentInfo> argumentsList, VELink query, string methodName)
        {
            foreach (PBDWMethodArgumentInfo arg in argumentsList)
            {
                // Only column arguments passed by name produce a DB link.
                if (!arg.IsColumn)
                    continue;

                if (string.IsNullOrEmpty(arg.NamedParameter))
                {
                    continue;
                }
                var token = arg.NamedParameterToken;
                // E.g. method getx with named parameter id gives getx.id.
                string linkName = methodName + "." + arg.NamedParameter;

                // Positions come from the named-parameter token; when it has no stop token, the
                // start token's stop index is used as the end.
                VELink link = new VELink
                {
                    TypeOfLink = VELinkType.PBDWARGUIColumnLink,
                    Source = arg.SourceItem,
                    SourceCodeExtractedId = arg.SourceItem.SourceCodeExtractedId,
                    StartIndex = token.Start.StartIndex,
                    EndIndex = (token.Stop ?? token.Start).StopIndex,
                    LineNumber = token.Start.Line,
                    CharPositionInLine = token.Start.CharPositionInLine,
                    Name = linkName
                };
                // Stored in DBColumns, so it gets a hierarchy id and reaches Procedures in
                // GetLiterals.
                DBColumns.Add(link);
            }
        }

        private void CreateArgumentUIColumnLinks(List<PBDWMethodArgumentInfo> argumentsList, VELink query)
        {
            // Built once; every later call reuses the same map.
            if (UIColumns == null)
                UIColumns = GetAllUIColumns();

            foreach (PBDWMethodArgumentInfo arg in argumentsList)
            {
                if (!arg.IsColumn)
                    continue;

                // Argument values are matched to column declarations by name, ignoring case.
                if(!UIColumns.TryGetValue(arg.Value, out VEPowerBuilderObjectItem colItem))
                {
                    continue;
                }

                // The span leaves out the first and last character of the value token, e.g. a
                // token spanning 10 to 16 gives 11 to 15.
                var token = arg.ParameterValueToken;
                VEPowerBuilderLink link = new VEPowerBuilderLink
                {
                    Source = arg.SourceItem,
                    Destination = colItem,
                    DestinationType = VEItemType.PBDWColumnUI,
                    SourceCodeExtractedId = arg.SourceItem.SourceCodeExtractedId,
                    StartIndex = token.Start.StartIndex + 1,
                    EndIndex = (token.Stop ?? token.Start).StopIndex - 1,
                    LineNumber = token.Start.Line,
                    CharPositionInLine = token.Start.CharPositionInLine,
                    Name = arg.Value,
                    TypeOfLink = VELinkType.PBDWDBUIColumnLink
                };
                // The link is stored on the column declaration, not on the argument's source item.
                colItem.Links.Add(link);
            }
        }

        private Dictionary<string, VEPowerBuilderObjectItem> GetAllUIColumns()
        {
            // Keyed by declared name ignoring case; if two column declarations share a name, the
            // later one in enumeration order wins.
            Dictionary<string, VEPowerBuilderObjectItem> columns = new Dictionary<string, VEPowerBuilderObjectItem>(StringComparer.OrdinalIgnoreCase);
            foreach (var declaration in Declarations.Values)
            {
                if (declaration.Type == VEItemType.DeclaredColumn)
                    columns[declaration.Name] = declaration;
            }
            return columns;
        }

        private void CreateMethodParameterLink(List<PBDWMethodArgumentInfo> argumentsList, VELink query)
        {
            // Builds EXEC, the name, an opening parenthesis, each argument's ToString separated by
            // commas, then a closing parenthesis; two arguments give EXEC name(a,b) with a and b
            // their string forms.
            StringBuilder methodcall = new StringBuilder();
            methodcall.Append("EXEC ");
            methodcall.Append(query.Name);
            methodcall.Append("(");
            int lastIndex = argumentsList.Count - 1;
            // The last argument is handled outside the loop so no comma trails it; every argument,
            // last included, also gets a parameter link.
            for (int i = 0; i < lastIndex; i++)
            {
                PBDWMethodArgumentInfo arg = argumentsList[i];
                CreateParameterLinkAndGetArgumentInfo(arg, query);
                methodcall.Append(arg.ToString());
                methodcall.Append(",");
            }
            PBDWMethodArgumentInfo argLast = argumentsList[lastIndex];
            CreateParameterLinkAndGetArgumentInfo(argLast, query);
            methodcall.Append(argLast.ToString());
            methodcall.Append(")");

            // The query link's name becomes the EXEC text and both indexes move back 5, the length
            // of the EXEC prefix with its space.
            query.Name = methodcall.ToString();
            query.StartIndex = query.StartIndex - 5;
            query.EndIndex = query.EndIndex - 5;

        }

        private void CreateParameterLinkAndGetArgumentInfo(PBDWMethodArgumentInfo arg, VELink query)
        {
            VEPowerBuilderSystemType type;
            // Column arguments take the declared column's type; others use their own value as a
            // type name.
            if (arg.IsColumn)
                type = GetColumnType(arg, query);
            else
                type = GetTypeFromAttribute(arg);
            if (type == null)
                return;
            // Same link shape as query parameter links: from the query source to the system type,
            // resolved at once.
            VEPowerBuilderLink link = new VEPowerBuilderLink();
            link.Source = query.Source;
            link.Destination = type;
            link.SourceCodeExtractedId = query.SourceCodeExtractedId;
            link.Name = arg.Name;
            link.NamedParameter = arg.NamedParameter;
            link.TypeOfLink = VELinkType.PBDWDBArgument;
            link.DestinationType = VEItemType.PBSystemType;
            link.IsResolved = true;
            ParameterLinks.Add(link);
        }

        private VEPowerBuilderSystemType GetTypeFromAttribute(PBDWMethodArgumentInfo arg)
        {
            // The argument value is taken as a type name, e.g. long or decimal(4); an unknown name
            // falls back to powerobject.
            string argType = arg.Value;
            VEPowerBuilderSystemType argumentType =  FindSystemType(argType);
            if (argumentType == null)
                return GetSystemType("powerobject");
            return argumentType;
        }

        private VEPowerBuilderSystemType GetColumnType(PBDWMethodArgumentInfo arg, VELink query)
        {
            try
            {
                // The column is a component child named by the argument value; it must be a
                // DeclaredColumn with a child named type whose ItemValue gives the type name.
                string variableId = ParserExtensions.GenerateID(Component.ParserId, arg.Value);
                VEParserItemBase colItem;
                if (Component.Children.TryGetValue(variableId, out colItem))
                {
                    if (colItem.Type == VEItemType.DeclaredColumn)
                    {
                        string typeId = ParserExtensions.GenerateID(colItem.ParserId, "type");
                        VEParserItemBase typeNode;
                        if (colItem.Children.TryGetValue(typeId, out typeNode))
                        {
                            string colTypeItem = GetItemType(typeNode);
                            if (colTypeItem == null)
                                return GetSystemType("powerobject");

                            VEPowerBuilderSystemType parameterType = FindSystemType(colTypeItem);
                            if (parameterType == null)
                                return GetSystemType("powerobject");

                            return parameterType;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged as a warning, then the powerobject fallback applies; the same fallback is
                // used when any lookup step above misses.
                this.Parser.LogException("DataWindow Column Not Found : ", $"{arg.Value}  AT {query.Source.ParserId} QUERY : {query.Name}", ex, TraceLevel.Warning);
            }
            return GetSystemType("powerobject");
        }

        private void ChangeSource(VEPowerBuilderLink link, VEPowerBuilderObjectItem DataSource)
        {
            // Moves a parameter link onto the synthetic retrieve SQL item.
            link.Source = DataSource;
        }

        private void SetSourceHierarchyIds(List<VELink> DBColumns)
        {
            foreach (var item in DBColumns)
            {
                // Copies each source's HierarchyId onto its link; a link without a Source throws
                // here.
                item.SourceHierarchyId = item.Source.HierarchyId;
            }
        }

        private List<VELink> CreateLink(string linkString, VEPowerBuilderObjectItem dataSourceItem)
        {
            // Null or empty text adds nothing, and the same Procedures list is returned either
            // way.
            if (!string.IsNullOrEmpty(linkString))
            {
                VELink dataWindowLink = new VELink();
                dataWindowLink.SourceCodeExtractedId = dataSourceItem.SourceCodeExtractedId;
                dataWindowLink.Source = dataSourceItem;
                dataWindowLink.Name = linkString;
                dataWindowLink.SourceHierarchyId = dataSourceItem.HierarchyId;
                dataWindowLink.TypeOfLink = VELinkType.PBDataSource;
                // Uses the counter's string form after this statement's count was added.
                dataWindowLink.SQLItemsID = SqlStatementCounterManager.ToString();
                Procedures.Add(dataWindowLink);
            }

            return Procedures;
        }

        /// <summary>
        /// Parses a PowerBuilder dynamic SQL query.
        /// </summary>
        /// <param name="link">A link to the PowerBuilder object to parse.</param>
        /// <param name="engine">The VE engine that provides metadata and logging engine.</param>
        /// <returns>The links and metadata of the parsed PowerBuilder dynamic SQL query.</returns>
        private DataWindowSQLOutput ParseDataWindowSql(VELink link, IVEProvider engine)
        {
            try
            {
                // The link name holds the retrieve text, which is the whole input to the
                // DataWindow SQL grammar.
                ANTLRStringStream strem = new ANTLRStringStream(link.Name);

                DWSQLLexer grammarLexer = new DWSQLLexer(strem, engine);
                CommonTokenStream tokenStream = new CommonTokenStream(grammarLexer);
                DWSQLParser grammarParser = new DWSQLParser(tokenStream, engine);
                // The grammar fills this output object with the query string and parameter links
                // while parsing.
                grammarParser.DWSQLOutput = new DataWindowSQLOutput();
                grammarParser.PBSystemTypes = SystemTypes;
                grammarParser.SourceCodeId = link.SourceCodeExtractedId;
                grammarParser.StatementContainer = link.Source;

                // Logging
                var sourceInfo = new SourceInfo(link.SourceCodeExtractedId, string.Empty, link.Source.ParserId, link.Name);

                grammarLexer.SetSourceInfo(sourceInfo);
                grammarParser.SetSourceInfo(sourceInfo);

                grammarParser.startParse();
                return grammarParser.DWSQLOutput;
            }
            catch (Exception ex)
            {
                // Failures are logged as warnings and null tells GetLiterals to skip the
                // data-source link.
                this.Parser.LogException("Error in Parsing PowerBuilder DataWindow SQL : ", $"AT {link.Source?.ParserId} QUERY : {link.Name}", ex, TraceLevel.Warning);
                return null;
            }
        }
                 
        /// <summary>
        /// Parse Data Window Retrieve SQL string and generate links to parameters if any.
        /// </summary>
        /// <param name="link">The link holding the text to be parsed</param>
        /// <param name="engine">The VEProvider.</param>
        /// <returns>The DataWindowSQLOutput containing the details of the links.</returns>
        private DataWindowSQLOutput ParseDataWindowRetrieveSQLQuerey(VELink link, IVEProvider engine)
        {
            try
            {
                // Only scans for parameters; the parser gets the source id and source item so the
                // links it makes carry them.
                ANTLRStringStream strem = new ANTLRStringStream(link.Name);

                SQLQueryParametersLexer grammarLexer = new SQLQueryParametersLexer(strem, engine);
                CommonTokenStream tokenStream = new CommonTokenStream(grammarLexer);
                SQLQueryParametersParser grammarParser = new SQLQueryParametersParser(tokenStream, engine, link.SourceCodeExtractedId, link.Source);

                // Logging
                var sourceInfo = new SourceInfo(link.SourceCodeExtractedId, string.Empty, link.Source.ParserId, link.Name);

                grammarLexer.SetSourceInfo(sourceInfo);
                grammarParser.SetSourceInfo(sourceInfo);

                grammarParser.start_rule();
                return grammarParser.Output;
            }
            catch (Exception ex)
            {
                // Null here keeps the data-source link but drops parameter links.
                this.Parser.LogException("Error in Parsing PowerBuilder DataWindow Retrieve SQL Parameters : ", $"AT {link.Source?.ParserId} QUERY : {link.Name}", ex, TraceLevel.Warning);
                return null;
            }
        }

        #endregion

        #region resource disposing

        /// <summary>
        /// Disposes any unused PowerBuilder data objects.
        /// This should reduce RAM consumption.
        /// </summary>
        public void DisposeUnusedObjects()
        {
            // Clears the raw value and position of every declaration; expression, exception, band
            // and literal generation read these, so this must run after them.
            foreach (VEPowerBuilderObjectItem item in this.Declarations.Values)
            {
                item.ItemValue = null;
                item.AttributeValuePosition = null;
            }
        }

        /// <summary>
        /// Dispose all parser variables.
        /// </summary>
        public void DisposeAll()
        {
            // Only these references are dropped; ParameterLinks, MethodArguments and the counters
            // stay, so CreateParameterLinks can still run afterwards.
            this.Application = null;
            this.Component = null;
            this.Declarations = null;
            this.Retrieve = null;
            this.Procedures = null;
            this.SystemTypes = null;
            this.Expressions = null;
            this.DBColumns = null;
            this.Bands = null;
        }

        #endregion

        internal void CreateParameterLinks()
        {
        }

        internal void CreateParameterLinks(PowerBuilderParserGlobalData data)
        {
            // The parameter container is created if needed before the collected links are passed
            // in.
            data.CreateParametersIfNotExists();
            data.SetParametersEx(ParameterLinks);
        }

        private void SetSqlItemCounterDetails(string query)
        {
            // Leading whitespace is ignored and the first keyword is checked without case, e.g. "
            // update t set c = 1" counts as an update; text starting with none of the four
            // keywords counts as other SQL.
            string trimmedQuery = query.TrimStart();
            if (trimmedQuery.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
                SetSqlItemCounterDetails(0); // For Select SQL queries
            else if (trimmedQuery.StartsWith("INSERT", StringComparison.OrdinalIgnoreCase))
                SetSqlItemCounterDetails(1); // For Insert SQL queries
            else if (trimmedQuery.StartsWith("UPDATE", StringComparison.OrdinalIgnoreCase))
                SetSqlItemCounterDetails(2); // For Update SQL queries
            else if (trimmedQuery.StartsWith("DELETE", StringComparison.OrdinalIgnoreCase))
                SetSqlItemCounterDetails(3); // For Delete SQL queries
            else
                SetSqlItemCounterDetails(4);  // Scalar queries (Put in Others for this minute to be reused for ADO.NET)
        }

        private void SetSqlItemCounterDetails(int type)
        {
            // Codes 0 to 4 map to select, insert, update, delete and other; any other code changes
            // nothing.
            switch (type)
            {
                case 0:
                    SqlStatementCounterManager.SelectItems++;
                    break;
                case 1:
                    SqlStatementCounterManager.InsertItems++;
                    break;
                case 2:
                    SqlStatementCounterManager.UpdateItems++;
                    break;
                case 3:
                    SqlStatementCounterManager.DeleteItems++;
                    break;
                case 4:
                    SqlStatementCounterManager.SQLItems++;
                    break;
                default:
                    break;
            }
        }
    }
}
