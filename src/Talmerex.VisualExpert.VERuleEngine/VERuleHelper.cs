using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Helpers the code rules share: walks of the parser's rule tree (RuleSet), match keys, comment
    /// trimming, and the name lists some rules look calls up in.
    /// </summary>
    public static class VERuleHelper
    {
        /// <summary>
        /// Blanks within a line, skipped when a rule scans the text around a match; line breaks are
        /// not among them (NewLineChars), so a scan back from a comment stops at its line start.
        /// </summary>
        public static readonly HashSet<char> WhiteSpaceChars = new HashSet<char> { ' ', '\t', '\f', '\v' };

        /// <summary>
        /// Characters that end a line.
        /// </summary>
        public static readonly HashSet<char> NewLineChars = new HashSet<char> { '\r', '\n' };

        /// <summary>
        /// PL/SQL routines deprecated as of Oracle 12, with their package prefix.
        /// </summary>
        public static readonly HashSet<string> PLTSQLDeprecatedOracle12 = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "DBMS_DDL.ALTER_COMPILE", "DBMS_JOB.SUBMIT", "DBMS_JOB.RUN", "DBMS_JOB.REMOVE", "DBMS_JOB.CHANGE",
            "DBMS_JOB.WHAT", "DBMS_JOB.NEXT_DATE", "DBMS_JOB.INTERVAL", "DBMS_JOB.BROKEN", "DBMS_JOB.ISUBMIT",
            "DBMS_JOB.USER_EXPORT", "DBMS_JOB.INSTANCE",
        };

        /// <summary>
        /// Reserved keywords of Transact-SQL.
        /// </summary>
        public static readonly HashSet<string> TSQLReservedKeywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ADD", "ALL", "ALTER", "AND", "ANY", "AS", "ASC", "AUTHORIZATION", "BACKUP", "BEGIN", "BETWEEN", "BREAK", "BROWSE", "BULK", "BY",
            "CASCADE", "CASE", "CHECK", "CHECKPOINT", "CLOSE", "CLUSTERED", "COALESCE", "COLLATE", "COLUMN", "COMMIT", "COMPUTE", "CONSTRAINT",
            "CONTAINS", "CONTAINSTABLE", "CONTINUE", "CONVERT", "CREATE", "CROSS", "CURRENT", "CURRENT_DATE", "CURRENT_TIME", "CURRENT_TIMESTAMP",
            "CURRENT_USER", "CURSOR", "DATABASE", "DBCC", "DEALLOCATE", "DECLARE", "DEFAULT", "DELETE", "DENY", "DESC", "DISK", "DISTINCT",
            "DISTRIBUTED", "DOUBLE", "DROP", "DUMP", "ELSE", "END", "ERRLVL", "ESCAPE", "EXCEPT", "EXEC", "EXECUTE", "EXISTS", "EXIT", "EXTERNAL",
            "FETCH", "FILE", "FILLFACTOR", "FOR", "FOREIGN", "FREETEXT", "FREETEXTTABLE", "FROM", "FULL", "FUNCTION", "GOTO", "GRANT", "GROUP",
            "HAVING", "HOLDLOCK", "IDENTITY", "IDENTITY_INSERT", "IDENTITYCOL", "IF", "IN", "INDEX", "INNER", "INSERT", "INTERSECT", "INTO", "IS",
            "JOIN", "KEY", "KILL", "LEFT", "LIKE", "LINENO", "LOAD", "MERGE", "NATIONAL", "NOCHECK", "NONCLUSTERED", "NOT", "NULL", "NULLIF", "OF",
            "OFF", "OFFSETS", "ON", "OPEN", "OPENDATASOURCE", "OPENQUERY", "OPENROWSET", "OPENXML", "OPTION", "OR", "ORDER", "OUTER", "OVER",
            "PERCENT", "PIVOT", "PLAN", "PRECISION", "PRIMARY", "PRINT", "PROC", "PROCEDURE", "PUBLIC", "RAISERROR", "READ", "READTEXT",
            "RECONFIGURE", "REFERENCES", "REPLICATION", "RESTORE", "RESTRICT", "RETURN", "REVERT", "REVOKE", "RIGHT", "ROLLBACK", "ROWCOUNT",
            "ROWGUIDCOL", "RULE", "SAVE", "SCHEMA", "SECURITYAUDIT", "SELECT", "SEMANTICKEYPHRASETABLE", "SEMANTICSIMILARITYDETAILSTABLE",
            "SEMANTICSIMILARITYTABLE", "SESSION_USER", "SET", "SETUSER", "SHUTDOWN", "SOME", "STATISTICS", "SYSTEM_USER", "TABLE", "TABLESAMPLE",
            "TEXTSIZE", "THEN", "TO", "TOP", "TRAN", "TRANSACTION", "TRIGGER", "TRUNCATE", "TRY_CONVERT", "TSEQUAL", "UNION", "UNIQUE", "UNPIVOT",
            "UPDATE", "UPDATETEXT", "USE", "USER", "VALUES", "VARYING", "VIEW", "WAITFOR", "WHEN", "WHERE", "WHILE", "WITH", "WITHIN GROUP",
            "WRITETEXT",
        };

        /// <summary>
        /// PowerBuilder SoapConnection object functions.
        /// </summary>
        public static readonly HashSet<string> SoapConnectionMethods = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "CreateInstance", "SetOptions", "SetSoapLogFile", "UseIntegratedWindowsAuthentication", "SetBasicAuthentication",
            "SetClientCertificateFile", "SetProxyServer", "SetProxyServerOptions", "SetTimeout",
        };

        /// <summary>
        /// PowerBuilder Inet object functions.
        /// </summary>
        public static readonly HashSet<string> InetMethods = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "GetURL", "HyperlinkToURL", "PostURL",
        };

        /// <summary>
        /// PowerBuilder SSLServiceProvider object functions.
        /// </summary>
        public static readonly HashSet<string> SSLServiceProviderMethods = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "GetGlobalProperty", "SetGlobalProperty",
        };

        /// <summary>
        /// PowerBuilder CORBACurrent object functions.
        /// </summary>
        public static readonly HashSet<string> CORBACurrentMethods = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "BeginTransaction", "CommitTransaction", "GetContextService", "GetStatus", "GetTransactionName", "Init",
            "ResumeTransaction", "RollbackOnly", "RollbackTransaction", "SetTimeout", "SuspendTransaction",
        };

        /// <summary>
        /// PowerBuilder CORBAObject object functions.
        /// </summary>
        public static readonly HashSet<string> CORBAObjectMethods = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "_Is_A", "_Narrow",
        };

        /// <summary>
        /// PowerBuilder Connection object functions.
        /// </summary>
        public static readonly HashSet<string> ConnectionMethods = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ConnectToServer", "DisconnectServer", "GetServerInfo", "RemoteStopConnection", "RemoteStopListening",
        };

        /// <summary>
        /// PowerBuilder TransactionServer object functions.
        /// </summary>
        public static readonly HashSet<string> TransactionServerMethods = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "DisableCommit", "EnableCommit", "IsInTransaction", "IsTransactionAborted", "Lookup", "SetAbort", "SetComplete", "Which",
        };

        /// <summary>
        /// PowerBuilder EJBConnection object functions.
        /// </summary>
        public static readonly HashSet<string> EJBConnectionMethods = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ConnectToServer", "CreateJavaInstance", "CreateJavaVM", "DisconnectServer", "GetEJBTransaction", "Lookup",
        };

        /// <summary>
        /// PowerBuilder EJBTransaction object functions.
        /// </summary>
        public static readonly HashSet<string> EJBTransactionMethods = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Begin", "Commit", "GetStatus", "Rollback", "SetRollbackOnly", "SetTimeout",
        };

        /// <summary>
        /// PowerBuilder JavaVM object functions.
        /// </summary>
        public static readonly HashSet<string> JavaVMMethods = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "CreateJavaInstance", "CreateJavaVM", "IsJavaVMLoaded", "GetJavaVMVersion",
        };

        /// <summary>
        /// PowerBuilder DDE functions and events.
        /// </summary>
        public static readonly HashSet<string> DDEMethodsAndEvents = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "CloseChannel", "ExecRemote", "GetCommandDDE", "GetCommandDDEOrigin", "GetDataDDE", "GetDataDDEOrigin", "GetRemote",
            "OpenChannel", "RespondRemote", "SetDataDDE", "SetRemote", "StartHotLink", "StartServerDDE", "StopHotLink", "StopServerDDE",
            "RemoteExec", "RemoteHotLinkStart", "RemoteHotLinkStop", "RemoteRequest", "RemoteSend", "HotLinkAlarm",
        };

        /// <summary>
        /// PowerBuilder DotNetAssembly loading functions replaced by LoadWithDotNet.
        /// </summary>
        public static readonly HashSet<string> LoadDotNetMethods = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "LoadWithDotNetFramework", "LoadWithDotNetCore",
        };

        /// <summary>
        /// PowerBuilder file I/O functions whose path argument can be injected.
        /// </summary>
        private static readonly HashSet<string> IOFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "FileOpen", "FileDelete", "FileCopy", "FileMove", "FileExists", "FileLength", "FileLength64", "FileRead", "FileReadEx",
            "FileWrite", "FileWriteEx", "FileSeek", "FileSeek64", "CreateDirectory", "RemoveDirectory", "ChangeDirectory",
            "DirectoryExists", "GetFileOpenName", "GetFileSaveName", "DirList", "DirSelect",
        };

        /// <summary>
        /// Exceptions PL/SQL predefines (package STANDARD): declaring one of these names hides the
        /// predefined exception.
        /// </summary>
        private static readonly HashSet<string> PLSQLPredefinedExceptions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ACCESS_INTO_NULL", "CASE_NOT_FOUND", "COLLECTION_IS_NULL", "CURSOR_ALREADY_OPEN", "DUP_VAL_ON_INDEX", "INVALID_CURSOR",
            "INVALID_NUMBER", "LOGIN_DENIED", "NO_DATA_FOUND", "NO_DATA_NEEDED", "NOT_LOGGED_ON", "PROGRAM_ERROR", "ROWTYPE_MISMATCH",
            "SELF_IS_NULL", "STORAGE_ERROR", "SUBSCRIPT_BEYOND_COUNT", "SUBSCRIPT_OUTSIDE_LIMIT", "SYS_INVALID_ROWID", "TIMEOUT_ON_RESOURCE",
            "TOO_MANY_ROWS", "VALUE_ERROR", "ZERO_DIVIDE",
        };

        /// <summary>
        /// Grammar rules that open a body (declarations + statements) in the PL/SQL tree.
        /// </summary>
        private static readonly HashSet<string> PLSQLBodyRules = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "create_procedure_spec_body", "create_function_spec_body", "package_body", "package_obj_body", "trigger_body",
            "trigger_block", "compound_trigger_block", "unit_statement_block", "block", "body",
        };

        /// <summary>
        /// Grammar rules that open a routine body in the T-SQL tree.
        /// </summary>
        private static readonly HashSet<string> TSQLBodyRules = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "procedure_body", "function_body", "trigger_body",
        };

        #region Rule tree walks

        /// <summary>
        /// Returns the first rule named ruleName in the subtree of rule (rule itself first, then its
        /// descendants depth-first), or null.
        /// </summary>
        public static RuleSet FindRuleByName(this RuleSet rule, string ruleName)
        {
            if (rule == null || string.IsNullOrEmpty(ruleName))
            {
                return null;
            }
            if (string.Equals(rule.RuleName, ruleName, StringComparison.OrdinalIgnoreCase))
            {
                return rule;
            }
            foreach (RuleSet child in rule.Children)
            {
                RuleSet found = FindRuleByName(child, ruleName);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first rule with the given id in the subtree of rule (rule itself first), or null.
        /// </summary>
        public static RuleSet FindRuleById(this RuleSet rule, int ruleId)
        {
            if (rule == null)
            {
                return null;
            }
            if (rule.RuleId == ruleId)
            {
                return rule;
            }
            foreach (RuleSet child in rule.Children)
            {
                RuleSet found = FindRuleById(child, ruleId);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first direct child of rule with the given id, or null.
        /// </summary>
        public static RuleSet FindRuleByIdInImmediateChild(this RuleSet rule, int ruleId)
        {
            return rule?.Children.FirstOrDefault(c => c.RuleId == ruleId);
        }

        /// <summary>
        /// The nearest ancestor of rule with the given id, or null.
        /// </summary>
        public static RuleSet FindParentRuleById(this RuleSet rule, int ruleId)
        {
            RuleSet parent = rule?.Parent;
            while (parent != null && parent.RuleId != ruleId)
            {
                parent = parent.Parent;
            }
            return parent;
        }

        public static bool CheckRuleExist(this RuleSet rule, string ruleName)
        {
            return FindRuleByName(rule, ruleName) != null;
        }

        public static bool CheckRuleExist(this RuleSet rule, int ruleId)
        {
            return FindRuleById(rule, ruleId) != null;
        }

        public static bool CheckRuleExistInImmediateChild(this RuleSet rule, int ruleId)
        {
            return FindRuleByIdInImmediateChild(rule, ruleId) != null;
        }

        /// <summary>
        /// True when rule reduces, through a chain of single children, to a rule named one of the
        /// given names (rule itself included): "IF flag THEN" has a condition that reduces to an
        /// identifier, "x = TRUE" a right side that reduces to true_key.
        /// </summary>
        public static bool ValidateExpression(RuleSet rule, string ruleName, string otherRuleName = null)
        {
            RuleSet current = rule;
            while (current != null)
            {
                if (string.Equals(current.RuleName, ruleName, StringComparison.OrdinalIgnoreCase)
                    || (otherRuleName != null && string.Equals(current.RuleName, otherRuleName, StringComparison.OrdinalIgnoreCase)))
                {
                    return true;
                }
                current = current.Children.Count == 1 ? current.Children[0] : null;
            }
            return false;
        }

        /// <summary>
        /// Same as ValidateExpression by name, for grammars whose rules carry ids.
        /// </summary>
        public static bool ValidateExpression(RuleSet rule, int ruleId)
        {
            RuleSet current = rule;
            while (current != null)
            {
                if (current.RuleId == ruleId)
                {
                    return true;
                }
                current = current.Children.Count == 1 ? current.Children[0] : null;
            }
            return false;
        }

        /// <summary>
        /// True for a PL/SQL rule that opens a body: routine, package, trigger or block.
        /// </summary>
        public static bool IsValidBodyBlock(RuleSet rule)
        {
            return rule != null && rule.RuleName != null && PLSQLBodyRules.Contains(rule.RuleName);
        }

        /// <summary>
        /// The nearest ancestor of rule that opens a PL/SQL body, or null.
        /// </summary>
        public static RuleSet FindFirstParentBodyRule(this RuleSet rule)
        {
            RuleSet parent = rule?.Parent;
            while (parent != null && !IsValidBodyBlock(parent))
            {
                parent = parent.Parent;
            }
            return parent;
        }

        /// <summary>
        /// True for a T-SQL rule that opens a procedure, function or trigger body.
        /// </summary>
        public static bool IsValidTSQLBody(this RuleSet rule)
        {
            return rule != null && rule.RuleName != null && TSQLBodyRules.Contains(rule.RuleName);
        }

        /// <summary>
        /// The nearest ancestor of rule that opens a T-SQL routine body, or null.
        /// </summary>
        public static RuleSet FindFirstParentTSQLBodyRule(this RuleSet rule)
        {
            RuleSet parent = rule?.Parent;
            while (parent != null && !parent.IsValidTSQLBody())
            {
                parent = parent.Parent;
            }
            return parent;
        }

        #endregion

        #region PowerBuilder items

        /// <summary>
        /// True for the PowerBuilder items that hold a script: functions, events and subroutines.
        /// </summary>
        public static bool IsValidPBItemType(VEItemType type)
        {
            return type == VEItemType.PBFunction || type == VEItemType.PBEvent || type == VEItemType.PBSubroutine
                || type == VEItemType.PBMethod;
        }

        /// <summary>
        /// The first attribute of the given type on the item with this hierarchy id in the
        /// component being checked, or null.
        /// </summary>
        public static DataAttribute GetAttributeValue(VEPBRuleData data, string hierarchyId, VEAttributeType attributeType)
        {
            if (data == null || string.IsNullOrEmpty(hierarchyId) || data.DataAttributes == null
                || data.ComponentData?.CurrentComponent?.DataAttributes == null)
            {
                return null;
            }
            data.LoadDataAttributesDictionary();
            if (data.DataAttributes.TryGetValue(hierarchyId, out var byType) && byType.TryGetValue(attributeType, out var attributes))
            {
                return attributes.FirstOrDefault();
            }
            return null;
        }

        #endregion

        #region Text

        /// <summary>
        /// Key of a match span, shared by the passes of a rule that must meet on the same text.
        /// </summary>
        public static string Generatekey(int startIndex, int endIndex)
        {
            return startIndex + "_" + endIndex;
        }

        public static string Generatekey(VELocationInfo location)
        {
            return Generatekey(location.StartIndex, location.EndIndex);
        }

        /// <summary>
        /// The text of a comment without its markers (//, --, /* */) and surrounding blanks.
        /// </summary>
        public static string TrimCommentString(this string comment)
        {
            if (string.IsNullOrEmpty(comment))
            {
                return comment;
            }
            string text = comment.Trim();
            if (text.StartsWith("/*"))
            {
                text = text.Substring(2);
                if (text.EndsWith("*/"))
                {
                    text = text.Substring(0, text.Length - 2);
                }
            }
            else if (text.StartsWith("//") || text.StartsWith("--"))
            {
                text = text.Substring(2);
            }
            return text.Trim();
        }

        /// <summary>
        /// True when name matches one of the ';'- or ','-separated patterns of ignoreNamesPattern,
        /// as the strategy says (starts with, contains, ends with, equals), ignoring case.
        /// </summary>
        public static bool CheckContainerForIgnoreCase(string name, string ignoreNamesPattern, VENameFilterStrategy strategy)
        {
            if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(ignoreNamesPattern))
            {
                return false;
            }
            name = name.Trim();
            foreach (string pattern in ignoreNamesPattern.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                switch (strategy)
                {
                    case VENameFilterStrategy.Start_With:
                        if (name.StartsWith(pattern, StringComparison.OrdinalIgnoreCase)) return true;
                        break;
                    case VENameFilterStrategy.Contains:
                        if (name.IndexOf(pattern, StringComparison.OrdinalIgnoreCase) >= 0) return true;
                        break;
                    case VENameFilterStrategy.End_With:
                        if (name.EndsWith(pattern, StringComparison.OrdinalIgnoreCase)) return true;
                        break;
                    case VENameFilterStrategy.IsEquals:
                        if (string.Equals(name, pattern, StringComparison.OrdinalIgnoreCase)) return true;
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// False when name is one of the exceptions PL/SQL predefines (redeclaring it hides it).
        /// </summary>
        public static bool IsValidExceptionName(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return true;
            }
            return !PLSQLPredefinedExceptions.Contains(name.Trim());
        }

        /// <summary>
        /// True when name is a PowerBuilder file I/O function.
        /// </summary>
        public static bool IsValidIOFunctionsLink(string name)
        {
            return !string.IsNullOrEmpty(name) && IOFunctions.Contains(name.Trim());
        }

        #endregion

        #region Instance forms of VECodeRuleHelper's text helpers

        /// <summary>
        /// The source text a location spans (VECodeRuleHelper.GetContent).
        /// </summary>
        public static string GetContent(this VELocationInfo locationInfo, string contents, bool usedTrim = true)
        {
            return VECodeRuleHelper.GetContent(locationInfo, contents, usedTrim);
        }

        /// <summary>
        /// The source text a grammar rule spans (VECodeRuleHelper.GetContent).
        /// </summary>
        public static string GetContent(this RuleSet rule, string contents, bool usedTrim = true)
        {
            return VECodeRuleHelper.GetContent(rule, contents, usedTrim);
        }

        /// <summary>
        /// The source text between two inclusive offsets (VECodeRuleHelper.GetContent).
        /// </summary>
        public static string GetContent(this int startIndex, int endIndex, string contents, bool usedTrim = true)
        {
            return VECodeRuleHelper.GetContent(startIndex, endIndex, contents, usedTrim);
        }

        public static string RemoveSpaceAndCreateHash(this string text, bool caseSensitive = false)
        {
            return VECodeRuleHelper.RemoveSpaceAndCreateHash(text, caseSensitive);
        }

        #endregion
    }

    /// <summary>
    /// PowerBuilder system type names the rules test links against.
    /// </summary>
    public static class GlobalEnumerator
    {
        public static class Type
        {
            public const string SoapConnectionStr = "soapconnection";
            public const string InetStr = "inet";
        }
    }
}
