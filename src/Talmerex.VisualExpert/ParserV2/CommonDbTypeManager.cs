/*
 * Sorts VEItemType values into levels of a database hierarchy: server, database, schema, schema
 * object and column, across the Oracle, SQL Server and generic labels. Each Is predicate is a
 * stateless switch that returns true for a fixed set of labels and false for anything else.
 * GetItemGroup maps labels to a DBItemGroup, adds ApplicationRoot and falls back to Others. The
 * predicates and GetItemGroup keep separate case lists, so a new type must be added to both. Their
 * sets match for servers, databases and schema objects but differ for schemas and columns.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2
{
	/// <summary>
	/// Classe d'utilitaires sur les DBItemType communs entre Oracle et SqlServer
	/// </summary>
	public class CommonDBTypeManager
	{
		/// <summary>
		/// Returns true for the four server-level labels, the same set that GetItemGroup maps to
		/// Servers.
		/// </summary>
		public static bool IsServer(VEItemType itemType)
		{
			// Because result starts false, a label with no case, including a value outside the
			// declared enum, yields false.
			bool result = false;
			switch (itemType)
			{
				case VEItemType.FakeOracleServer:
				case VEItemType.PL_Server:
				case VEItemType.GenericServer:
				case VEItemType.TS_Server:
					result = true;
					break;
			}
			return result;
		}

		/// <summary>
		/// Matches the Databases branch of GetItemGroup, so OracleDatabaseInstance counts as a
		/// database rather than a server.
		/// </summary>
		public static bool IsDatabase(VEItemType itemType)
		{
			bool result = false;
			switch (itemType)
			{
				case VEItemType.FakeOracleDatabase:
				case VEItemType.OracleDatabaseInstance:
				case VEItemType.GenericDatabase:
				case VEItemType.TS_Database:
					result = true;
					break;
			}
			return result;
		}

		/// <summary>
		/// PL_Database counts as a schema here, not as a database, as it does in GetItemGroup.
		/// SqlServerDatabaseRoot and TS_User, which GetItemGroup puts in Schemas, return false
		/// here.
		/// </summary>
		public static bool IsSchema(VEItemType itemType)
		{
			bool result = false;
			switch (itemType)
			{
				case VEItemType.FakeOracleUser:
				case VEItemType.PL_Database:
				case VEItemType.GenericSchema:
				case VEItemType.PL_User:
				case VEItemType.OracleDatabaseUser:
				case VEItemType.TS_Schema:
					result = true;
					break;
			}
			return result;
		}

		/// <summary>
		/// The case list matches the SchemaObjects branch of GetItemGroup label for label, so keep
		/// the two in step when editing either.
		/// </summary>
		public static bool IsSchemaObject(VEItemType itemType)
		{
			switch (itemType)
			{
				// Oracle
				case VEItemType.Element:
				case VEItemType.OracleFakeProcedure:
				case VEItemType.OracleFakeFunction:
				case VEItemType.OracleAppUnknown:
				case VEItemType.PL_Procedure:
				case VEItemType.PL_Function:
				case VEItemType.PL_Package:
				case VEItemType.PL_PackageBody:
				case VEItemType.PL_Type:
				case VEItemType.PL_TypeBody:
				case VEItemType.PL_Trigger:
				case VEItemType.PL_Table:
				case VEItemType.PlsqlView:
				case VEItemType.PL_Index:
				case VEItemType.PL_Sequence:
				case VEItemType.PL_Synonym:
				case VEItemType.OraclePublicSynonym:
				case VEItemType.PL_View:
				case VEItemType.PL_DatabaseLink:

				// Mysql
				case VEItemType.GenericTable:

				// SqlServer
				case VEItemType.TS_Table:
				case VEItemType.TS_View:
				case VEItemType.TS_Procedure:
				case VEItemType.SqlServerScalarFunction:
				case VEItemType.TS_Function:
				case VEItemType.TS_Index:
				case VEItemType.TS_Trigger:
				case VEItemType.SqlServerInlineFunction:
				case VEItemType.TS_Synonym:
				case VEItemType.TS_Sequence:
				case VEItemType.TS_Type:
				case VEItemType.SqlServerDefinedType:
				case VEItemType.SqlServerPartitionFunction:
				case VEItemType.SqlServerExternalResourceFolder:
				case VEItemType.SqlServerExternalObject:
				case VEItemType.SqlServerExternalResourceGroup:
                return (true);
			}
			return false;
		}

		/// <summary>
		/// SqlServerIndexColumn has no case here and returns false, even though GetItemGroup puts
		/// it in Columns.
		/// </summary>
		public static bool IsColumnObject(VEItemType itemType)
		{
			switch(itemType)
			{
				case VEItemType.Column:
				case VEItemType.PL_Column:
				case VEItemType.GenericColumn:
				case VEItemType.SqlServerTableColumn:
				case VEItemType.TS_Column:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Retourne la catégorie d'objets à laquelle appartient l'item passé en paramètre.
		/// </summary>
		/// <param name="itemType"></param>
		/// <returns></returns>
		public static DBItemGroup GetItemGroup(VEItemType itemType)
		{
			switch (itemType)
			{
				// ApplicationRoot has a group of its own, and none of the Is predicates returns
				// true for it.
				case VEItemType.ApplicationRoot:
					return DBItemGroup.Application;
				// Serveurs
				case VEItemType.FakeOracleServer:
				case VEItemType.PL_Server:
				case VEItemType.GenericServer:
				case VEItemType.TS_Server:
					return DBItemGroup.Servers;

				// Bases
				case VEItemType.FakeOracleDatabase:
				case VEItemType.OracleDatabaseInstance:
				case VEItemType.GenericDatabase:
				case VEItemType.TS_Database:
					return DBItemGroup.Databases;

				// Schémas
				case VEItemType.FakeOracleUser:
				case VEItemType.PL_Database:
				case VEItemType.PL_User:
				case VEItemType.OracleDatabaseUser:
				case VEItemType.GenericSchema:
				case VEItemType.TS_Schema:
				// SqlServerDatabaseRoot and TS_User are schemas only by this method. IsSchema does
				// not include them.
				case VEItemType.SqlServerDatabaseRoot:
				case VEItemType.TS_User:
					return DBItemGroup.Schemas;
				
				// Objets des schémas
				case VEItemType.Element:
				case VEItemType.OracleFakeProcedure:
				case VEItemType.OracleFakeFunction:
				case VEItemType.OracleAppUnknown:
				case VEItemType.PL_Procedure:
				case VEItemType.PL_Function:
				case VEItemType.PL_Package:
				case VEItemType.PL_PackageBody:
				case VEItemType.PL_Type:
				case VEItemType.PL_TypeBody:
				case VEItemType.PL_Trigger:
				case VEItemType.PL_Table:
				case VEItemType.PlsqlView:
				case VEItemType.PL_Index:
				case VEItemType.PL_Sequence:
				case VEItemType.PL_Synonym:
				case VEItemType.OraclePublicSynonym:
				case VEItemType.PL_View:
				case VEItemType.PL_DatabaseLink:
				case VEItemType.GenericTable:
				case VEItemType.TS_Table:
				case VEItemType.TS_View:
				case VEItemType.TS_Procedure:
				case VEItemType.SqlServerScalarFunction:
				case VEItemType.TS_Function:
				case VEItemType.TS_Index:
				case VEItemType.TS_Trigger:
				case VEItemType.SqlServerInlineFunction:
				case VEItemType.TS_Synonym:
				case VEItemType.TS_Sequence:
				case VEItemType.TS_Type:
				case VEItemType.SqlServerDefinedType:
				case VEItemType.SqlServerPartitionFunction:
				case VEItemType.SqlServerExternalResourceFolder:
				case VEItemType.SqlServerExternalObject:
				case VEItemType.SqlServerExternalResourceGroup:
                    return DBItemGroup.SchemaObjects;

				// Colonnes des tables, types et packages

				case VEItemType.Column:
				case VEItemType.PL_Column:
				case VEItemType.GenericColumn:
				case VEItemType.SqlServerTableColumn:
				// Index columns share the Columns group with table and generic columns here.
				case VEItemType.SqlServerIndexColumn:
				case VEItemType.TS_Column:
					return DBItemGroup.Columns;
			}
			// Labels without a case, such as a newly added enum value, return Others rather than
			// throwing, so a missing case does not show up as an error.
			return DBItemGroup.Others;
		}
	}
}
