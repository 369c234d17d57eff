/*
 * Rebuilds readable SQL text from the grammar rule results a generated ANTLR parser reports, and
 * collects retrieve arguments as resolved links. As rules match, the parser calls ProcessElement,
 * ProcessCondition, ProcessOrderOrArgument and ProcessUnion. Each call appends tab-indented lines,
 * ending in a comma or operator, to a per-clause StringBuilder. GetQueryString then trims the
 * trailing separators and writes the clauses in SELECT, FROM, WHERE, GROUP BY, HAVING, ORDER BY
 * order. It then sets every clause builder back to null, so the next statement starts empty. The
 * input stream must be set before any Process call, because operand text is read from it through
 * the Text extension.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using System;
using System.Diagnostics;
using System.Text;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using System.Text.RegularExpressions;
using System.IO;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    /// <summary>
    /// The clause builders live for one statement: they are created lazily and cleared by
    /// GetQueryString. Parameters is never cleared here, so it keeps the links of every statement
    /// processed by the instance.
    /// </summary>
    public class DataWindowSQL
    {
        #region Properties

        /// <summary>
        /// Filled by CreateParameterLink. GetParameterLinks hands back this same list instance.
        /// </summary>
        public List<VEPowerBuilderLink> Parameters { get; set; }
        /// <summary>
        /// Lookup used by GetSystemType. A name that is not a key gives a null system type, and the
        /// dummy destination then falls back to the raw type name.
        /// </summary>
        public Dictionary<string, VEPowerBuilderSystemType> PBSystemTypes { get; set; }
        public int SourceCodeId { get; set; }
        public VEParserItemBase StatementContainer { get; set; }

        #endregion

        /// <summary>
        /// Token stream that rule scopes are rendered against. If it is null when a non-null scope
        /// is rendered, the call to input.ToString throws a NullReferenceException.
        /// </summary>
        public ITokenStream input { get; set; }

        private const string strSPACE = " ";
        private const string strNewLine = "\n";
        private const string strTab = "\t";
        private const string strCOMMA = ",";
        private const string strAS = "AS";
        private const string strTwoDoubleQuotes = "\"\"";
        private const string strDoubleQuotes = "\"";
        private const string strSingleQuotes = "'";
        private const string strAND = "AND";
        /// <summary>
        /// Each clause builder holds lines shaped like "\t&lt;item&gt;,\n" or "\t&lt;left&gt;
        /// &lt;op&gt; &lt;right&gt; ...". ProcessElement creates tables, columns and group by
        /// together; ProcessCondition creates conditions, joins and having together.
        /// </summary>
        private StringBuilder StringColumns { get; set; }
        private StringBuilder StringTables { get; set; }
        private StringBuilder StringGroupBy { get; set; }
        private StringBuilder StringJoins { get; set; }
        private StringBuilder StringConditions { get; set; }
        private StringBuilder StringHaving { get; set; }
        private StringBuilder StringOrderBy { get; set; }
        private StringBuilder StringUnion { get; set; }
        /// <summary>
        /// Read by GetQueryString but not reset by it, so a true value carries over to later
        /// statements of the same instance.
        /// </summary>
        public bool isDistinct = false;

        #region Constructor

        public DataWindowSQL(Dictionary<string, VEPowerBuilderSystemType> systemTypes, int sourceCodeId, VEParserItemBase statementContainer)
        {
            Parameters = new List<VEPowerBuilderLink>();

            PBSystemTypes = systemTypes;
            SourceCodeId = sourceCodeId;
            StatementContainer = statementContainer;
        }

        #endregion

        /*        
               
                                SQL Identifiers
                                       |
         +--------------------+--------+-------------+---------+
         |                    |                      |         |
      ELEMENT           CONDITION                 ORDER      ARG
         |                    |                      |         |
        Table            +----+----+                Name    Name
(From, Join, Delete, Update) |    |                          +
       Column           WHERE    HAVING                     ColName
        Group
         |
      +--+--+
      |     |
    alias   |
            |
\        Binary op
 \            |
  \      +----+---+-------+
   \     |        |       |
    Left         Right   ? (Variable)
     |            |        |      
  Variable      Value   ColName       
      |            |        |       
    ColName    +---+---+    |       
      |        |       |    | 
     Name     Base  Qualify |   
                       |    |
                      Colname
                       |
                       Name 

 ================================================
 MOST OF THE GRAMMAR IS BASED ON THE POWERSOFT SQL 

 ================================================

 *          CONDITION                        
 *              |                            
 *     Left  Operator Right     Conditional op                     
 *                         \             |   
 *                          \            |   
 *                 Left  Operator Right () 
 *                               \         
 *                                \                   
 *                               Logical_OP
 *
 */

        #region Process Elements
        /* 
          * recognizers that process column identifier,
          * table identifier and group by identifier
          */

        public void ProcessElement(IToken elementType, ParserRuleReturnScope<IToken> nameValue, ParserRuleReturnScope<IToken> aliasValue)
        {
            // Only StringTables is tested because the three builders are always created and set to
            // null together.
            if (StringTables == null)
            {
                StringTables = new StringBuilder();
                StringColumns = new StringBuilder();
                StringGroupBy = new StringBuilder();
            }
           
            // The element kind is compared in lower case, so "TABLE" and "Table" both match. Kinds
            // other than table, column, compute and group are ignored.
            string result = elementType.Text.ToLower();

            if (result.Equals("table"))
            {
                StringTables.Append(strTab);
                // The table name and alias are unescaped and unquoted first, e.g. "\"employee\""
                // becomes employee, giving a line such as "\temployee e,\n".
                var tableName = RemoveEscapeSequencesAndQuotes(nameValue.Text(input));
                StringTables.Append(tableName);
                if (aliasValue != null)
                {
                    var alias = RemoveEscapeSequencesAndQuotes(aliasValue.Text(input));
                    StringTables.Append(strSPACE);
                    StringTables.Append(alias);
                }
                // Every entry ends with a comma. GetQueryString cuts the clause at its last comma,
                // so "\temp e,\n\tdept d,\n" becomes "\temp e,\n\tdept d".
                StringTables.Append(strCOMMA);
                StringTables.Append(strNewLine);
            }
            else if (result.Equals("column") || result.Equals("compute"))
            {
                // Compute entries land in the same select list as plain columns.
                var columnName = RemoveEscapeSequencesAndQuotes(nameValue.Text(input));
                StringColumns.Append(strTab);
                StringColumns.Append(columnName);
                StringColumns.Append(strCOMMA);
                StringColumns.Append(strNewLine);
            }
            else if (result.Equals("group"))
            {
                var columnName = RemoveEscapeSequencesAndQuotes(nameValue.Text(input));
                StringGroupBy.Append(strTab);
                StringGroupBy.Append(columnName);
                StringGroupBy.Append(strCOMMA);
                StringGroupBy.Append(strNewLine);
            }
        }
        #endregion

        #region Process Conditions
        /// <summary>
        /// Each call adds one comparison to the join, where or having builder, chosen by the
        /// lower-cased result token; other tokens are ignored. When nestedSQL is non-empty, it
        /// replaces the second operand and is wrapped in parentheses.
        /// </summary>
        public void ProcessCondition(IToken resultToken, ParserRuleReturnScope<IToken> firstOperand, ParserRuleReturnScope<IToken> binaryOperator, ParserRuleReturnScope<IToken> secondOperand,
            ParserRuleReturnScope<IToken> logicalOperator, string nestedSQL)
        {
            // initialization
            if (StringConditions == null)
            {
                StringConditions = new StringBuilder();
                StringJoins = new StringBuilder();
                StringHaving = new StringBuilder();
            }

            string result = resultToken.Text.ToLower();
            if (result.Equals("join"))
            {
                string firstOp = RemoveEscapeSequencesAndQuotes(firstOperand.Text(input));
                StringJoins.Append(strTab);
                StringJoins.Append(firstOp);
                StringJoins.Append(strSPACE);

                string binaryOp = binaryOperator.Text(input);                
                // The operator text carries one wrapping character on each side, which is cut off:
                // "\"=\"" gives "=". Text shorter than two characters makes Substring throw an
                // ArgumentOutOfRangeException.
                StringJoins.Append(binaryOp.Substring(1, (binaryOp.Length - 2)));
                StringJoins.Append(strSPACE);

                if (!string.IsNullOrEmpty(nestedSQL))
                {
                    StringJoins.Append(" ( ");
                    StringJoins.Append(nestedSQL);
                    StringJoins.Append(" ) ");
                    nestedSQL = string.Empty;
                }
                else
                {
                    string secondOp = RemoveEscapeSequencesAndQuotes(secondOperand.Text(input));
                    StringJoins.Append(secondOp);
                    StringJoins.Append(strSPACE);
                }
                // Every join line ends in "AND\n". GetQueryString removes those last four
                // characters from the whole join block.
                StringJoins.Append(strAND);
                StringJoins.Append(strNewLine);
          
            }
            else if (result.Equals("where"))
            {
                string firstOp = RemoveEscapeSequencesAndQuotes(firstOperand.Text(input));
                StringConditions.Append(strTab);
                StringConditions.Append(firstOp);
                StringConditions.Append(strSPACE);

                string binaryOp = binaryOperator.Text(input);
                binaryOp = binaryOp.Substring(1, (binaryOp.Length - 2));
                StringConditions.Append(binaryOp);
                StringConditions.Append(strSPACE);

                if (!string.IsNullOrEmpty(nestedSQL))
                {
                    StringConditions.Append("\n" + "\t" + "( ");
                    StringConditions.Append(nestedSQL);
                    StringConditions.Append("\n" + "\t" + ") ");
                    nestedSQL = string.Empty;
                }
                else
                {
                    string secondOp = RemoveEscapeSequencesAndQuotes(secondOperand.Text(input));
                    var opr = binaryOp.ToLower();
                    // For "in" and any operator containing both "not" and "in", such as "not in",
                    // the value list is wrapped in parentheses, e.g. "dept_id not in (10,20)".
                    if (opr.Equals("in")|| (opr.Contains("in") && opr.Contains("not")))
                    {
                        StringConditions.Append("(");
                        StringConditions.Append(secondOp);
                        StringConditions.Append(")");
                    }
                    else
                        StringConditions.Append(secondOp);
                }

                // The logical operator has its wrapping characters stripped and ends the line.
                // Without one, no newline is added after the condition.
                if (logicalOperator != null)
                {
                    StringConditions.Append(strSPACE);
                    var logOper = logicalOperator.Text(input);                    
                    logOper = logOper.Substring(1, (logOper.Length - 2));
                    StringConditions.Append(logOper);
                    StringConditions.Append(strNewLine);
                }
            }
            else if (result.Equals("having"))
            {
                string firstOp = RemoveEscapeSequencesAndQuotes(firstOperand.Text(input));
                StringHaving.Append(strTab);
                StringHaving.Append(firstOp);
                StringHaving.Append(strSPACE);

                string binaryOp = binaryOperator.Text(input);                
                StringHaving.Append(binaryOp.Substring(1, (binaryOp.Length - 2)));
                StringHaving.Append(strSPACE);

                if (!string.IsNullOrEmpty(nestedSQL))
                {
                    StringHaving.Append(" ( ");
                    StringHaving.Append(nestedSQL);
                    StringHaving.Append(" ) ");
                    nestedSQL = string.Empty;
                }
                else
                {
                    // Having values get no parentheses for in-lists, unlike where conditions.
                    string secondOp = RemoveEscapeSequencesAndQuotes(secondOperand.Text(input));
                    StringHaving.Append(secondOp);
                }

                if (logicalOperator != null)
                {
                    StringHaving.Append(strSPACE);
                    string logOper = logicalOperator.Text(input);                    
                    logOper = logOper.Substring(1, (logOper.Length - 2));
                    StringHaving.Append(logOper);
                    StringHaving.Append(strNewLine);
                }
            }
        }
        #endregion

        #region Process Orders

        /*
          * recognizers that process args in the 'RETRIEVE' tag
          * and order by clause
          */
        public void ProcessOrderOrArgument(IToken resultToken, ParserRuleReturnScope<IToken> nameValue, IToken typeID, IToken ascOption)
        {
            // "arg" builds a parameter link and "order" adds an ORDER BY entry; any other kind
            // does nothing.
            string result = resultToken.Text.ToLower();

            switch (result)
            {
                case "arg":
                    CreateParameterLink(nameValue, typeID);
                    break;
                case "order":
                    ProcessOrderBy(nameValue, ascOption);
                    break;
            }
        }

        private void ProcessOrderBy(ParserRuleReturnScope<IToken> nameValue, IToken ascOption)
        {
            if (StringOrderBy == null)
            {
                StringOrderBy = new StringBuilder();
            }

            StringOrderBy.Append(strTab);
            string column = RemoveEscapeSequencesAndQuotes(nameValue.Text(input));
            StringOrderBy.Append(column);
            // Only a "yes" option, in any case, adds " ASC". Any other value, or a missing token,
            // adds no direction keyword.
            if (ascOption != null && ascOption.Text.ToLower().Equals("yes"))
            {
                StringOrderBy.Append(" ASC");
            }
            StringOrderBy.Append(strCOMMA);
            StringOrderBy.Append(strNewLine);
        }
        #endregion

        #region Parameter links
        private void CreateParameterLink(ParserRuleReturnScope<IToken> tokenIdentifier, IToken typeID)
        {
            // A single-token argument has no Stop token, so its start token also supplies the end
            // index.
            IToken tokenIdentifierEnd = tokenIdentifier.Stop == null ? tokenIdentifier.Start : tokenIdentifier.Stop;
            string result = RemoveEscapeSequencesAndQuotes(tokenIdentifier.Text(input));
            VEDependantLink link = VEDependantLink.New(this.SourceCodeId, this.StatementContainer, result);
            link.LinkID = link.Name; /* to avoid unvoluntary mergings */
            // Position data comes from the raw tokens, while the name comes from unescaped text,
            // so StartIndex..EndIndex cover the source as written, quotes included.
            link.StartIndex = tokenIdentifier.Start.StartIndex;
            link.EndIndex = tokenIdentifierEnd.StopIndex;
            link.LineNumber = tokenIdentifier.Start.Line;
            link.CharPositionInLine = tokenIdentifier.Start.CharPositionInLine;
            link.TypeOfLink = VELinkType.PBDWDBArgument;
            link.DestinationType = VEItemType.PBRetrieveArgument;

            /* Dummy object */
            string typeIdResult = typeID.Text.Trim();
            // "number" is mapped before lookup. An unknown name returns null, and GetDummyItem
            // then names the item after typeIdResult itself.
            VEPowerBuilderSystemType systemType = GetSystemType(typeIdResult);
            link.Destination = GetDummyItem(systemType, typeIdResult);
            // The destination is created here rather than looked up, so the link is marked
            // resolved straight away.
            link.IsResolved = true;

            Parameters.Add(link);
        }
        #endregion

        #region process Unions
        public void ProcessUnion(string unionSQL)
        {
            if (StringUnion == null)
                StringUnion = new StringBuilder();

            // Each union part is preceded by a line holding only UNION.
            StringUnion.Append("\nUNION\n");
            StringUnion.Append(unionSQL);
        }
        #endregion

        /// <summary>
        /// Gets a dummy object to represent a system type or a compute type as a destination.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="typeName">Name of the type.</param>
        /// <returns></returns>
        private VEParserItemBase GetDummyItem(VEPowerBuilderSystemType type, string typeName)
        {
            // The dummy inherits from the system type when one is found. Otherwise it has a null
            // Ancestor and only the given name.
            VEPowerBuilderItem dummy = new VEPowerBuilderItem();
            dummy.Ancestor = type;
            dummy.Name = (type == null) ? typeName : type.Name;
            return dummy;
        }

        /// <summary>
        /// Only "number" is renamed, to "longlong"; every other name is looked up as given.
        /// TryGetValue leaves result null when the key is absent.
        /// </summary>
        private VEPowerBuilderSystemType GetSystemType(string type)
        {
            string systemType = type;
            switch (systemType)
            {
                case "number":
                    systemType = "longlong";
                    break;
                default:
                    break;
            }
            VEPowerBuilderSystemType result;
            this.PBSystemTypes.TryGetValue(systemType, out result);
            return result;
        }

        /// <summary>
        /// Appends one line to a fixed file path, creating the directory and the file when missing.
        /// Null, empty or whitespace-only content writes nothing.
        /// </summary>
        public void WriteToFile(string fileContent)
        {
            if (string.IsNullOrWhiteSpace(fileContent))
                return;

            string filePath = @"C:\MissingPBType\PBSystemTypeMissing.txt";

            string directory = Path.GetDirectoryName(filePath);

            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            using (StreamWriter writeStream = File.AppendText(filePath))
            {
                writeStream.WriteLine(fileContent);
            }
        }

        #region Utils
        /// <summary>
        /// Trailing whitespace is trimmed before the test. When the text ends in AND in any case,
        /// those three letters are cut: "\ta = b AND\n" gives "\ta = b ". Otherwise the original,
        /// untrimmed text is returned.
        /// </summary>
        private string TrimIfEndsWithAND(string mergedCond)
        {
            var source = mergedCond.TrimEnd();
            if (source.EndsWith(strAND, StringComparison.OrdinalIgnoreCase))
                mergedCond = source.Substring(0, (source.Length - 3));

            return mergedCond;
        }

        /// <summary>
        /// Tilde escapes are replaced first, then one layer of quotes is stripped. For example,
        /// "~\"abc~\"" becomes "\"abc\"" and then abc.
        /// </summary>
        public string RemoveEscapeSequencesAndQuotes(string strValue)
        {
            var result = strValue.Replace("~n", "\n")
                .Replace("~f", "\f")
                .Replace("~r", "\r")
                .Replace("~b", "\b")
                .Replace("~t", "\t")
                .Replace("~v", "\v")
                .Replace("~\"", "\"")
                .Replace("~~", "~");

            if (string.IsNullOrEmpty(result))
                return result;

            // A leading double or single quote is always removed, and the last character only when
            // it is the same quote, so "'abc" becomes abc.
            if (result[0] == '\"')
                result = result.Substring(1, (result[result.Length - 1] == '\"') ? (result.Length - 2) : (result.Length - 1));
            else if (result[0] == '\'')
                result = result.Substring(1, (result[result.Length - 1] == '\'') ? (result.Length - 2) : (result.Length - 1));
            return result;
        }

        /// <summary>
        /// Returns true at the first whitespace character or hyphen, and false for an empty string.
        /// </summary>
        private bool HasEscapeChars(string result)
        {
            string tempstr = result;
            foreach (char c in tempstr)
            {
                if (Char.IsWhiteSpace(c))
                    return true; 

                if (c == '-')
                    return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Assembles the SQL text from the clause builders and then resets them. StringColumns and
        /// StringTables must hold at least one entry: if ProcessElement was never called they are
        /// null, and if a builder is empty the Substring bound becomes -1 and throws.
        /// </summary>
        public string GetQueryString()
        {
            StringBuilder bf = new StringBuilder();

            if (isDistinct)
                bf.Append("SELECT DISTINCT\n");
            else
                bf.Append("SELECT \n");

            string columns = StringColumns.ToString();
            int lastComma_index = columns.LastIndexOf(strCOMMA);
            // With no comma found, the cut falls at the last character, which drops that
            // character.
            lastComma_index = (lastComma_index == -1) ? columns.Length - 1 : lastComma_index;
            bf.Append(columns.Substring(0, lastComma_index) + strNewLine);
            bf.Append("FROM\n");

            string tables = StringTables.ToString();
            int special = tables.LastIndexOf(strCOMMA);
            special = (special == -1) ? tables.Length - 1 : special;
            bf.Append(tables.Substring(0, special) + strNewLine);

            // The WHERE section is built only after at least one ProcessCondition call, since that
            // call creates StringConditions and StringJoins.
            if (StringConditions != null)
            {
                string joins = StringJoins.ToString();
                string conditions = StringConditions.ToString();

                string mergedCond = string.Empty;
                if (!string.IsNullOrEmpty(joins)) // remove last AND from joins
                {
                    // This removes the "AND\n" left by the last join. The joins are then wrapped
                    // in parentheses and ANDed ahead of the where conditions, e.g. " (\n\ta.id =
                    // b.id ) AND\n\tx > 1".
                    joins = joins.Substring(0, joins.Length - 4);

                    if (string.IsNullOrEmpty(conditions))
                        mergedCond = " (" +  strNewLine + joins + ") ";
                    else
                        mergedCond = " (" + strNewLine + joins + ") " + strAND + strNewLine + conditions;
                }
                else
                    mergedCond = conditions;

                if (!string.IsNullOrEmpty(mergedCond))
                {
                    // No space follows WHERE because mergedCond starts with " (" or a tab.
                    bf.Append("WHERE");
                    // This drops a dangling AND that the last where condition may leave as its
                    // logical operator.
                    mergedCond = TrimIfEndsWithAND(mergedCond);
                    bf.Append(mergedCond);
                }
            }

            if (StringGroupBy != null)
            {
                string groupBy = StringGroupBy.ToString();
                if (!string.IsNullOrEmpty(groupBy))
                {
                    int lastComma_index1 = groupBy.LastIndexOf(strCOMMA);
                    lastComma_index1 = (lastComma_index1 == -1) ? groupBy.Length-1 : lastComma_index1;

                    bf.Append(strNewLine + "GROUP BY\n");
                    bf.Append(groupBy.Substring(0, lastComma_index1) + strNewLine);
                }
            }

            if (StringHaving != null)
            {
                string having = StringHaving.ToString();
                if (!string.IsNullOrEmpty(having))
                {
                    // Having text is appended as built, with no trailing-operator trimming.
                    bf.Append(strNewLine + "HAVING" + strNewLine);
                    bf.Append(having);
                }
            }

            if (this.StringOrderBy != null)
            {
                string orderByFields = StringOrderBy.ToString();
                if (!string.IsNullOrEmpty(orderByFields))
                {
                    bf.Append(strNewLine + "ORDER BY\n");

                    int orderComma_index = orderByFields.LastIndexOf(strCOMMA);
                    orderComma_index = (orderComma_index == -1) ? orderByFields.Length-1 : orderComma_index;

                    bf.Append(orderByFields.Substring(0, orderComma_index) + strNewLine);
                }
            }

            // Clearing the builders makes the next Process call recreate them, so statements do
            // not mix. isDistinct, Parameters and input are not touched.
            StringColumns = null;
            StringConditions = null;
            StringGroupBy = null;
            StringHaving = null;
            StringJoins = null;
            StringOrderBy = null;
            StringTables = null;
            this.StringUnion = null;

            return bf.ToString();
        }

        /// <summary>
        /// Returns the live list, so later CreateParameterLink calls also show up in a list
        /// obtained earlier.
        /// </summary>
        public List<VEPowerBuilderLink> GetParameterLinks()
        {
            return this.Parameters;
        }
    }

    public static class ParserExtensions
    {
        /// <summary>
        /// A null scope renders as an empty string. A scope without a Stop token renders just its
        /// start token.
        /// </summary>
        public static string Text(this ParserRuleReturnScope<IToken> value, ITokenStream input)
        {
            return (value != null) ? input.ToString(value.Start, value.Stop ?? value.Start) : string.Empty;
        }

        /// <summary>
        /// Joins two strings with a pipe, e.g. "a".CreateID("b") gives "a|b".
        /// </summary>
        public static string CreateID(this string value, string anothervalue)
        {
            return value + "|" + anothervalue;
        }
    }   
  
}
