/*
 * Holds T-SQL global parse state on top of SqlServerParserGlobalData. Four string-keyed
 * dictionaries hold lists of unresolved references, dependant references, column references and
 * ancestors, alongside a map of system types. The setup-based constructor reads names and system
 * types from SqlServerInfo and chains to the explicit constructor, which sets item types on the
 * base's global nodes and creates empty dictionaries. The last constructor adopts dictionaries
 * built by its caller. The public new methods forward to the base class.
 */
using System;
using System.Collections.Generic;

using Antlr.Runtime.Tree;


using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2.CSharp;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
	/// <summary>
	///     GlobalData for ParserManagerV2 (new feature V2)
	/// </summary>
	public class TSqlParserGlobalData : SqlServerParserGlobalData
	{
		private AnalyzeSetup setupInfo;
		private VELanguage vELanguage;

		public Dictionary<string, List<VETSqlServerLink>> GlobalTSqlUnResolvedReferences
		{
			get;
			set;
		}

		public Dictionary<string, List<VETSqlServerLink>> GlobalTSqlUnResolvedDependantReferences
		{
			get;
			set;
		}

		public Dictionary<string, List<VETSqlServerColumnLink>> GlobalTSqlUnResolvedColumnReferences
		{
			get;
			set;
		}

		public Dictionary<string, List<VETSqlServerLink>> GlobalTSqlUnResolvedAncestors
		{
			get;
			set;
		}

		public Dictionary<string, VETSQLSystemType> SystemTypes
		{
			get;
			set;
		}

		public new IParserData GetParserResultData()
		{
			return base.GetParserResultData();
		}

		public new List<VELink> GetLiterals(string dataDirectory)
		{
			return base.GetLiterals(dataDirectory);
		}

		private void SetupSystemTypes(Dictionary<string, VETSQLSystemType> systemTypes)
		{
			SystemTypes = systemTypes;
		}


		/// <summary>
		/// The as cast gives null when SystemTypes is not a Dictionary&lt;string,
		/// VETSQLSystemType&gt;, so SystemTypes is then null rather than throwing. A null
		/// SqlServerInfo or ServerRootNode throws before either constructor body runs.
		/// </summary>
		public TSqlParserGlobalData(AnalyzeSetup setup, VELanguage language) : this(
			setup.SqlServerInfo.ServerRootNode.Name,
			setup.SqlServerInfo.ServerRootNode.ParserId,
			setup.SqlServerInfo.Server,
			setup.SqlServerInfo.Database,
			setup.SqlServerInfo.Scheme, 
			language, 
			setup.SqlServerInfo.SystemTypes as Dictionary<string, VETSQLSystemType>)
		{ }

		public TSqlParserGlobalData(string applicationName, string applicationParserId, string serverName, string databaseName, string schemaName,
			VELanguage language, Dictionary<string, VETSQLSystemType> systemTypes)
			: base(applicationName, applicationParserId, serverName, databaseName, schemaName, language)
		{
			// These lines run after the base constructor and depend on it having created the four
			// global nodes. The application node is typed PBApplicationObject.
			GlobalApplication.Type = VEItemType.PBApplicationObject;
			GlobalServer.Type = VEItemType.TS_Server;
			GlobalDatabase.Type = VEItemType.TS_Database;
			GlobalSchema.Type = VEItemType.TS_Schema;
			// OrdinalIgnoreCase makes keys that differ only in case, such as "dbo.Orders" and
			// "DBO.ORDERS", share one list.
			GlobalTSqlUnResolvedReferences = new Dictionary<string, List<VETSqlServerLink>>(StringComparer.OrdinalIgnoreCase);
			GlobalTSqlUnResolvedDependantReferences = new Dictionary<string, List<VETSqlServerLink>>(StringComparer.OrdinalIgnoreCase);
			GlobalTSqlUnResolvedColumnReferences = new Dictionary<string, List<VETSqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase);
			GlobalTSqlUnResolvedAncestors = new Dictionary<string, List<VETSqlServerLink>>(StringComparer.OrdinalIgnoreCase);

			SetupSystemTypes(systemTypes);
		}

		/// <summary>
		/// Partial Constructoir for Parser V3
		/// </summary>
		public TSqlParserGlobalData(VESqlServerItem application, VESqlServerItem server, VESqlServerItem database, VESqlServerItem schema, Dictionary<string, VESqlServerItem> declarations,
			Dictionary<string, List<VETSqlServerLink>> unresolvedReferences, Dictionary<string, List<VESqlServerItem>> unresolvedDeclarations, 
			Dictionary<string, List<VETSqlServerColumnLink>> unresolvedColumnReferences,
			Dictionary<string, List<VETSqlServerLink>> dependantReferences,
			Dictionary<string, List<VETSqlServerLink>> unresolvedAncestors,
			VELanguage language, Dictionary<string, VETSQLSystemType> systemTypes)
			: base(application, server, database, schema, declarations, new Dictionary<string, List<VESqlServerLink>>(StringComparer.OrdinalIgnoreCase), unresolvedDeclarations,
				new Dictionary<string, List<VESqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase), language)
		{
			// The caller's dictionaries are stored as given, so their comparers and any later
			// changes to them carry over. The base instead receives new empty case-insensitive
			// link and column-link dictionaries.
			GlobalTSqlUnResolvedReferences = unresolvedReferences;
			GlobalTSqlUnResolvedDependantReferences = dependantReferences;
			GlobalTSqlUnResolvedColumnReferences = unresolvedColumnReferences;
			GlobalTSqlUnResolvedAncestors = unresolvedAncestors;
			SetupSystemTypes(systemTypes);
		}

		/// <summary>
		/// Because of new, a caller holding a SqlServerParserGlobalData reference skips this
		/// wrapper, but it only forwards, so the result is the same.
		/// </summary>
		public new void InitializeDataStructures()
		{
			base.InitializeDataStructures();
		}

		public new void FillPreviousAnalysisData(List<object> results)
		{
			base.FillPreviousAnalysisData(results);
		}

		public new void PopulateSelfData()
		{
			base.PopulateSelfData();
		}

		public new void DisposeTemporaryDataStructures()
		{
			base.DisposeTemporaryDataStructures();
		}

		public new void DisposeDataStructures()
		{
			base.DisposeDataStructures();
		}

		public new void AddToVirtualItems(VESqlServerItem item)
		{
			base.AddToVirtualItems(item);
		}

		public new void GenerateHierarchyId(VEParserItemBase rootNode, VEItemType type)
		{
			base.GenerateHierarchyId(rootNode, type);
		}

		/// <summary>
		/// internal limits this forwarding wrapper to the assembly.
		/// </summary>
		internal new List<VEParserItemBase> GetAllItems()
		{
			return base.GetAllItems();
		}
	}
}
