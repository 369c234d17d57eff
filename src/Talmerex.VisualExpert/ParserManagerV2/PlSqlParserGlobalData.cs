/*
 * Holds the shared state of a PL/SQL analysis on top of the SQL Server parser data. That state is
 * the dictionaries of unresolved references, column references, dependants, ancestors and
 * associations, plus public synonyms and the system-type tables. A fresh analysis is built from
 * the setup or from plain names, which creates empty case-insensitive dictionaries and looks up
 * the system types. A resumed analysis is built from dictionaries collected earlier and passed in.
 * Most methods forward straight to the base class, so what they do is defined there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.GrammarHelpers;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class PlSqlParserGlobalData : SqlServerParserGlobalData
    {
        /// <summary>
        /// The name-based constructor creates this dictionary with case-insensitive keys. The
        /// restoring constructor uses whatever dictionary the caller passes.
        /// </summary>
        public Dictionary<string, List<VEPlSqlServerLink>> GlobalPlSqlUnResolvedReferences
        {
            get;
            set;
        }

        public Dictionary<string, List<VEPlSqlServerLink>> GlobalPlSqlUnResolvedDependantReferences
        {
            get;
            set;
        }

        public Dictionary<string, List<VEPlSqlServerColumnLink>> GlobalPlSqlUnResolvedColumnReferences
        {
            get;
            set;
        }
        public Dictionary<string, List<VEPlSqlServerLink>> GlobalPlSqlUnResolvedAncestors
        {
            get;
            set;
        }

        public Dictionary<string, VESqlServerItem> GlobalPublicSynonyms
        {
            get;
            set;
        }

        public Dictionary<string, VEPLSQLSystemType> SystemTypes
        {
            get;
            set;
        }

        public List<VEPlSqlServerAssociationLink> GlobalPlSqlUnResolvedAssociationReferences
        {
            get;
            set;
        }

        /// <summary>
        /// SetupSystemTypes fills this property and the five after it from fixed keys in
        /// SystemTypes. Each one is null when its key is absent.
        /// </summary>
        public VEPLSQLSystemType SYSSchema 
        {
            get;
            set;
        }
        public VEPLSQLSystemType PublicSchema
        {
            get;
            set;
        }
        public VEPLSQLSystemType BuitInSchemas
        {
            get;
            set;
        }
        public List<VEPLSQLSystemType> DefaultPackages
        {
            get;
            set;
        }
        public VEPLSQLSystemType PLSQLReservedWords
        {
            get;
            set;
        }
        public VEPLSQLSystemType SQLReservedWords
        {
            get;
            set;
        }

        /// <summary>
        /// The caller's dictionary is stored as is and must not be null. Reusing one variable for
        /// every lookup is sound because TryGetValue resets it to null on a miss, so a missing key
        /// never inherits the previous entry. Key matching follows the passed dictionary's
        /// comparer, which matters for the mixed-case "Public".
        /// </summary>
        private void SetupSystemTypes(Dictionary<string, VEPLSQLSystemType> systemTypes)
        {
            SystemTypes = systemTypes;

            VEPLSQLSystemType storage;
            SystemTypes.TryGetValue("SYS", out storage);
            SYSSchema = storage;

            SystemTypes.TryGetValue("Public", out storage);
            PublicSchema = storage;

            SystemTypes.TryGetValue("system_schema", out storage);
            BuitInSchemas = storage;

            SystemTypes.TryGetValue("DEF_PACKAGES", out storage);
            // DefaultPackages is assigned only when the entry exists, so otherwise it stays null.
            // When assigned, it is a new list holding the entry's children as they were at setup
            // time.
            if (storage != null) DefaultPackages = storage.Children.Values.ToList();

            SystemTypes.TryGetValue("plsql_reserved_words", out storage);
            PLSQLReservedWords = storage;
            
            SystemTypes.TryGetValue("sql_reserved_words", out storage);
            SQLReservedWords= storage;
        }

        public VEParserItemBase SourceItem
        {
            get;
            set;
        }
        public List<VEParserItemBase> SourceItemChildren
        {
            get;
            set;
        }

        public Dictionary<int, VEParserItemBase> AllSourceCodeFileItems { get; set; }

        private static string ConvertName(string name)
        {
            return (PlSqlItemsManager.GetQuickValidParserID(name));
        }

        /// <summary>
        /// The application name and parser id come from the Oracle root node unchanged, while the
        /// server, database and schema names pass through ConvertName first. setup.OracleInfo and
        /// its root node must be set.
        /// </summary>
        public PlSqlParserGlobalData(AnalyzeSetup setup, VELanguage language, Dictionary<string, VEPLSQLSystemType> systemTypes)
            :this(setup.OracleInfo.ServerRootNode.Name, setup.OracleInfo.ServerRootNode.ParserId, ConvertName(setup.OracleInfo.Server), ConvertName(setup.OracleInfo.Database), ConvertName(setup.OracleInfo.Scheme), language, systemTypes)
        {

        }

        public IParserData GetParserResultData()
        {
            return base.GetParserResultData();
        }

        public List<VELink> GetLiterals(string dataDirectory)
        {
            return base.GetLiterals(dataDirectory);
        }

        /// <summary>
        /// This body runs after the base constructor, so the item types set here replace any types
        /// the base assigned to the application, server, database and schema items.
        /// SetupSystemTypes runs last and is the only place the system-type properties are set.
        /// </summary>
        public PlSqlParserGlobalData(string applicationName, string applicationParserId, string serverName, string databaseName, string schemaName, VELanguage language, Dictionary<string, VEPLSQLSystemType> systemTypes):
            base(applicationName, applicationParserId, serverName, databaseName, schemaName, language)
        {
            GlobalApplication.Type = VEItemType.Application;
            GlobalServer.Type = VEItemType.Server;
            GlobalDatabase.Type = VEItemType.Database;
            GlobalSchema.Type = VEItemType.Schema;

            this.GlobalPlSqlUnResolvedReferences = new Dictionary<string, List<VEPlSqlServerLink>>(StringComparer.OrdinalIgnoreCase);
            this.GlobalPlSqlUnResolvedDependantReferences = new Dictionary<string, List<VEPlSqlServerLink>>(StringComparer.OrdinalIgnoreCase);
            this.GlobalPlSqlUnResolvedColumnReferences = new Dictionary<string, List<VEPlSqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase);
            this.GlobalPlSqlUnResolvedAncestors = new Dictionary<string, List<VEPlSqlServerLink>>(StringComparer.OrdinalIgnoreCase);
            this.GlobalPublicSynonyms = new Dictionary<string, VESqlServerItem>(StringComparer.OrdinalIgnoreCase);
            this.GlobalPlSqlUnResolvedAssociationReferences = new List<VEPlSqlServerAssociationLink>();
            SetupSystemTypes(systemTypes);
        }

        /// <summary>
        /// Restores a resumed analysis. The PL/SQL dictionaries and the list are kept by reference,
        /// so later changes made through this object also reach the caller's collections. The base
        /// gets new empty case-insensitive dictionaries for its own reference and column-reference
        /// slots, because the PL/SQL links live in the properties above. SetupSystemTypes is not
        /// called, so SystemTypes and the schema, package and reserved-word properties stay null.
        /// </summary>
        public PlSqlParserGlobalData(VESqlServerItem application, VESqlServerItem server, VESqlServerItem database, VESqlServerItem schema, Dictionary<string, VESqlServerItem> declarations, Dictionary<string, List<VEPlSqlServerLink>> unresolvedReferences, Dictionary<string, List<VESqlServerItem>> unresolvedDeclarations, Dictionary<string, List<VEPlSqlServerColumnLink>> unresolvedColumnReferences, Dictionary<string, List<VEPlSqlServerLink>> dependantReferences, Dictionary<string, List<VEPlSqlServerLink>> unresolvedAncestors, List<VEPlSqlServerAssociationLink> unresolvedAssociationReferences, Dictionary<string, VESqlServerItem> publicSynonyms, VELanguage language)
            : base(application, server, database, schema, declarations, new Dictionary<string, List<VESqlServerLink>>(StringComparer.OrdinalIgnoreCase), unresolvedDeclarations, new Dictionary<string, List<VESqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase), language)
        {
            this.GlobalPlSqlUnResolvedReferences = unresolvedReferences;
            this.GlobalPlSqlUnResolvedDependantReferences = dependantReferences;
            this.GlobalPlSqlUnResolvedColumnReferences = unresolvedColumnReferences;
            this.GlobalPlSqlUnResolvedAncestors = unresolvedAncestors;
            this.GlobalPlSqlUnResolvedAssociationReferences = unresolvedAssociationReferences;
            this.GlobalPublicSynonyms = publicSynonyms;
        }

        public void InitializeDataStructures()
        {
            base.InitializeDataStructures();
        }

        public void FillPreviousAnalysisData(List<object> results)
        {
            base.FillPreviousAnalysisData(results);
        }

        public void PopulateSelfData()
        {
            base.PopulateSelfData();
        }

        public void DisposeTemporaryDataStructures()
        {
            base.DisposeTemporaryDataStructures();
        }

        public void DisposeDataStructures()
        {
            base.DisposeDataStructures();
        }

        public void AddToVirtualItems(VESqlServerItem item)
        {
            base.AddToVirtualItems(item);
        }

        public void GenerateHierarchyId(VEParserItemBase rootNode, VEItemType type)
        {
            base.GenerateHierarchyId(rootNode, type);
        }

        internal List<VEParserItemBase> GetAllItems()
        {
            return base.GetAllItems();
        }
        /// <summary>
        /// Flattens the links of every declaration in GlobalDeclarations into one new list,
        /// skipping null declarations and declarations whose Links is null. The order follows the
        /// dictionary's enumeration, and an empty dictionary gives an empty list. The link objects
        /// themselves are shared, not copied.
        /// </summary>
        public List<VEParserLinkBase> GetAllItemsLinks()
        {
            List<VEParserLinkBase> links = new List<VEParserLinkBase>();
            foreach (var item in this.GlobalDeclarations.Values)
            {
                if (item == null)
                    continue;
                if (item.Links == null)
                    continue;

                links.AddRange(item.Links);
            }
            return links;
        }
    }
}
