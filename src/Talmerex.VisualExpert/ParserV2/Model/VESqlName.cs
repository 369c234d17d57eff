/*
 * Represents a qualified SQL object name of up to four parts (server, database, schema and
 * object), whose depth depends on SqlObjectType. FullName renders and parses the name at the depth
 * that type gives, and ParentName and ParentID give the enclosing level joined by periods or by
 * pipes. SplitByDot splits input without breaking on periods inside quotes or brackets.
 * SqlObjectType should be set before FullName is assigned, because the setter reads it to map the
 * parts; a new instance starts as Table, the enum's first member.
 */
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    public class VESqlName
    {
        public enum ObjectType
        {
            Table,
            Schema,
            Database,
            Server,
            Unknown
        }
        const string period = ".";
        const string pipe = "|";


        public ObjectType SqlObjectType { get; set; }

        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string SchemaName { get; set; }
        public string ObjectName { get; set; }

        public string FullName
        {
            get { return GetFullName(); }
            set { SetFullName(value); }
        }

        /// <summary>
        /// Joins only the parts the type covers, so a Schema with srv, db and dbo gives
        /// "srv.db.dbo"; Unknown renders like Table, and null parts render as empty.
        /// </summary>
        private string GetFullName()
        {
            switch (SqlObjectType)
            {
                case ObjectType.Table:
                    return $"{ServerName}{period}{DatabaseName}{period}{SchemaName}{period}{ObjectName}";

                case ObjectType.Schema:
                    return $"{ServerName}{period}{DatabaseName}{period}{SchemaName}";

                case ObjectType.Database:
                    return $"{ServerName}{period}{DatabaseName}";

                case ObjectType.Server:
                    return ServerName;

                case ObjectType.Unknown:
                default:
                    return $"{ServerName}{period}{DatabaseName}{period}{SchemaName}{period}{ObjectName}";
            }
        }

        /// <summary>
        /// Parses with SplitByDot and hands the parts to the setter for the current type; for
        /// Unknown the value is discarded and no part changes.
        /// </summary>
        private void SetFullName(string value)
        {
            string[] names = SplitByDot(value).ToArray();

            switch (SqlObjectType)
            {
                case ObjectType.Table:
                    SetTableFullName(names);
                    break;

                case ObjectType.Schema:
                    SetSchemaFullName(names);

                    break;

                case ObjectType.Database:
                    SetDatabaseFullName(names);
                    break;

                case ObjectType.Server:
                    SetServerFullName(names);
                    break;

                case ObjectType.Unknown:
                default:
                    break;
            }

        }

        /// <summary>
        /// Only a single part is accepted, so "a.b" leaves ServerName unchanged.
        /// </summary>
        private void SetServerFullName(string[] names)
        {
            switch (names.Count())
            {
                case 1:
                    ServerName = names[0];
                    break;
            }

        }

        private void SetDatabaseFullName(string[] names)
        {
            switch (names.Count())
            {
                case 1:
                    DatabaseName = names[0];
                    break;
                case 2:
                    ServerName = names[0];
                    DatabaseName = names[1];

                    break;
            }
        }

        /// <summary>
        /// Right-aligned like the other setters: "db.dbo" fills Database and Schema and keeps the
        /// existing Server; four or more parts change nothing.
        /// </summary>
        private void SetSchemaFullName(string[] names)
        {
            switch (names.Count())
            {
                case 1:
                    SchemaName = names[0];
                    break;
                case 2:
                    DatabaseName = names[0];
                    SchemaName = names[1];

                    break;
                case 3:
                    ServerName = names[0];
                    DatabaseName = names[1];
                    SchemaName = names[2];
                    break;
            }

        }

        /// <summary>
        /// Parts are aligned from the right, so "dbo.Orders" sets Schema and Object and keeps any
        /// existing Server and Database; five or more parts change nothing.
        /// </summary>
        private void SetTableFullName(string[] names)
        {
            switch (names.Count())
            {
                case 1:
                    ObjectName = names[0];
                    break;
                case 2:
                    SchemaName = names[0];
                    ObjectName = names[1];
                    break;
                case 3:
                    DatabaseName = names[0];
                    SchemaName = names[1];
                    ObjectName = names[2];
                    break;
                case 4:
                    ServerName = names[0];
                    DatabaseName = names[1];
                    SchemaName = names[2];
                    ObjectName = names[3];
                    break;
            }

        }

        /// <summary>
        /// Drops the last part for the current type, so a Table with srv, db, dbo and Orders gives
        /// "srv.db.dbo"; Server and Unknown have no parent and give an empty string.
        /// </summary>
        private string GetParentName()
        {
            switch (SqlObjectType)
            {
                case ObjectType.Table:
                    return $"{ServerName}{period}{DatabaseName}{period}{SchemaName}";

                case ObjectType.Schema:
                    return $"{ServerName}{period}{DatabaseName}";

                case ObjectType.Database:
                    return $"{ServerName}";

                case ObjectType.Server:
                    return string.Empty;

                case ObjectType.Unknown:
                default:
                    break;
            }
            return string.Empty;
        }

        public string ParentName { get { return GetParentName(); } }


        /// <summary>
        /// Fills only null or empty qualifiers, so parts already parsed keep precedence; ObjectName
        /// is left alone.
        /// </summary>
        public void SetDefaultValuesForBlanks(string Server, string Database, string Schema)
        {
            if (string.IsNullOrEmpty(ServerName))
            {
                ServerName = Server;
            }
            if (string.IsNullOrEmpty(DatabaseName))
            {
                DatabaseName = Database;
            }
            if (string.IsNullOrEmpty(SchemaName))
            {
                SchemaName = Schema;
            }
        }

        /// <summary>
        /// The result is Table-typed, because the type is not set and defaults to the first enum
        /// member, and its ObjectName is null.
        /// </summary>
        public static VESqlName GetDefaultQualifidedName(string server, string database, string schema)
        {
            return new VESqlName()
            {
                ServerName = server,
                DatabaseName = database,
                SchemaName = schema,
            };
        }

        /// <summary>
        /// Covers the same levels as GetParentName but joins them with '|', so a Table with srv, db
        /// and dbo gives "srv|db|dbo".
        /// </summary>
        private string GetParentID()
        {
            switch (SqlObjectType)
            {
                case ObjectType.Table:
                    return $"{ServerName}{pipe}{DatabaseName}{pipe}{SchemaName}";

                case ObjectType.Schema:
                    return $"{ServerName}{pipe}{DatabaseName}";

                case ObjectType.Database:
                    return $"{ServerName}";

                case ObjectType.Server:
                    return string.Empty;

                case ObjectType.Unknown:
                default:
                    break;
            }
            return string.Empty;
        }

        public string ParentID { get { return GetParentID(); } }

        public static List<string> SplitByDot(string value)
        {
            // One flag covers double quotes and brackets: each '"', '[' or ']' flips it, so '['
            // turns it on and ']' turns it off, and a period splits only while the flag is off.
            bool doubleQuoteOpenned = false;
            int indexOfFirstLetterInWord = 0;
            List<string> splittedValueList = new List<string>();


            for (int i = 0; i < value.Length; i++)
            {
                char currentChar = value[i];
                switch (currentChar)
                {
                    case '"':
                    case '[':
                    case ']':
                        doubleQuoteOpenned = !doubleQuoteOpenned;
                        break;
                    case '.':
                        if (!doubleQuoteOpenned)
                        {
                            // The part runs from the last split point up to this period, and quote
                            // and bracket characters stay in it, so "[my.db].dbo.T" yields
                            // "[my.db]", "dbo" and "T".
                            string word = value.Substring(indexOfFirstLetterInWord, i - indexOfFirstLetterInWord);
                            indexOfFirstLetterInWord = i + 1;
                            splittedValueList.Add(word);
                            break;
                        }
                        else
                        {
                            break;

                        }
                }
            }
            // The text after the final split is always added, so an empty input yields one empty
            // part and a trailing period yields an empty last part.
            string lastWord = value.Substring(indexOfFirstLetterInWord);
            splittedValueList.Add(lastWord);
            return splittedValueList;
        }


    }
}
