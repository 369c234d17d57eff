/*
 * Provides the name constants and extension methods that classify PowerBuilder items, links and
 * type-name strings. Primitive type names are matched case-insensitively by a family of Is*
 * checks. IsCompatible combines these checks into a widening table, and GetPrimitiveRank turns the
 * same conversions into a distance where lower means a closer fit. GetDerivableRank gives a
 * similar distance along an ancestor chain. Other helpers walk Ancestor and Parent links to find
 * data objects or datawindow and datastore bases, recognise row-changing datawindow calls by
 * parser id, and turn packed shortcut codes into key text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public static class PBTypeExtensions
    {
        /// <summary>
        /// Used both to build the child id that FindDataObject looks up on each level of a chain
        /// and to recognise data object links and strings.
        /// </summary>
        public const string DataObjectProperty = "dataobject";
        public const string TypeProperty = "type";

        public const string ShortcutProperty = "shortcut";
        public const string TextProperty = "text";

        /// <summary>
        /// Compared by IsObject, case-insensitively.
        /// </summary>
        public const string ObjectProperty = "object";

        // Predefined types
        public const string DataWindow = "datawindow";
        public const string DataWindowChild = "datawindowchild";
        /// <summary>
        /// Name passed to IsDerivable by both IsDerivableFromWindow overloads.
        /// </summary>
        public const string Window = "window";
        /// <summary>
        /// Name passed to IsDerivable by IsDerivableFromMenu.
        /// </summary>
        public const string Menu = "menu";
        public const string DotNetAssembly = "dotnetassembly";

        /// <summary>
        /// Second base name, next to DataWindow, that the datawindow/datastore derivation checks
        /// accept.
        /// </summary>
        public const string DataStore = "datastore";

        public const string OleObject = "oleobject";

        /// <summary>
        /// Shared by IsPrimitive, IsString and the compatibility and rank switches, so changing it
        /// changes every one of them.
        /// </summary>
        public const string StringType = "string";
        /// <summary>
        /// Shared by IsPrimitive, IsBlob and the compatibility and rank switches in the same way as
        /// StringType.
        /// </summary>
        public const string BlobType = "blob";

        // External system types
        public const string SoapConnection = "soapconnection";

        public const string CrypterObject = "crypterobject";


        public const string HttpClient = "httpclient";
        public const string RestClient = "restclient";



        public const string INET = "inet";
        public const string InternetResultType = "internetresult";

        // EJB

        public const string EJBConnection = "ejbconnection";

        public const string EJBTransaction = "ejbtransaction";

        // Java

        public const string JavaVM = "javavm";

        // SSL

        public const string SSLServiceProvider = "sslserviceprovider";

        // CORBA

        public const string CORBACurrent = "corbacurrent";

        public const string CORBAObject = "corbaobject";

        //Others

        public const string Connection = "connection";
        public const string TransactionServer = "transactionserver";

        // Special characters

        public const string STAR = "*";
        /// <summary>
        /// Same character that GetNameFromParserId splits on.
        /// </summary>
        public const char PIPE = '|';


        // Internal PB functions

        public const string DataWindow_DataObject_ParserId = "PBBuiltInType!datawindow#A_dataobject";
        public const string DataStore_DataObject_ParserId = "PBBuiltInType!datastore#A_dataobject";

        /// <summary>
        /// The row function ids are all lowercase because IsDataWindowRowsFunction lowercases the
        /// incoming id before matching it against them as case labels.
        /// </summary>
        public const string DataWindow_InsertRow_ParserId = "pbbuiltintype!datawindow#f_insertrow";
        public const string DataWindow_DeleteRow_ParserId = "pbbuiltintype!datawindow#f_deleterow";
        public const string DataWindow_Update_ParserId = "pbbuiltintype!datawindow#f_update";
        public const string DataWindow_Retrieve_ParserId = "pbbuiltintype!datawindow#f_retrieve";
        public const string DataWindow_ReSelectRow_ParserId = "pbbuiltintype!datawindow#f_reselectrow";

        public const string DataStore_InsertRow_ParserId = "pbbuiltintype!datastore#f_insertrow";
        public const string DataStore_DeleteRow_ParserId ="pbbuiltintype!datastore#f_deleterow";
        public const string DataStore_Update_ParserId =  "pbbuiltintype!datastore#f_update";
        public const string DataStore_Retrieve_ParserId =  "pbbuiltintype!datastore#f_retrieve";
        public const string DataStore_ReSelectRow_ParserId ="pbbuiltintype!datastore#f_reselectrow";

        /// <summary>
        /// These DataWindowChild ids are not among the case labels of IsDataWindowRowsFunction, so
        /// that check returns false for them.
        /// </summary>
        public const string DataWindowChild_InsertRow_ParserId = "pbbuiltintype!datawindowchild#f_insertrow";
        public const string DataWindowChild_DeleteRow_ParserId = "pbbuiltintype!datawindowchild#f_deleterow";
        public const string DataWindowChild_Update_ParserId = "pbbuiltintype!datawindowchild#f_update";
        public const string DataWindowChild_Retrieve_ParserId = "pbbuiltintype!datawindowchild#f_retrieve";
        public const string DataWindowChild_ReSelectRow_ParserId = "pbbuiltintype!datawindowchild#f_reselectrow";

        /// <summary>
        /// Item kinds grouped as datawindow-like: datastore and datawindow.
        /// </summary>
        public static readonly List<VEItemType> DataWindowTypes = new List<VEItemType> { VEItemType.PBDataStore, VEItemType.PBDataWindow };

        /// <summary>
        /// Holds the same two base names that IsDataWindowOrDataStoreDerivable compares against.
        /// </summary>
        public static readonly List<string> DataWindowBaseTypes = new List<string> { DataWindow, DataStore };


        /// <summary>
        /// Substrings searched for by IsHttp after lowercasing.
        /// </summary>
        public const string XMLHTTP = "xmlhttp";
        public const string HTTP = "http";

        /// <summary>
        /// A null item is not primitive; otherwise the check delegates to the string overload, so
        /// the name is lowercased and looked up in the same list.
        /// </summary>
        public static bool IsPrimitive(this VEPowerBuilderItem item)
        {
            if (item == null)
            {
                return false;
            }
            return IsPrimitive(item.Name);
        }

        /// <summary>
        /// Compares by name only, through the string overload; both items must be non-null because
        /// their names are read directly.
        /// </summary>
        public static bool IsCompatible(this VEPowerBuilderItem source, VEPowerBuilderItem target)
        {
            return IsCompatible(source.Name, target.Name);
        }

        /// <summary>
        /// The item Is* checks below compare Name case-insensitively and need a non-null item with
        /// a non-null Name; they accept the same alias sets as the string overloads further down,
        /// such as int/integer.
        /// </summary>
        public static bool IsAny(this VEPowerBuilderItem item)
        {
            return item.Name.Equals("any", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsBlob(this VEPowerBuilderItem item)
        {
            return item.Name.Equals(BlobType, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsBoolean(this VEPowerBuilderItem item)
        {
            return item.Name.Equals("boolean", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsByte(this VEPowerBuilderItem item)
        {
            return item.Name.Equals("byte", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsCharacter(this VEPowerBuilderItem item)
        {
            // Accepts both spellings, char and character.
            return item.Name.Equals("char", StringComparison.OrdinalIgnoreCase) || item.Name.Equals("character", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsDate(this VEPowerBuilderItem item)
        {
            return item.Name.Equals("date", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsDateTime(this VEPowerBuilderItem item)
        {
            return item.Name.Equals("datetime", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsDecimal(this VEPowerBuilderItem item)
        {
            return item.Name.Equals("dec", StringComparison.OrdinalIgnoreCase) || item.Name.Equals("decimal", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsDouble(this VEPowerBuilderItem item)
        {
            return item.Name.Equals("double", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsInteger(this VEPowerBuilderItem item)
        {
            return item.Name.Equals("int", StringComparison.OrdinalIgnoreCase) || item.Name.Equals("integer", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsLong(this VEPowerBuilderItem item)
        {
            return item.Name.Equals("long", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsLongptr(this VEPowerBuilderItem item)
        {
            return item.Name.Equals("longptr", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsLongLong(this VEPowerBuilderItem item)
        {
            return item.Name.Equals("longlong", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsReal(this VEPowerBuilderItem item)
        {
            return item.Name.Equals("real", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsString(this VEPowerBuilderItem item)
        {
            return item.Name.Equals(StringType, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsTime(this VEPowerBuilderItem item)
        {
            return item.Name.Equals("time", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsUnsignedInteger(this VEPowerBuilderItem item)
        {
            // Three spellings count as unsigned integer: uint, unsignedint and unsignedinteger.
            return item.Name.Equals("uint", StringComparison.OrdinalIgnoreCase) || item.Name.Equals("unsignedint", StringComparison.OrdinalIgnoreCase) || item.Name.Equals("unsignedinteger", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsUnsignedLong(this VEPowerBuilderItem item)
        {
            return item.Name.Equals("ulong", StringComparison.OrdinalIgnoreCase) || item.Name.Equals("unsignedlong", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Lowercases with the invariant culture before matching, so "Integer" and "STRING" are
        /// primitive; null returns false instead of throwing. The list holds every name the Is*
        /// checks accept, aliases included.
        /// </summary>
        public static bool IsPrimitive(this string value)
        {
            if (value == null)
            {
                return false;
            }
            switch (value.ToLowerInvariant())
            {
                case "any":
                case BlobType:
                case "boolean":
                case "byte":
                case "char":
                case "character":
                case "date":
                case "datetime":
                case "dec":
                case "decimal":
                case "double":
                case "int":
                case "integer":
                case "long":
                case "longlong":
                case "longptr":
                case "real":
                case StringType:
                case "time":
                case "uint":
                case "ulong":
                case "unsignedint":
                case "unsignedinteger":
                case "unsignedlong":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike IsPrimitive, the string Is* checks call Equals on the value itself, so a null
        /// value throws rather than returning false.
        /// </summary>
        public static bool IsAny(this string item)
        {
            return item.Equals("any", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsBlob(this string item)
        {
            return item.Equals(BlobType, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsBoolean(this string item)
        {
            return item.Equals("boolean", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsByte(this string item)
        {
            return item.Equals("byte", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsCharacter(this string item)
        {
            return item.Equals("char", StringComparison.OrdinalIgnoreCase) || item.Equals("character", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsDate(this string item)
        {
            return item.Equals("date", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsDateTime(this string item)
        {
            return item.Equals("datetime", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsDecimal(this string item)
        {
            return item.Equals("dec", StringComparison.OrdinalIgnoreCase) || item.Equals("decimal", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsDouble(this string item)
        {
            return item.Equals("double", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsInteger(this string item)
        {
            return item.Equals("int", StringComparison.OrdinalIgnoreCase) || item.Equals("integer", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsLong(this string item)
        {
            return item.Equals("long", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsLongLong(this string item)
        {
            return item.Equals("longlong", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsLongptr(this string item)
        {
            return item.Equals("longptr", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsReal(this string item)
        {
            return item.Equals("real", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsString(this string item)
        {
            return item.Equals(StringType, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsTime(this string item)
        {
            return item.Equals("time", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsUnsignedInteger(this string item)
        {
            return item.Equals("uint", StringComparison.OrdinalIgnoreCase) || item.Equals("unsignedint", StringComparison.OrdinalIgnoreCase) || item.Equals("unsignedinteger", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsUnsignedLong(this string item)
        {
            return item.Equals("ulong", StringComparison.OrdinalIgnoreCase) || item.Equals("unsignedlong", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Tells whether a value of type source may be used where target is expected, allowing only
        /// widening: "int" to "Long" is true but "long" to "int" is false. The switch on source is
        /// case-sensitive, so source must already be lowercase to hit a case, while target is
        /// matched case-insensitively; an unknown or mixed-case source yields false.
        /// </summary>
        public static bool IsCompatible(this string source, string target)
        {
            switch (source)
            {
                // any accepts every target, even null, because target is never read on this path.
                case "any":
                    return true;
                // These types match only themselves, compared case-insensitively; from here on
                // target must be non-null.
                case BlobType:
                case "boolean":
                case StringType:
                case "time":
                case "double":
                    return target.Equals(source, StringComparison.OrdinalIgnoreCase);
                case "date":
                // date and datetime are accepted for each other in both directions.
                case "datetime":
                    {
                        return IsDate(target) || IsDateTime(target);
                    }
                case "char":
                // A character widens to string; string does not narrow back to char, since the
                // string case above matches only itself.
                case "character":
                    {
                        return IsCharacter(target) || IsString(target);
                    }
                case "byte":
                    {
                        // byte widens to each integer, decimal and floating type listed.
                        return IsInteger(target) || IsUnsignedInteger(target) || IsLong(target) || IsUnsignedLong(target) || IsLongLong(target) || IsLongptr(target) || IsDecimal(target) || IsReal(target) || IsDouble(target);
                    }
                case "dec":
                case "decimal":
                    {
                        // Decimal widens only to real and double.
                        return IsDecimal(target) || IsReal(target) || IsDouble(target);
                    }
                case "int":
                case "integer":
                    {
                        return IsInteger(target) || IsUnsignedInteger(target) || IsLong(target) || IsUnsignedLong(target) || IsLongLong(target) || IsLongptr(target) || IsDecimal(target) || IsReal(target) || IsDouble(target);
                    }
                case "long":
                    {
                        // long widens to unsigned long, longptr, longlong and the decimal and
                        // floating types.
                        return IsUnsignedLong(target) || IsLongptr(target) || IsLongLong(target) || IsDecimal(target) || IsReal(target) || IsDouble(target);
                    }
                case "longlong":
                    {
                        return IsLongptr(target) || IsDecimal(target) || IsReal(target) || IsDouble(target);
                    }
                case "longptr":
                    {
                        // longptr accepts unsigned long, long and longlong targets, so long and
                        // longptr are accepted for each other.
                        return IsUnsignedLong(target) || IsLong(target) || IsLongLong(target) || IsDecimal(target) || IsReal(target) || IsDouble(target);
                    }
                case "real":
                    {
                        // real widens only to double.
                        return IsDouble(target);
                    }
                case "uint":
                case "unsignedint":
                case "unsignedinteger":
                    {
                        return IsUnsignedInteger(target) || IsLong(target) || IsUnsignedLong(target) || IsLongLong(target) || IsLongptr(target) || IsDecimal(target) || IsReal(target) || IsDouble(target);
                    }
                case "ulong":
                case "unsignedlong":
                    {
                        return IsUnsignedLong(target) || IsLongLong(target) || IsLongptr(target) || IsDecimal(target) || IsReal(target) || IsDouble(target);
                    }
            }
            return false;
        }

        /// <summary>
        /// Scores how closely an actual argument type fits a formal parameter type: 0 for an exact
        /// match, growing as the conversion widens further, and int.MaxValue when no conversion is
        /// listed. Both names are matched case-sensitively, so callers must pass lowercase names.
        /// Example: actual "int" with formal "long" returns 2, while formal "string" falls through
        /// to int.MaxValue. The numeric tables list the same targets that IsCompatible allows for
        /// each source, ordered nearest first.
        /// </summary>
        public static int GetPrimitiveRank(this string formal, string actual)
        {
            switch (actual)
            {
                // There is no byte formal, so the best a byte argument can score is 1, for int.
                case "byte":
                    switch (formal)
                    {
                        case "int":
                        case "integer":
                            return 1;
                        case "unsignedinteger":
                        case "unsignedint":
                        case "uint":
                            return 2;
                        case "long":
                            return 3;
                        case "unsignedlong":
                        case "ulong":
                            return 4;
                        case "longlong":
                        // longlong and longptr share one rank here and in the other numeric
                        // tables.
                        case "longptr":
                            return 5;
                        case "decimal":
                        case "dec":
                            return 6;
                        case "real":
                            return 7;
                        case "double":
                            return 8;
                    }
                    break;
                case "dec":
                case "decimal":
                    switch (formal)
                    {
                        case "dec":
                        case "decimal":
                            return 0;
                        case "real":
                            return 1;
                        case "double":
                            return 2;
                    }
                    break;
                case "int":
                case "integer":
                    switch (formal)
                    {
                        case "int":
                        case "integer":
                            return 0;
                        case "unsignedinteger":
                        case "unsignedint":
                        case "uint":
                            return 1;
                        case "long":
                            return 2;
                        case "unsignedlong":
                        case "ulong":
                            return 3;
                        case "longlong":
                        case "longptr":
                            return 4;
                        case "decimal":
                        case "dec":
                            return 5;
                        case "real":
                            return 6;
                        case "double":
                            return 7;
                    }
                    break;
                case "long":
                    switch (formal)
                    {
                        case "unsignedlong":
                        case "ulong":
                            return 1;
                        case "longptr":
                        case "longlong":
                            return 2;
                        case "decimal":
                        case "dec":
                            return 3;
                        case "real":
                            return 4;
                        case "double":
                            return 5;
                    }
                    break;
                case "longlong":
                    switch (formal)
                    {
                        case "longptr":
                            return 1;
                        case "decimal":
                        case "dec":
                            return 2;
                        case "real":
                            return 3;
                        case "double":
                            return 4;
                    }
                    break;
                case "longptr":
                    switch (formal)
                    {
                        case "unsignedlong":
                        case "ulong":
                            return 1;
                        case "long":
                        case "longlong":
                            return 2;
                        case "decimal":
                        case "dec":
                            return 3;
                        case "real":
                            return 4;
                        case "double":
                            return 5;
                    }
                    break;
                case "real":
                    switch (formal)
                    {
                        case "double":
                            return 1;
                    }
                    break;
                case "uint":
                case "unsignedint":
                case "unsignedinteger":
                    switch (formal)
                    {
                        case "uint":
                        case "unsignedint":
                        case "unsignedinteger":
                            return 0;
                        case "long":
                            return 1;
                        case "unsignedlong":
                        case "ulong":
                            return 2;
                        case "longlong":
                        case "longptr":
                            return 3;
                        case "decimal":
                        case "dec":
                            return 4;
                        case "real":
                            return 5;
                        case "double":
                            return 6;
                    }
                    break;
                case "ulong":
                case "unsignedlong":
                    switch (formal)
                    {
                        case "ulong":
                        case "unsignedlong":
                            return 0;
                        case "longlong":
                        case "longptr":
                            return 1;
                        case "decimal":
                        case "dec":
                            return 2;
                        case "real":
                            return 3;
                        case "double":
                            return 4;
                    }
                    break;
                // A character scores 0 against a char formal and 1 against string.
                case "char":
                case "character":
                    switch (formal)
                    {
                        case "char":
                            return 0;
                        case StringType:
                            return 1;
                    }
                    break;
                case StringType:
                    switch (formal)
                    {
                        case StringType:
                            return 0;
                    }
                    break;
                case BlobType:
                    switch (formal)
                    {
                        case BlobType:
                            return 0;
                    }
                    break;
                case "boolean":
                    switch (formal)
                    {
                        case "boolean":
                            return 0;
                    }
                    break;
                // Date, datetime and time score only exact matches here; there is no cross rank
                // between date and datetime.
                case "date":
                    switch (formal)
                    {
                        case "date":
                            return 0;
                    }
                    break;
                case "datetime":
                    switch (formal)
                    {
                        case "datetime":
                            return 0;
                    }
                    break;
                case "time":
                    switch (formal)
                    {
                        case "time":
                            return 0;
                    }
                    break;
                case "double":
                    switch (formal)
                    {
                        case "double":
                            return 0;
                    }
                    break;
            }
            // Also returned for any unknown or mixed-case name, in either argument.
            return int.MaxValue;
        }

        /// <summary>
        /// Counts how many Ancestor steps from actual reach a type named like formal: the direct
        /// ancestor is 1, its ancestor 2, and so on. actual itself is never compared, names match
        /// case-insensitively, and int.MaxValue means formal is not in the chain. Example: with a
        /// chain w_child → w_base → window and formal named window, the result is 2.
        /// </summary>
        public static int GetDerivableRank(this VEPowerBuilderItem formal, VEPowerBuilderItem actual)
        {
            int level = 1;
            var item = actual.Ancestor;
            while (item != null)
            {
                if (item.Name.Equals(formal.Name, StringComparison.OrdinalIgnoreCase))
                {
                    return level;
                }
                item = item.Ancestor;
                // The level advances in step with each move one ancestor up.
                ++level;
            }
            return int.MaxValue;
        }

        /// <summary>
        /// Resolves the item acting as data object. A dynamic datawindow set on the item wins;
        /// otherwise the item and then each ancestor is searched for a child stored under an id
        /// built from that level's parser id and "dataobject". Because the search starts at the
        /// item, a data object set on a descendant takes precedence over one inherited from a base.
        /// </summary>
        public static VEPowerBuilderItem FindDataObject(this VEPowerBuilderItem item)
        {
            if (item.DynamicDataWindow != null)
            {
                return item.DynamicDataWindow;
            }

            VEPowerBuilderItem currentItem = item;

            // Stops at the first system type, so built-in bases are never searched; running off
            // the end of the chain returns null.
            while (currentItem != null && !(currentItem is VEPowerBuilderSystemType))
            {
                // The key is rebuilt from each level's own ParserId, so every level is searched
                // under a different id.
                string dataObjectId = ParserExtensions.GenerateID(currentItem.ParserId, DataObjectProperty);
                VEParserItemBase parserItemBase;

                if (currentItem.Children.TryGetValue(dataObjectId, out parserItemBase))
                {
                    // The as-cast yields null when the matching child is not a VEPowerBuilderItem,
                    // and the search does not go on to ancestors in that case.
                    return parserItemBase as VEPowerBuilderItem;
                }

                currentItem = currentItem.Ancestor;
            }

            return null;
        }

        /// <summary>
        /// Gets a value indicating whether it is a PB component.
        /// A PB component is the root item of the parsed hierarchy (window, menu, user object, external user object, or globalvariables)
        /// or one of its ancestors (this is why PBWindow, PBMenu,... are not defined as PB components).
        /// PB components have their parser id defined (it comes from the parsed file path).
        /// </summary>
        /// <param name="item"> The instance. </param>
        /// <returns>
        ///   <c>true</c> if is PB component; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsComponent(this VEPowerBuilderItem item)
        {
            // A null item also counts as a component, as does any item without a Parent, whatever
            // its kind.
            return item == null || item.Parent == null;
        }

        /// <summary>
        /// Returns the first attribute of the given kind, or null when the item has no attribute
        /// list or none matches.
        /// </summary>
        public static VEParserAttributeBase GetAttribute(this VEPowerBuilderItem item, VEAttributeType type)
        {
            if (item.Attributes == null)
            {
                return null;
            }

            return item.Attributes.FirstOrDefault(a => a.AttributeType == type);
        }

        public static bool IsDerivableFromWindow(this VEPowerBuilderItem item)
        {
            return item.IsDerivable(Window);
        }

        /// <summary>
        /// A null link or a link without a destination gives false; otherwise the destination's
        /// parser id decides.
        /// </summary>
        public static bool IsDataWindowRowsFunction(this VEPowerBuilderLink link)
        {
            if (link == null)
                return false;

            if (link.Destination == null)
                return false;

            return link.Destination.ParserId.IsDataWindowRowsFunction();
        }

        /// <summary>
        /// Lowercases the id with the current culture and matches it against the ten datawindow and
        /// datastore row function ids; for example "PBBuiltInType!DataStore#f_Update" returns true.
        /// Null or empty ids return false.
        /// </summary>
        public static bool IsDataWindowRowsFunction(this string parserid)
        {
            if (string.IsNullOrEmpty(parserid))
                return false;

            switch (parserid.ToLower())
            {
                case DataWindow_InsertRow_ParserId:
                case DataWindow_DeleteRow_ParserId:
                case DataWindow_ReSelectRow_ParserId:
                case DataWindow_Retrieve_ParserId:
                case DataWindow_Update_ParserId:
                case DataStore_InsertRow_ParserId:
                case DataStore_DeleteRow_ParserId:
                case DataStore_ReSelectRow_ParserId:
                case DataStore_Retrieve_ParserId:
                case DataStore_Update_ParserId:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The constant is the receiver, so a null link name gives false; the link itself must not
        /// be null.
        /// </summary>
        public static bool IsDataObject(this VEPowerBuilderLink link)
        {
            return DataObjectProperty.Equals(link.Name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Verify if the destination of a link derives from a datawindow or a datastore.
        /// </summary>
        /// <param name="link"> The link. </param>
        /// <returns>
        /// <c>true</c> if the link destination derives from a datawindow or a datastore; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDerivableFromDataWindowOrDataStore(this VEPowerBuilderLink link)
        {
            // After this check the destination is cast and used without a null test, so it must be
            // a VEPowerBuilderItem.
            if (link.Destination == null)
                return false;

            // Tests the datawindow base first and the datastore base second.
            return ((link.Destination as VEPowerBuilderItem).IsDerivable(DataWindow)
                 || (link.Destination as VEPowerBuilderItem).IsDerivable(DataStore));
        }

        /// <summary>
        /// Unlike the item overload, this tests the destination's Ancestor rather than the
        /// destination, so the destination's own type is not considered.
        /// </summary>
        public static bool IsDerivableFromWindow(this VEPowerBuilderLink link)
        {
            if (link.Destination == null)
                return false;

            return (link.Destination as VEPowerBuilderItem).Ancestor.IsDerivable(Window);
        }

        /// <summary>
        /// Returns only the first parameter, or null when the list is null or empty.
        /// </summary>
        public static VEPowerBuilderLink GetParamterLink(this VEPowerBuilderLink link)
        {
            if (link.Parameters == null || link.Parameters.Count == 0)
                return null;

            return link.Parameters[0];
        }

        /// <summary>
        /// Also reports how many parameters the link carries, which stays 0 when the method returns
        /// null.
        /// </summary>
        public static VEPowerBuilderLink GetParamterLink(this VEPowerBuilderLink link, out int totalParameters)
        {
            totalParameters = 0;

            if (link.Parameters == null || link.Parameters.Count == 0)
                return null;


            totalParameters = link.Parameters.Count;
            return link.Parameters[0];
        }

        /// <summary>
        /// True only when the destination is a VEPowerBuilderItem that has an Ancestor.
        /// </summary>
        public static bool HasAncestor(this VEPowerBuilderLink link)
        {
            if (link.Destination == null)
                return false;

            // A destination of another item class fails the as-cast and is treated as having no
            // ancestor.
            var item = link.Destination as VEPowerBuilderItem;

            if (item == null || item.Ancestor == null)
                return false;

            return true;
        }

        public static bool IsDerivableFromMenu(this VEPowerBuilderItem menuType)
        {
            return menuType.IsDerivable(Menu);
        }

        /// <summary>
        /// The starting point depends on isDependantLink: the target's Ancestor for dependant
        /// links, otherwise its Parent. From there, user-defined levels are skipped up to the first
        /// system type, and names are checked only from that point on, so a user type merely named
        /// datawindow does not count. Example: a dependant d_orders whose base chain ends in the
        /// datastore system type returns true.
        /// </summary>
        public static bool IsDataWindowOrDataStoreDerivable(this VEPowerBuilderItem dataObjectTarget, bool isDependantLink)
        {
            if (dataObjectTarget == null)
                return false;

            VEPowerBuilderItem item;
            if (isDependantLink)
            {
                item = dataObjectTarget.Ancestor;
            }
            else
            {
                item = dataObjectTarget.Parent;
            }

            // If no system type is reached, item ends as null and the result is false.
            while (item != null && !(item is VEPowerBuilderSystemType))
                item = item.Ancestor;

            // Walks the system type and its ancestors, matching either base name
            // case-insensitively.
            while (item != null)
            {
                if (item.Name.Equals(DataWindow, StringComparison.OrdinalIgnoreCase)
                    || item.Name.Equals(PBTypeExtensions.DataStore, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                item = item.Ancestor;
            }

            return false;
        }

        public static bool IsDataWindowOrDataStoreDerivableDestination(this VEPowerBuilderLink link, bool isDependantLink)
        {
            // Rejects null links, links without a destination, and destinations of type None
            // before the cast below.
            if (link == null || link.Destination == null || link.Destination.Type == VEItemType.None)
                return false;

            return (link.Destination as VEPowerBuilderItem).IsDataWindowOrDataStoreDerivable(isDependantLink);
        }

        /// <summary>
        /// Recognises an ancestor link whose destination inherits directly from the built-in string
        /// system type; any other link kind, a missing destination or a missing ancestor gives
        /// false.
        /// </summary>
        public static bool IsDummyStringLink(this VEPowerBuilderLink link)
        {
            if (link.TypeOfLink != VELinkType.PBAncestor)
                return false;

            if (link.Destination == null)
                return false;

            // The destination must be a VEPowerBuilderItem here, because the cast result is read
            // without a check.
            var ancestor = (link.Destination as VEPowerBuilderItem).Ancestor;

            if (ancestor == null)
                return false;

            return ancestor is VEPowerBuilderSystemType && ancestor.IsString();
        }

        #region Extensions on string

        /// <summary>
        /// These string checks put the constant on the left, so a null value gives false rather
        /// than throwing.
        /// </summary>
        public static bool IsObject(this string value)
        {
            return ObjectProperty.Equals(value, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsDataObject(this string value)
        {
            return PBTypeExtensions.DataObjectProperty.Equals(value, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsShortcut(this string value)
        {
            return PBTypeExtensions.ShortcutProperty.Equals(value, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsTextProperty(this string value)
        {
            return PBTypeExtensions.TextProperty.Equals(value, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Exact ordinal match on a single asterisk.
        /// </summary>
        public static bool IsStar(this string value)
        {
            return STAR.Equals(value);
        }

        /// <summary>
        /// Removes any mix of '=', spaces, double quotes and single quotes from both ends only; for
        /// example "= 'd_list'" gives "d_list", and inner characters stay.
        /// </summary>
        public static string TrimByEqualQuotesSpace(this string value)
        {
            return value.Trim(new[] { '=', ' ', '"', '\'' });
        }

        /// <summary>
        /// Strips only quote characters from the ends; a leading or trailing space stops the trim
        /// on that side, since trimming halts at the first non-quote character.
        /// </summary>
        public static string TrimByQuotes(this string value)
        {
            return value.Trim(new[] { '"', '\'' });
        }

        /// <summary>
        /// Returns the text after the last '|', or the whole value when there is none; for example
        /// "a|b|c" gives "c".
        /// </summary>
        public static string GetNameFromParserId(this string value)
        {
            return value.Split('|').LastOrDefault();
        }

        /// <summary>
        /// Decodes a numeric shortcut code whose low byte is a key code and whose bits 0x100, 0x200
        /// and 0x400 mark CTRL, ALT and SHIFT; non-numeric input returns null. In every branch the
        /// modifiers come out in the order CTRL, ALT, SHIFT. Example: 321 (0x141) gives "CTRL+A",
        /// and 1345 (0x541) gives "CTRL+SHIFT+A".
        /// </summary>
        public static string GetShortCutText(this string shortCutCode)
        {
            int keyInt;
            if (!int.TryParse(shortCutCode, out keyInt))
            {
                return null;
            }

            StringBuilder builder = new StringBuilder();

            if ((keyInt & 0x100) == 0x100) //Control
            {
                builder.Append("CTRL+");
                if ((keyInt & 0x200) == 0x200) // Alt
                {
                    builder.Append("ALT+");
                }
                if ((keyInt & 0x400) == 0x400) //Shift
                {
                    builder.Append("SHIFT+");
                }
                // Only the low eight bits name the key; the higher bits are modifiers and have
                // already been written.
                string modifiedKey = (keyInt & 0xff).GetKeyName();
                builder.Append(modifiedKey);
                return builder.ToString();
            }
            else if ((keyInt & 0x200) == 0x200) // Alt
            {
                builder.Append("ALT+");
                if ((keyInt & 0x400) == 0x400) //Shift
                {
                    builder.Append("SHIFT+");
                }
                string modifiedKey = (keyInt & 0xff).GetKeyName();
                builder.Append(modifiedKey);
                return builder.ToString();
            }
            if ((keyInt & 0x400) == 0x400) //Shift
            {
                builder.Append("SHIFT+");
            }
            string key = (keyInt & 0xff).GetKeyName();

            builder.Append(key);
            return builder.ToString();
        }

        public static string GetKeyName(this int key)
        {
            // Enum.ToObject accepts values that have no ConsoleKey member, and ToString then
            // yields the number itself; for example 7 gives "7".
            ConsoleKey consoleKey = (ConsoleKey)Enum.ToObject(typeof(ConsoleKey), key);
            switch (consoleKey)
            {
                // Digit keys 48–57 would print as D0–D9, so they are cast to their character
                // instead, giving "0"–"9".
                case ConsoleKey.D0:
                case ConsoleKey.D1:
                case ConsoleKey.D2:
                case ConsoleKey.D3:
                case ConsoleKey.D4:
                case ConsoleKey.D5:
                case ConsoleKey.D6:
                case ConsoleKey.D7:
                case ConsoleKey.D8:
                case ConsoleKey.D9:
                    return ((char)key).ToString();
            }
            // Other keys use the ConsoleKey member name; for example 112 gives "F1".
            return consoleKey.ToString();
        }
        #endregion

        /// <summary>
        /// A case-insensitive substring test on the OLE class name: any name containing "http"
        /// passes, which also covers every name containing "xmlhttp". Null or empty names give
        /// false.
        /// </summary>
        internal static bool IsHttp(this string oleObjectType)
        {
            if (string.IsNullOrEmpty(oleObjectType))
                return false;

            var oleObjectClassLowerCase = oleObjectType.ToLower();

            return oleObjectClassLowerCase.Contains(XMLHTTP) || oleObjectClassLowerCase.Contains(HTTP);
        }

    
    }
}
