/*
 * Holds the shared state of a SQL Server parse: a fixed application, server, database and schema
 * chain of default items, global declaration and unresolved-reference maps, and case-insensitive
 * lookup indexes of parsed items. The constructors build or adopt the default chain.
 * InitializeDataStructures creates the indexes, and PopulateSelfData fills them by walking the
 * item tree from the application down to columns, sending children that fail a level's type test
 * to Others. PopulateSelfDataPrevious instead groups every global declaration by type.
 * PopulateData merges another instance's indexes into this one, building them first if that
 * instance has none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
public class SqlServerParserGlobalData : IParserData
{
    /// <summary>
    /// Separator that GenerateID puts between a parent id and a child name.
    /// </summary>
    private const string pipe = "|";

    /// <summary>
    /// These indexes are null until InitializeDataStructures runs. Each key maps to a list because
    /// several items can produce the same key. PopulateData treats a null Servers as the sign that
    /// an instance's indexes were never built.
    /// </summary>
    public Dictionary<string, List<VESqlServerItem>> Servers { get; set; }
    public Dictionary<string, List<VESqlServerItem>> Databases { get; set; }
    public Dictionary<string, List<VESqlServerItem>> Schemas { get; set; }
    public Dictionary<string, List<VESqlServerItem>> Tables { get; set; }
    public Dictionary<string, List<VESqlServerItem>> Columns { get; set; }
    /// <summary>
    /// Unlike the other indexes, this one is keyed by the column's Name, so same-named columns of
    /// different tables share one list.
    /// </summary>
    public Dictionary<string, List<VESqlServerItem>> ColumnsOnly { get; set; }
    public Dictionary<string, List<VESqlServerItem>> Methods { get; set; }

    /// <summary>
    /// Holds one item per key; the first item stored under a key wins and later ones are ignored.
    /// </summary>
    public Dictionary<string, VESqlServerItem> VirtualItems { get; set; }
    public Dictionary<string, List<VESqlServerItem>> Others { get; set; }
    /// <summary>
    /// Four values in this order: the application parser id, then the server, database and schema
    /// names. They are passed to GetOriginalId and GetNonDefaultId when keys are built.
    /// </summary>
    public List<string> Defaults { get; set; }
    /// <summary>
    /// Caches the id that AddToVirtualItems(item) computes for each ParserId, so GetNonDefaultId
    /// runs once per id.
    /// </summary>
    public Dictionary<string, string> NonDefaultKeyMap { get; set; }
    public bool IsDelayedCleanUp { get; set; }

    public Dictionary<string, List<VEParameterLinkInfo>> ParameterLinks { get; set; }
    public VESqlServerItem GlobalApplication { get; set; }
    public VESqlServerItem GlobalServer { get; set; }
    public VESqlServerItem GlobalDatabase { get; set; }
    public VESqlServerItem GlobalSchema { get; set; }
    public Dictionary<string, List<VESqlServerColumnLink>> GlobalUnresolvedColumnReferences { get; set; }
    public Dictionary<string, List<VESqlServerLink>> GlobalUnresolvedReferences { get; set; }
    public Dictionary<string, List<VESqlServerItem>> GlobalUnresolvedDeclarations { get; set; }
    public Dictionary<string, VESqlServerItem> GlobalDeclarations { get; set; }

    public VELanguage Language { get; set; }

    public VEParserItemBase Application { get; set; }

    public List<VELink> Literals { get; set; }
    /// <summary>
    /// Replaces the three unresolved maps and Literals with new empty ones and returns this same
    /// instance, so their earlier contents are dropped; GlobalDeclarations and the indexes are
    /// kept.
    /// </summary>
    public IParserData GetParserResultData()
    {
        GlobalUnresolvedColumnReferences = new Dictionary<string, List<VESqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase);
        GlobalUnresolvedReferences = new Dictionary<string, List<VESqlServerLink>>(StringComparer.OrdinalIgnoreCase);
        GlobalUnresolvedDeclarations = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
        Literals = new List<VELink>();
        return this;
    }

    public List<VELink> GetLiterals(string dataDirectory)
    {
        return null;
    }

    /// <summary>
    /// Reads the root node's name and parser id plus the server, database and schema names from
    /// setup.SqlServerInfo; a null SqlServerInfo or ServerRootNode throws NullReferenceException
    /// here.
    /// </summary>
    public SqlServerParserGlobalData(AnalyzeSetup setup, VELanguage language) : this(
        setup.SqlServerInfo.ServerRootNode.Name, setup.SqlServerInfo.ServerRootNode.ParserId,
        setup.SqlServerInfo.Server,
        setup.SqlServerInfo.Database,
        setup.SqlServerInfo.Scheme, language) { }

    /// <summary>
    /// Builds the default chain with ids that nest by GenerateID. Example: application id "A",
    /// server "S", database "D" and schema "dbo" give ids "A|S", "A|S|D" and "A|S|D|dbo".
    /// </summary>
    public SqlServerParserGlobalData(string applicationName, string applicationParserId, string serverName, string databaseName, string schemaName, VELanguage language)
	{
        GlobalApplication = VESqlServerItem.BlankClone(applicationName, applicationParserId);
        GlobalServer = VESqlServerItem.BlankClone(serverName, GenerateID(GlobalApplication.ParserId, serverName));
        GlobalDatabase = VESqlServerItem.BlankClone(databaseName, GenerateID(GlobalServer.ParserId, databaseName));
        GlobalSchema = VESqlServerItem.BlankClone(schemaName, GenerateID(GlobalDatabase.ParserId, schemaName));
        GlobalDeclarations = new Dictionary<string, VESqlServerItem>(StringComparer.OrdinalIgnoreCase);
        GlobalUnresolvedReferences = new Dictionary<string, List<VESqlServerLink>>(StringComparer.OrdinalIgnoreCase);
        GlobalUnresolvedDeclarations = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
        GlobalUnresolvedColumnReferences = new Dictionary<string, List<VESqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase);

	    // Types are set here because PopulateSelfDataPrevious files each declaration by its Type.
	    GlobalApplication.Type = VEItemType.Application;
        GlobalServer.Type = VEItemType.TS_Server;
        GlobalDatabase.Type = VEItemType.TS_Database;
        GlobalSchema.Type = VEItemType.TS_Schema;
        GlobalApplication.Children.Add(GlobalServer.ParserId, GlobalServer);
        GlobalServer.Children.Add(GlobalDatabase.ParserId, GlobalDatabase);
        GlobalDatabase.Children.Add(GlobalSchema.ParserId, GlobalSchema);
        
	    // Registering the four defaults as declarations lets PopulateSelfDataPrevious index them
	    // and GetAllItemsLinks read their links.
	    GlobalDeclarations.Add(GlobalApplication.ParserId, GlobalApplication);
        GlobalDeclarations.Add(GlobalServer.ParserId, GlobalServer);
        GlobalDeclarations.Add(GlobalDatabase.ParserId, GlobalDatabase);
        GlobalDeclarations.Add(GlobalSchema.ParserId, GlobalSchema);

        GlobalSchema.Description = "Schema defined in database \"" + GlobalDatabase.Name + "\"";
        Application = GlobalApplication;
        Language = language;

        // Only the application entry is a parser id; the other three are plain names, not the
        // generated ids.
        Defaults = new List<string>() { applicationParserId, serverName, databaseName, schemaName };
        VirtualItems = new Dictionary<string, VESqlServerItem>(StringComparer.OrdinalIgnoreCase);
        NonDefaultKeyMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
	}

    /// <summary>
    /// Adopts the given items and maps by reference, so later changes through this instance are
    /// visible to whoever passed them in. The indexes stay null, and VirtualItems and
    /// NonDefaultKeyMap start empty.
    /// </summary>
    public SqlServerParserGlobalData(VESqlServerItem application, VESqlServerItem server, VESqlServerItem database, VESqlServerItem schema,
        Dictionary<string, VESqlServerItem> declarations, Dictionary<string, List<VESqlServerLink>> unresolvedReferences,
        Dictionary<string, List<VESqlServerItem>> unresolvedDeclarations, Dictionary<string, List<VESqlServerColumnLink>> unresolvedColumnReferences, VELanguage language)
    {
        GlobalApplication = application;
        GlobalServer = server;
        GlobalDatabase = database;
        GlobalSchema = schema;
        GlobalDeclarations = declarations;
        GlobalUnresolvedReferences = unresolvedReferences;
        GlobalUnresolvedDeclarations = unresolvedDeclarations;
        GlobalUnresolvedColumnReferences = unresolvedColumnReferences;
        Application = GlobalApplication;
        Language = language;
        // Built from the adopted items so keys match those produced by the name-based constructor
        // for the same chain.
        Defaults = new List<string>() { GlobalApplication.ParserId, GlobalServer.Name, GlobalDatabase.Name, GlobalSchema.Name };
        VirtualItems = new Dictionary<string, VESqlServerItem>(StringComparer.OrdinalIgnoreCase);
        NonDefaultKeyMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

   }

    /// <summary>
    /// Discards any existing index contents and also resets VirtualItems and NonDefaultKeyMap;
    /// Defaults is untouched. Any AddTo* call before this throws NullReferenceException on a null
    /// index.
    /// </summary>
    public void InitializeDataStructures()
    {
        Servers = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
        Databases = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
        Schemas = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
        Tables = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
        Columns = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
        ColumnsOnly = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
        Methods = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);

        VirtualItems = new Dictionary<string, VESqlServerItem>(StringComparer.OrdinalIgnoreCase);
        NonDefaultKeyMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        Others = new Dictionary<string, List<VESqlServerItem>>(StringComparer.OrdinalIgnoreCase);
    }

    public void FillPreviousAnalysisData(List<object> results)
    {
        // Each result is cast with "as", so a result of another type arrives as null and
        // PopulateData throws on data.Servers.
        results.ForEach(r => PopulateData(r as SqlServerParserGlobalData));
    }

    /// <summary>
    /// Indexes from the flat GlobalDeclarations map rather than the tree, and needs
    /// InitializeDataStructures first. The application is skipped, functions go to Methods, columns
    /// go to both column indexes, and any type not listed goes to VirtualItems rather than Others.
    /// </summary>
    public void PopulateSelfDataPrevious()
    {
        // Grouping by Type lets each switch branch add a whole batch with one call.
        var groups = from q in GlobalDeclarations.Values group q by q.Type into g select g;
        foreach (var g in groups)
        {
            switch (g.Key)
            {
                case VEItemType.Application:
                    break;
                case VEItemType.TS_Server:
                case VEItemType.BusinessObjectsDataServer:
                case VEItemType.ANSISQL92Server:
                    AddToServers(g.ToList());
                    break;
                case VEItemType.TS_Database:
                case VEItemType.BusinessObjectsDataDatabase:
                case VEItemType.ANSISQL92Database:
                    AddToDatabases(g.ToList());
                    break;
                case VEItemType.TS_Schema:
                case VEItemType.BusinessObjectsDataSchema:
                case VEItemType.ANSISQL92Schema:
                    AddToSchemas(g.ToList());
                    break;
                case VEItemType.TS_Table:
                case VEItemType.TS_View:
                case VEItemType.SqlServerStoredFunction:
                case VEItemType.TS_Procedure:
                case VEItemType.SqlServerExtendedStoredProcedure:
                case VEItemType.BusinessObjectsDataTable:
                case VEItemType.ANSISQL92Table:
                case VEItemType.ANSISQL92View:
                case VEItemType.ANSISQL92StoredFunction:
                case VEItemType.ANSISQL92StoredProcedure:
                case VEItemType.ANSISQL92ExtendedStoredProcedure:
                    AddToTables(g.ToList());
                    break;
                case VEItemType.TS_Function:
                    AddToMethods(g.ToList());
                    break;
                case VEItemType.TS_Column:
                case VEItemType.BusinessObjectsDataColumn:
                case VEItemType.ANSISQL92Column:
                    AddToColumns(g.ToList());
                    AddToColumnsOnly(g.ToList());
                    break;
                default:
                    AddToVirtualItems(g.ToList());
                    break;
            }
        }
    }

    public void PopulateSelfData()
    {
        // Starts the top-down walk: servers, then databases, schemas, table-level items and
        // columns, each level passing only its matching children down. Only items reachable from
        // GlobalApplication.Children are indexed, and Methods stays empty on this path.
        PopulateServers();
    }

    /// <summary>
    /// Every child of every table-level item is filed as a column, with no type test at this level.
    /// </summary>
    private void PopulateColumnsOrEquivalents(List<VESqlServerItem> tables)
    {
        List<VESqlServerItem> list = new List<VESqlServerItem>();
        List<VESqlServerItem> others = new List<VESqlServerItem> ();
        foreach (VESqlServerItem child in tables)
        {
            foreach (VEParserItemBase item in child.Children.Values)
            {
                 list.Add(item as VESqlServerItem);
            }
        }
        AddToColumns(list);
        AddToColumnsOnly(list);
    }

    /// <summary>
    /// No type test at this level either: every child of a schema is filed as a table-level item
    /// and its children then become columns.
    /// </summary>
    private void PopulateTablesOrEquivalents(List<VESqlServerItem> schemas)
    {
        List<VESqlServerItem> list = new List<VESqlServerItem>();
        List<VESqlServerItem> others = new List<VESqlServerItem> ();
        
        
        foreach (VESqlServerItem child in schemas)
        {
            foreach (VEParserItemBase item in child.Children.Values)
            {
                list.Add(item as VESqlServerItem);
            }
        }

        AddToTables(list);
        PopulateColumnsOrEquivalents(list);
        AddToOthers(others); // global
    }

    /// <summary>
    /// Children of databases are split by IsSchema; only schemas are walked further, and the rest
    /// go to Others.
    /// </summary>
    private void PopulateSchemas(List<VESqlServerItem> databases)
    {
    
        List<VESqlServerItem> list = new List<VESqlServerItem>();

        List<VESqlServerItem> others = new List<VESqlServerItem> ();
        
        foreach (VESqlServerItem child in databases)
        {
            foreach (VEParserItemBase item in child.Children.Values)
            {
                if (IsSchema(item.Type))
                    list.Add(item as VESqlServerItem);
                else
                    others.Add(item as VESqlServerItem);
            }
        }
        AddToSchemas(list);
        // Recursion runs before this level's AddToOthers, so in Others deeper items are appended
        // to a shared key's list before this level's items.
        PopulateTablesOrEquivalents(list);
        AddToOthers(others); // global
    }

    /// <summary>
    /// Same split as PopulateSchemas one level up: database children descend, the rest go to
    /// Others.
    /// </summary>
    private void PopulateDatabases(List<VESqlServerItem> servers)
    {
        List<VESqlServerItem> list = new List<VESqlServerItem>();

        List<VESqlServerItem> others = new List<VESqlServerItem> ();

        foreach (VESqlServerItem child in servers)
        {
            foreach (VEParserItemBase item in child.Children.Values)
            {
                if (IsDatabase(item.Type))
                    list.Add(item as VESqlServerItem);
                else
                    others.Add(item as VESqlServerItem);
            }
        }

        AddToDatabases(list);
        PopulateSchemas(list);
        AddToOthers(others); // global
    }

    /// <summary>
    /// Entry of the walk; reads the application's direct children, so items not under
    /// GlobalApplication are never indexed.
    /// </summary>
    private void PopulateServers()
    {
        List<VESqlServerItem> list = new List<VESqlServerItem>();
        List<VESqlServerItem> others = new List<VESqlServerItem>();
        foreach (VEParserItemBase item in GlobalApplication.Children.Values)
        {
            if (IsDatabaseServer(item.Type))
                list.Add(item as VESqlServerItem);
            else
                others.Add(item as VESqlServerItem);
        }
        AddToServers(list);
        PopulateDatabases(list);
        AddToOthers(others); // global
    }

    /// <summary>
    /// The walk's tests defer to CommonDBTypeManager, so which types count as server, database or
    /// schema there is set in that class, not by the switch in PopulateSelfDataPrevious.
    /// </summary>
    private bool IsDatabaseServer(VEItemType type)
    {
        return CommonDBTypeManager 
            .IsServer(type);
    }

    private bool IsDatabase(VEItemType type)
    {
        return CommonDBTypeManager
            .IsDatabase(type);
    }

    private bool IsSchema(VEItemType type)
    {
        return CommonDBTypeManager
            .IsSchema(type);
    }

    private bool IsTable(VEItemType type)
    {
        return CommonDBTypeManager.IsSchemaObject(type);
    }

    private bool IsColumn(VEItemType type)
    {
        return CommonDBTypeManager.IsColumnObject(type);
    }

    /// <summary>
    /// Merges data's indexes into this instance's. When data has no indexes yet, they are built
    /// first; that also resets data's VirtualItems and NonDefaultKeyMap. This instance's indexes
    /// must already exist, or FillData throws on a null target.
    /// </summary>
    public void PopulateData(SqlServerParserGlobalData data)
    {
        if (data.Servers != null)
        {
            CloneData(data);
        }
        else
        {
            data.InitializeDataStructures();
            data.PopulateSelfData();
            CloneData(data);
        }
    }

    /// <summary>
    /// Merges the eight list indexes only; VirtualItems is not carried over.
    /// </summary>
    private void CloneData(SqlServerParserGlobalData data)
    {
        FillData(data.Servers, Servers);
        FillData(data.Databases, Databases);
        FillData(data.Schemas, Schemas);
        FillData(data.Tables, Tables);
        FillData(data.Columns, Columns);
        FillData(data.ColumnsOnly, ColumnsOnly);
        FillData(data.Methods, Methods);
        FillData(data.Others, Others);
    }

    /// <summary>
    /// For a key the target lacks, the target stores the source's own list object, so later
    /// additions under that key show in both instances; for an existing key, source items are
    /// appended. Example: target "x"→[a] with source "x"→[b], "y"→[c] gives "x"→[a,b], and "y"
    /// shares the source list. Keys are matched with the target's case-insensitive comparer.
    /// </summary>
    private static void FillData(Dictionary<string, List<VESqlServerItem>> items, Dictionary<string, List<VESqlServerItem>> target )
    {
        foreach (var item in items)
        {
            List<VESqlServerItem> l;
            if (!target.TryGetValue(item.Key, out l))
            {
                target.Add(item.Key, item.Value);
            }
            else l.AddRange(item.Value);
        }
    }
    /// <summary>
    /// A double-quoted id is stored a second time under the key computed from the id with its
    /// quotes removed, so a lookup in either form finds the item. Unlike the list indexes, neither
    /// key is overwritten once taken.
    /// </summary>
    protected void AddToVirtualItems(List<VESqlServerItem> list)
    {
        foreach (var item in list)
        {
            string originalId = item.GetOriginalId(item.ParserId, Defaults);
            VESqlServerItem value;
            if (!VirtualItems.TryGetValue(originalId, out value))
            {
                VirtualItems.Add(originalId, item);
            }

	        if (item.ParserId.Contains('"'))
	        {
                string nonDoubleQuotedOriginalId = item.GetOriginalId(item.ParserId.Replace("\"", ""), Defaults);
                if (!VirtualItems.TryGetValue(nonDoubleQuotedOriginalId, out value))
                {
                    VirtualItems.Add(nonDoubleQuotedOriginalId, item);
                }
            }
        }
    }

    /// <summary>
    /// Same pattern as the other list AddTo* methods: the key comes from GetOriginalId with
    /// Defaults, a missing key gets a new list, and AddNonDoubleQuotedKey adds an unquoted second
    /// key for quoted ids.
    /// </summary>
    protected void AddToColumns(List<VESqlServerItem> list)
    {
        foreach (var item in list)
        {
            string originalId = item.GetOriginalId(item.ParserId, Defaults);
            List<VESqlServerItem> value;
            if (!Columns.TryGetValue(originalId, out value))
            {
                value = new List<VESqlServerItem>();
                Columns.Add(originalId, value);
            }
            value.Add(item);
            AddNonDoubleQuotedKey(Columns, item, item.ParserId);
        }
    }

    /// <summary>
    /// The main key is Name, but the unquoted second key still comes from GetOriginalId of the
    /// ParserId, so a quoted column's two keys here have different forms.
    /// </summary>
    protected void AddToColumnsOnly(List<VESqlServerItem> list)
    {
        foreach (var item in list)
        {
            string originalId = item.Name;
            List<VESqlServerItem> value;
            if (!ColumnsOnly.TryGetValue(originalId, out value))
            {
                value = new List<VESqlServerItem>();
                ColumnsOnly.Add(originalId, value);
            }
            value.Add(item);
            AddNonDoubleQuotedKey(ColumnsOnly, item, item.ParserId);
        }
    }

    protected void AddToMethods(List<VESqlServerItem> list)
    {
        foreach (var item in list)
        {
            string originalId = item.GetOriginalId(item.ParserId, Defaults);
            List<VESqlServerItem> value;
            if (!Methods.TryGetValue(originalId, out value))
            {
                value = new List<VESqlServerItem>();
                Methods.Add(originalId, value);
            }
            value.Add(item);
            AddNonDoubleQuotedKey(Methods, item, item.ParserId);
        }
    }

    protected void AddToTables(List<VESqlServerItem> list)
    {
        foreach (var item in list)
        {
            string originalId = item.GetOriginalId(item.ParserId, Defaults);
            List<VESqlServerItem> value;
            if (!Tables.TryGetValue(originalId, out value))
            {
                value = new List<VESqlServerItem>();
                Tables.Add(originalId, value);
            }
            value.Add(item);
            AddNonDoubleQuotedKey(Tables, item, item.ParserId);
        }
    }

    /// <summary>
    /// Callers pass item.ParserId, so the quote test and the stripped id refer to the same string.
    /// The item is appended, not deduplicated, under the unquoted key.
    /// </summary>
    private void AddNonDoubleQuotedKey(Dictionary<string, List<VESqlServerItem>> items, VESqlServerItem item, string parserId)
    {
        if (parserId.Contains('"'))
        {
            string nonDoubleQuotedOriginalId = item.GetOriginalId(item.ParserId.Replace("\"", ""), Defaults);
            List<VESqlServerItem> value;
            if (!items.TryGetValue(nonDoubleQuotedOriginalId, out value))
            {
                value = new List<VESqlServerItem>();
                items.Add(nonDoubleQuotedOriginalId, value);
            }
            value.Add(item);
        }
    }

    protected void AddToSchemas(List<VESqlServerItem> list)
    {
        foreach (var item in list)
        {
            string originalId = item.GetOriginalId(item.ParserId, Defaults);
            List<VESqlServerItem> value;
            if (!Schemas.TryGetValue(originalId, out value))
            {
                value = new List<VESqlServerItem>();
                Schemas.Add(originalId, value);
            }
            value.Add(item);
            AddNonDoubleQuotedKey(Schemas, item, item.ParserId);
        }
    }

    protected void AddToDatabases(List<VESqlServerItem> list)
    {
        foreach (var item in list)
        {
            string originalId = item.GetOriginalId(item.ParserId, Defaults);
            List<VESqlServerItem> value;
            if (!Databases.TryGetValue(originalId, out value))
            {
                value = new List<VESqlServerItem>();
                Databases.Add(originalId, value);
            }
            value.Add(item);
            AddNonDoubleQuotedKey(Databases, item, item.ParserId);

        }
    }

    /// <summary>
    /// Called by both indexing paths, so the keys depend only on ParserId and Defaults, whichever
    /// path filed the item.
    /// </summary>
    protected void AddToServers(List<VESqlServerItem> list)
    {
        foreach (VESqlServerItem item in list)
        {
            string originalId = item.GetOriginalId(item.ParserId, Defaults);
            List<VESqlServerItem> value;
            if (!Servers.TryGetValue(originalId, out value))
            {
                value = new List<VESqlServerItem>();
                Servers.Add(originalId, value);
            }
            value.Add(item);
            AddNonDoubleQuotedKey(Servers, item, item.ParserId);

        }
    }

    protected void AddToOthers(List<VESqlServerItem> list)
    {
        foreach (var item in list)
        {
            string originalId = item.GetOriginalId(item.ParserId, Defaults);
            List<VESqlServerItem> value;
            if (!Others.TryGetValue(originalId, out value))
            {
                value = new List<VESqlServerItem>();
                Others.Add(originalId, value);
            }
            value.Add(item);
            AddNonDoubleQuotedKey(Others, item, item.ParserId);

        }
    }

    /// <summary>
    /// Example: "A|S" and "D" give "A|S|D". Neither part is escaped, so a value that itself
    /// contains "|" yields an id that reads as extra levels.
    /// </summary>
    public string GenerateID(string value1, string value2)
    {
        return value1 + pipe + value2;
    }

    /// <summary>
    /// Keeps the indexes and global maps. Afterwards AddToVirtualItems(item) throws on the null
    /// NonDefaultKeyMap; InitializeDataStructures recreates that map and VirtualItems but not
    /// Defaults.
    /// </summary>
    public void DisposeTemporaryDataStructures()
    {
        VirtualItems = null;
        Defaults = null;
        NonDefaultKeyMap = null;
    }

    /// <summary>
    /// Drops every index but keeps the default chain, declarations and unresolved maps. GetAllItems
    /// then returns an empty list, since AddToList skips null indexes.
    /// </summary>
    public void DisposeDataStructures()
    {
        Servers = null;
        Databases = null;
        Schemas = null;
        Tables = null;
        Columns = null;
        ColumnsOnly = null;
        Methods = null;
        Others = null;
        VirtualItems = null;
        Defaults = null;
        NonDefaultKeyMap = null;
    }

    /// <summary>
    /// Keys by GetNonDefaultId of the ParserId and Name, not by GetOriginalId as the list overload
    /// does, yet both overloads write into the same VirtualItems map. The first item stored under
    /// an id is kept.
    /// </summary>
    public void AddToVirtualItems(VESqlServerItem item)
    {
        string nonDefaultGlobalID;
        if (!NonDefaultKeyMap.TryGetValue(item.ParserId, out nonDefaultGlobalID))
        {
            nonDefaultGlobalID = VESqlServerItem.GetNonDefaultId(item.ParserId, item.Name, Defaults);
            NonDefaultKeyMap.Add(item.ParserId, nonDefaultGlobalID);
        }
        if (!VirtualItems.ContainsKey(nonDefaultGlobalID))
            VirtualItems.Add(nonDefaultGlobalID, item);
    }

    /// <summary>
    /// Numbers the application's children of the given type, not rootNode's, starting after
    /// rootNode's existing children. Example: rootNode has 3 children and the application has two
    /// of that type, so they get indexes 3 and 4 under rootNode.HierarchyId.
    /// </summary>
    public void GenerateHierarchyId(VEParserItemBase rootNode, VEItemType type)
    {
        int i = rootNode.Children.Count;
        foreach (VEParserItemBase child in GlobalApplication.Children.Values)
        {
            if (child.Type == type)
            {
                child.GenerateHierarchyId(rootNode.HierarchyId, i);
                i++;
            }
        }
    }

    /// <summary>
    /// Null indexes are skipped, so this works before InitializeDataStructures and after
    /// DisposeDataStructures.
    /// </summary>
    private void AddToList(Dictionary<string, List<VESqlServerItem>> source, ref List<VEParserItemBase> target)
    {
        if (source != null)
        {
            foreach (var list in source.Values)
            {
                target.AddRange(list);
            }
        }
    }

    /// <summary>
    /// ColumnsOnly and VirtualItems are left out. An item can still appear more than once, because
    /// quoted ids file one item under two keys of the same index.
    /// </summary>
    internal List<VEParserItemBase> GetAllItems()
    {
        List<VEParserItemBase> list = new List<VEParserItemBase>();
        AddToList(Servers, ref list);
        AddToList(Databases, ref list);
        AddToList(Schemas, ref list);
        AddToList(Tables, ref list);
        AddToList(Columns, ref list);
        AddToList(Methods, ref list);
        AddToList(Others, ref list);
        return list;
    }

    /// <summary>
    /// Reads GlobalDeclarations rather than the indexes, skipping null entries and entries with
    /// null Links; links are concatenated without removing duplicates.
    /// </summary>
    public List<VEParserLinkBase> GetAllItemsLinks()
    {
        var vEParserLinkBaseList = new List<VEParserLinkBase>();
        foreach (var gd in GlobalDeclarations.Values)
        {
            if(gd == null) continue;
            if(gd.Links == null) continue;
            vEParserLinkBaseList.AddRange( gd.Links);
        }
    return vEParserLinkBaseList;
    }

}
}
