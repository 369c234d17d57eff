/*
 * Turns dot-separated database references held by links into new links attached to matching
 * server, database, schema, table and column items. A name is split on '.', a table-typed link
 * gets a null trailing column part, and the part count (1 to 5) picks the level where resolution
 * starts. A level that finds its pipe-joined key in the global data dictionaries adds a link to
 * each matched item, then prefixes its key onto the next part and passes the remaining parts down.
 * When a 2-, 3- or 4-part name misses at its first level, it is retried once per key of the level
 * above, prefixed with that key. Two parallel method sets exist: one for cross-application data
 * working on plain strings, and one for a single analysis working on ColumnInfo parts, which also
 * shifts each link by the offset of its part within the name.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Exceptions;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2
{
    /// <summary>
    /// Keeps only the separator and the pipe constant as state, so one instance can process any
    /// number of link lists; results appear solely as links appended to matched items' Links lists.
    /// </summary>
    public class VEDataWindowDBColumnsManager
    {
        /// <summary>
        /// Separator between name parts; every split using it drops empty entries, so "dbo..T1"
        /// counts as two parts, not three.
        /// </summary>
        private char[] ColumnIdSeparator = new char[] { '.' };
        

        /// <summary>
        /// Resolves each link on its own against cross-application data through the string-array
        /// methods; new links go onto the matched items, not into the input list.
        /// </summary>
        public void ProcessLinks(List<VELink> DBColumnLinks, SqlServerCrossAppParserGlobalData analyzeServerData)
        {
            foreach (VELink link in DBColumnLinks)
            {
                ResolveLink(link, analyzeServerData);
            }
        }

        /// <summary>
        /// Same loop for a single analysis; this overload reaches the ColumnInfo methods, whose
        /// links also carry the offset of each name part.
        /// </summary>
        public void ProcessLinks(List<VELink> DBColumnLinks, SqlServerParserGlobalData sData)
        {
            foreach (VELink link in DBColumnLinks)
            {
                ResolveLink(link, sData);
            }
        }

        /// <summary>
        /// Joins segments into dictionary keys: server "S", database "D" and schema "dbo" give
        /// "S|D|dbo", and each lower level appends one more segment.
        /// </summary>
        private const String PIPE = "|";
        /// <summary>
        /// A partir d'une chaine contenant la notation colonne du SGBD path complet
        /// Serveur |BD | Schema | Table | Column
        /// som Schema | Table | Column, resolve les link vers les differents objets
        /// composant cette notation colonne du SGBD exemple Colonne de table
        /// </summary>
        private void ResolveLink(VELink link , SqlServerCrossAppParserGlobalData analyzeServerData)
        {
            List<string> ColumnInfoList = link.Name.Split(ColumnIdSeparator, StringSplitOptions.RemoveEmptyEntries).ToList();
            // A table link names no column, so a null last part makes its count match a name
            // ending in a column: "T1" becomes two parts and ResolveTables stops at the null
            // column after linking the table.
            if( link.TypeOfLink == VELinkType.PBDWDBTable) ColumnInfoList.Add(null);
            string [] columnIdParts = ColumnInfoList.ToArray() ;

            // The part count sets where resolution starts: 5 at servers, 4 at databases, 3 at
            // schemas, 2 at tables and 1 at columns alone; any other count adds no link.
            switch (columnIdParts.Length )
            {
                // A single part is looked up as a column key exactly as written, with no table
                // prefix added.
                case 1 :
                    // Check for the column
                    ResolveColumnsAll(columnIdParts[0] , link , analyzeServerData);
                    break;

                case 2:
                    // found is true only when the bare first part is itself a table key; otherwise
                    // the schema-prefixed keys are tried next.
                    bool found = ResolveTables(columnIdParts, link, analyzeServerData);

                    ProcessAllTables(found, columnIdParts, link, analyzeServerData);
                    break;

                case 3:
                    found = ResolveSchemas(columnIdParts, link, analyzeServerData);

                    ProcessAllSchemas(found, columnIdParts, link, analyzeServerData);
                    break;

                case 4:
                    found = ResolveDatabases(columnIdParts, link, analyzeServerData);

                    ProcessAllDatabases(found, columnIdParts, link, analyzeServerData);
                    break;

                // Five parts already form a full path, so no prefixed retry is made at this level.
                case 5:
                    ResolveServers(columnIdParts, link, analyzeServerData);
                    break;
                default:
                    break;
            }

 
        }

        /// <summary>
        /// On a miss, treats the first part as a database under some server: for servers "S1" and
        /// "S2" and parts [D, dbo, T1, C1] it tries "S1|D" and then "S2|D". Empty server keys are
        /// skipped, as they would yield a key starting with a pipe.
        /// </summary>
        private void ProcessAllDatabases(bool found, string[] columnIdParts, VELink link, SqlServerCrossAppParserGlobalData analyzeServerData)
        {
            if (found) return;

            // Can be a database name when no schema
            string path = columnIdParts[0];

            foreach (KeyValuePair<string, List<VESqlServerItem>> p in analyzeServerData.Servers)
            {
                if (string.IsNullOrEmpty(p.Key))
                    continue;

                // New database name
                string t = p.Key + PIPE + path;
                // Writes into the caller's array in place; path was read before the loop, so each
                // pass prefixes the original name rather than the previous pass's result.
                columnIdParts[0] = t;

                ResolveDatabases(columnIdParts, link, analyzeServerData);
            }
        }

        /// <summary>
        /// Same retry one level down: the first part is taken as a schema and prefixed with each
        /// non-empty database key, e.g. "S|D|dbo".
        /// </summary>
        private void ProcessAllSchemas(bool found, string[] columnIdParts, VELink link, SqlServerCrossAppParserGlobalData analyzeServerData)
        {
            if (found) return;

            // Can be a schema name when no star colonne
            string path = columnIdParts[0];

            foreach (KeyValuePair<string, List<VESqlServerItem>> p in analyzeServerData.Databases)
            {
                if (string.IsNullOrEmpty(p.Key))
                    continue;

                // New schema name
                string t = p.Key + PIPE + path;
                columnIdParts[0] = t;

                ResolveSchemas(columnIdParts, link, analyzeServerData);
            }
        }

        /// <summary>
        /// Same retry for tables: "T1" becomes "S|D|dbo|T1" for each non-empty schema key, and each
        /// ResolveTables call may add its own table and column links.
        /// </summary>
        private void ProcessAllTables(bool found, string[] columnIdParts, VELink link, SqlServerCrossAppParserGlobalData analyzeServerData)
        {
            if (found) return;

            // Can be a table name when no star colonne
            string path = columnIdParts[0];

            // Compute all schemas
            foreach (KeyValuePair<string, List<VESqlServerItem>> p in analyzeServerData.Schemas)
            {
                if (string.IsNullOrEmpty(p.Key))
                    continue;

                // New schema name
                string t = p.Key + PIPE + path;
                columnIdParts[0] = t;

                // Compute all tables
                ResolveTables(columnIdParts, link, analyzeServerData);
            }
        }


        private void ResolveServers(String[] columnIdParts, VELink link, SqlServerCrossAppParserGlobalData analyzeServerData)
        {
            // Link to server
            String path = columnIdParts[0];
            // Database resolution runs even when the server is unknown, with the database part
            // prefixed by the server part.
            if (analyzeServerData.Servers.TryGetValue(path, out List<VESqlServerItem> items))
            {
                GenerateLinks(link, items, VELinkType.PBDWDBServer);
            }

            // Drops the server part and folds it into the database part: [S, D, dbo, T1, C1]
            // becomes [S|D, dbo, T1, C1].
            String[] databaseNameParts = columnIdParts.Skip(1).ToArray();
            databaseNameParts[0] = path + PIPE + databaseNameParts[0];
            ResolveDatabases(databaseNameParts, link, analyzeServerData);
        }

        /// <summary>
        /// Returns true when the first part is a database key; it then links the database and
        /// continues with "&lt;database key&gt;|&lt;schema&gt;", going down as far as keys keep
        /// matching.
        /// </summary>
        private bool ResolveDatabases(String[] columnIdParts, VELink link, SqlServerCrossAppParserGlobalData analyzeServerData)
        {
            // Link to database
            String path = columnIdParts[0];
            if (analyzeServerData.Databases.TryGetValue(path, out List<VESqlServerItem> items))
            {
                GenerateLinks(link, items, VELinkType.PBDWDBDatabase);

                // Skip(1).ToArray() builds a new array, so prefixing its first element leaves the
                // caller's parts unchanged.
                String[] databaseNameParts = columnIdParts.Skip(1).ToArray();

                String localPath = databaseNameParts[0];
                String fullPath = path + PIPE + localPath;

                databaseNameParts[0] = fullPath;
                ResolveSchemas(databaseNameParts, link, analyzeServerData);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true on a schema hit and continues with "&lt;schema key&gt;|&lt;table&gt;"; a
        /// false result lets the caller try database-prefixed keys.
        /// </summary>
        private bool ResolveSchemas(String[] columnIdParts, VELink link, SqlServerCrossAppParserGlobalData analyzeServerData)
        {
            // Link to schema
            String path = columnIdParts[0];
            if (analyzeServerData.Schemas.TryGetValue(path, out List<VESqlServerItem> items))
            {
                GenerateLinks(link, items, VELinkType.PBDWDBSchema);

                String[] databaseNameParts = columnIdParts.Skip(1).ToArray();

                String localPath = databaseNameParts[0];
                String fullPath = path + PIPE + localPath;
                databaseNameParts[0] = fullPath;

                ResolveTables(databaseNameParts, link, analyzeServerData);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Links the table and, unless the column part is null, looks up "&lt;table
        /// key&gt;|&lt;column&gt;"; it returns true on the table hit whether or not the column is
        /// found.
        /// </summary>
        private bool ResolveTables(String[] columnIdParts, VELink link, SqlServerCrossAppParserGlobalData analyzeServerData)
        {
            String path = columnIdParts[0];
            if (analyzeServerData.Tables.TryGetValue(path, out List<VESqlServerItem> items))
            {
                GenerateLinks(link, items, VELinkType.PBDWDBTable);

                String columnName = columnIdParts[1];
                if (columnName == null)
                    return true;

                String fullPath = columnIdParts[0] + PIPE + columnName;
                ResolveColumns(fullPath, link, analyzeServerData);

                return true;

            }

            return false;
        }


        /// <summary>
        /// Receives the full column key built by ResolveTables, so only columns of the matched
        /// table are linked.
        /// </summary>
        private void ResolveColumns(String columnName, VELink link, SqlServerCrossAppParserGlobalData analyzeServerData)
        {
            if (analyzeServerData.Columns.TryGetValue(columnName, out List<VESqlServerItem> items))
            {
                GenerateLinks(link, items, VELinkType.PBDWDBColumn);
            }
        }

        /// <summary>
        /// Looks up a single-part name as given, so only items stored under that exact key are
        /// linked.
        /// </summary>
        private void ResolveColumnsAll(String columnName, VELink link, SqlServerCrossAppParserGlobalData analyzeServerData)
        {
            if (analyzeServerData.Columns.TryGetValue(columnName, out List<VESqlServerItem> items))
            {
                GenerateLinks(link, items, VELinkType.PBDWDBColumn);
            }
        }

        /// <summary>
        /// For a TABLE_COL_NONAME link only column matches create links; higher-level matches add
        /// nothing, yet callers still resolve below them. Each matched item gets a new link named
        /// after it, typed linkType and pointing at it; EndIndex is StartIndex plus the name
        /// length, e.g. 10 and "C1" give 12, with no part offset.
        /// </summary>
        private void GenerateLinks(VELink link, List<VESqlServerItem> items, VELinkType linkType)
        {
            if (link.TypeOfLink == VELinkType.TABLE_COL_NONAME)
            {
                if (linkType != VELinkType.PBDWDBColumn) return;
            }

            foreach (VESqlServerItem item in items)
            {
                VESqlServerLink itemLink = VESqlServerLink.Clone(link);

                itemLink.Name = item.Name;
                itemLink.EndIndex = itemLink.StartIndex + itemLink.Name.Length;
                itemLink.TypeOfLink = linkType;
                itemLink.Destination = item;

                item.Links.Add(itemLink);
            }
        }

        /// <summary>
        /// Like the other overload, but the end is inclusive (10 and "C1" give 11) and both ends
        /// are then shifted by index, the part's offset in the name: with offset 7 the link spans
        /// 17 to 18. For TABLE_COL_NONAME only column matches link, using offset 1.
        /// </summary>
        private void GenerateLinks(VELink link, int index, List<VESqlServerItem> items, VELinkType linkType)
        {
            if (link.TypeOfLink == VELinkType.TABLE_COL_NONAME)
            {
                if (linkType == VELinkType.PBDWDBColumn) 
                    index = 1;
                else 
                    return;
            }
 
            foreach (VESqlServerItem item in items)
            {
                VESqlServerLink itemLink = VESqlServerLink.Clone(link);

                itemLink.Name = item.Name;
                itemLink.EndIndex = itemLink.StartIndex + itemLink.Name.Length-1;
                itemLink.TypeOfLink = linkType;
                itemLink.Destination = item;

                item.Links.Add(itemLink);

                UpdateLinkPosition(itemLink, index);
            }
        }


        /// <summary>
        /// Same dispatch as the cross-app overload, on parts from ColumnInfo.Parse so each keeps
        /// its offset; the added null column part has offset 0 and never produces a link, since
        /// ResolveTables stops on a null name.
        /// </summary>
        private void ResolveLink(VELink link, SqlServerParserGlobalData data)
        {
            List<ColumnInfo> ColumnInfoList = ColumnInfo.Parse(link.Name, ColumnIdSeparator );

            if (link.TypeOfLink == VELinkType.PBDWDBTable) 
                ColumnInfoList.Add(new ColumnInfo(0, null));

            var columnIdMap = ColumnInfoList;

            switch (columnIdMap.Count)
            {
                case 1:

                    // Check for the column
                    ResolveColumnsAll(columnIdMap[0], link, data);
                    break;

                case 2:
                    bool found = ResolveTables(columnIdMap, link, data);

                    ProcessAllTables(found, columnIdMap, link, data);
                    break;

                case 3:
                    found = ResolveSchemas(columnIdMap, link, data);

                    ProcessAllSchemas(found, columnIdMap, link, data);
                    break;

                case 4:
                    found = ResolveDatabases(columnIdMap, link, data);

                    ProcessAllDatabases(found, columnIdMap, link, data);
                    break;

                case 5:
                    ResolveServers(columnIdMap, link, data);
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Clones the first part so its original text survives the in-place rewrites of
        /// columnIdParts[0].Text made for each server key; StartIndex is untouched, so links still
        /// point at the part's position in the name.
        /// </summary>
        private void ProcessAllDatabases(bool found, List<ColumnInfo> columnIdParts, VELink link, SqlServerParserGlobalData analyzeServerData)
        {
            if (found) return;

            // Can be a database name when no schema
            ColumnInfo column = columnIdParts[0].Clone();

            foreach (KeyValuePair<string, List<VESqlServerItem>> p in analyzeServerData.Servers)
            {
                if (string.IsNullOrEmpty(p.Key))
                    continue;

                // New database name
                string t = p.Key + PIPE + column.Text;
                columnIdParts[0].Text = t;

                ResolveDatabases(columnIdParts, link, analyzeServerData);
            }
        }

        /// <summary>
        /// Same as ProcessAllDatabases, prefixing the first part's original text with each
        /// non-empty database key.
        /// </summary>
        private void ProcessAllSchemas(bool found, List<ColumnInfo> columnIdParts, VELink link, SqlServerParserGlobalData analyzeServerData)
        {
            if (found) return;

            // Can be a schema name when no star colonne
            ColumnInfo column = columnIdParts[0].Clone();

            foreach (KeyValuePair<string, List<VESqlServerItem>> p in analyzeServerData.Databases)
            {
                if (string.IsNullOrEmpty(p.Key))
                    continue;

                // New schema name
                string t = p.Key + PIPE + column.Text;
                columnIdParts[0].Text = t;

                ResolveSchemas(columnIdParts, link, analyzeServerData);
            }
        }

        /// <summary>
        /// Prefixes the table part with each non-empty schema key in turn, keeping the table part's
        /// offset for every table link produced.
        /// </summary>
        private void ProcessAllTables(bool found, List<ColumnInfo> columnIdParts, VELink link, SqlServerParserGlobalData analyzeServerData)
        {
            if (found) return;

            // Can be a table name when no star colonne
            ColumnInfo column = columnIdParts[0].Clone();

            // Compute all schemas
            foreach (var schema in analyzeServerData.Schemas)
            {
                if (string.IsNullOrEmpty(schema.Key))
                    continue;

                // New schema name
                string t = schema.Key + PIPE + column.Text;
                // The first part is rewritten per schema; ResolveTables prefixes a copy of the
                // second part, so it keeps the bare column name for later schemas.
                columnIdParts[0].Text = t;

                // Compute all tables
                ResolveTables(columnIdParts, link, analyzeServerData);
            }
        }

        /// <summary>
        /// In this variant database resolution runs only when the server key is found.
        /// </summary>
        private void ResolveServers(List<ColumnInfo> columnIdParts, VELink link, SqlServerParserGlobalData analyzeServerData)
        {
            // Link to server
            ColumnInfo column = columnIdParts[0] ;
            if (analyzeServerData.Servers.TryGetValue(column.Text, out List<VESqlServerItem> items))
            {
                GenerateLinks(link, column.StartIndex, items, VELinkType.PBDWDBServer);

                var databaseNameParts = columnIdParts.Skip(1).ToList();

                string localPath = databaseNameParts[0].Text;
                string fullPath = column.Text + PIPE + localPath;

                // A new ColumnInfo replaces the part in the copied list, so the caller's objects
                // keep their text while the database part's StartIndex carries over.
                databaseNameParts[0] = new ColumnInfo(databaseNameParts[0].StartIndex, fullPath);
                ResolveDatabases(databaseNameParts, link , analyzeServerData);
            }

            
        }

        private bool ResolveDatabases(List<ColumnInfo> columnIdParts, VELink link, SqlServerParserGlobalData analyzeServerData)
        {
            // Link to database
            ColumnInfo column = columnIdParts[0];
            // The key is the database part as given, or "<server>|<database>" when reached from
            // ResolveServers or ProcessAllDatabases.
            if (analyzeServerData.Databases.TryGetValue(column.Text, out List<VESqlServerItem> items))
            {
                GenerateLinks(link, column.StartIndex, items, VELinkType.PBDWDBDatabase);

                var databaseNameParts = columnIdParts.Skip(1).ToList();

                string localPath    = databaseNameParts[0].Text;
                string fullPath     = column.Text + PIPE + localPath;
                databaseNameParts[0] = new ColumnInfo(databaseNameParts[0].StartIndex, fullPath);

                ResolveSchemas(databaseNameParts, link, analyzeServerData);

                return true;
            }

            return false;
        }

        private bool ResolveSchemas(List<ColumnInfo> columnIdParts, VELink link, SqlServerParserGlobalData analyzeServerData)
        {
            // Link to schema
            ColumnInfo column = columnIdParts[0];
            // On a hit the schema link uses the schema part's offset, and the table part becomes
            // "<schema key>|<table>".
            if (analyzeServerData.Schemas.TryGetValue(column.Text, out List<VESqlServerItem> items))
            {
                GenerateLinks(link, column.StartIndex, items, VELinkType.PBDWDBSchema);

                var databaseNameParts = columnIdParts.Skip(1).ToList();

                string localPath = databaseNameParts[0].Text;
                string fullPath = column.Text + PIPE + localPath;
                databaseNameParts[0] = new ColumnInfo(databaseNameParts[0].StartIndex, fullPath);

                ResolveTables(databaseNameParts, link, analyzeServerData);
                return true;
            }

            return false;
        }

        private bool ResolveTables(List<ColumnInfo> columnIdParts, VELink link, SqlServerParserGlobalData analyzeServerData)
        {
            string path = columnIdParts[0].Text;
            int    startIndex = columnIdParts[0].StartIndex;
            if (analyzeServerData.Tables.TryGetValue(path, out List<VESqlServerItem> items))
            {
                GenerateLinks(link, startIndex, items, VELinkType.PBDWDBTable);
                // Cloned so the stored part is not rewritten when this lookup runs again, as in
                // the schema loop of ProcessAllTables.
                ColumnInfo column = columnIdParts[1].Clone();
                string columnName = column.Text;
                if (columnName == null)
                    return true;

                // The column key is the table key plus the column name, e.g. "SRV|DB|dbo|T1" and
                // "C1" give "SRV|DB|dbo|T1|C1"; this is set on a copy of the stored part.
                column.Text = path + PIPE + columnName;
          
                ResolveColumns(column, link, analyzeServerData);

                return true;

            }

            return false;
        }


        /// <summary>
        /// The column link takes the column part's offset, which survives the text rewrite made in
        /// ResolveTables.
        /// </summary>
        private void ResolveColumns(ColumnInfo columnInfo , VELink link, SqlServerParserGlobalData analyzeServerData)
        {
            string columnName = columnInfo.Text;
            if (analyzeServerData.Columns.TryGetValue(columnName, out List<VESqlServerItem> items))
            {
                GenerateLinks(link, columnInfo.StartIndex, items, VELinkType.PBDWDBColumn);
            }
        }

        /// <summary>
        /// Used for one-part names, whose offset comes from Parse and is normally 0.
        /// </summary>
        private void ResolveColumnsAll(ColumnInfo columnInfo, VELink link, SqlServerParserGlobalData analyzeServerData)
        {
            string columnName = columnInfo.Text;
            if (analyzeServerData.Columns.TryGetValue(columnName, out List<VESqlServerItem> items))
            {
                GenerateLinks(link, columnInfo.StartIndex, items, VELinkType.PBDWDBColumn);
            }
        }

        /// <summary>
        /// Adds the same offset to both ends, so the link's length does not change.
        /// </summary>
        private void UpdateLinkPosition(VESqlServerLink link, int position)
        {
            link.StartIndex += position;
            link.EndIndex += position;
        }
    }

    /// <summary>
    /// One name part and its character offset in the original link name; Text is rewritten into
    /// pipe-joined keys during resolution while StartIndex keeps the offset.
    /// </summary>
    public class ColumnInfo
    {
        public int StartIndex { get; set; }

        public string Text { get; set; }

        public ColumnInfo(int index, string text)
        {
            StartIndex = index;
            Text = text;
        }

        /// <summary>
        /// Both fields are a string and an int, so the copy shares nothing that can be changed
        /// through the original.
        /// </summary>
        public ColumnInfo Clone()
        {
            return new ColumnInfo(StartIndex, Text);
        }

        /// <summary>
        /// Splits on the separator, trims each part and records the position where the trimmed text
        /// occurs in the original string.
        /// </summary>
        public static List<ColumnInfo> Parse(string query, char[] columnSeparator)
        {
            List<string> tableAndColumn = query.Split(columnSeparator,StringSplitOptions.RemoveEmptyEntries).ToList();
            List<ColumnInfo> packages = new List<ColumnInfo>();
            var iPosition = 0;
            for (int i = 0; i < tableAndColumn.Count; i++)
            {
                // Trimming keeps surrounding whitespace out of both Text and the offset: in "dbo.
                // T1" the second part gets offset 5.
                string name = tableAndColumn[i].Trim();

                // Searches from the end of the previous part so repeated names (e.g. "a.a") get
                // increasing offsets; a miss yields -1, which is stored as 0. Example: "dbo.T1.C1"
                // gives offsets 0, 4 and 7.
                iPosition = query.IndexOf(name, iPosition);

                var columnInfo = new ColumnInfo(
                                    iPosition == -1 ? 0 : iPosition,
                                    name
                                  );

                packages.Add(columnInfo);
                // After a miss the search restarts from 0, so the next part may match an earlier
                // occurrence of its text.
                iPosition = iPosition == -1 ? 0 : iPosition + name.Length;
            }


            return packages;
        }

    }
}
