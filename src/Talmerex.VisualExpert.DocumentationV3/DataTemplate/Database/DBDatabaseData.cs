using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Macro.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
	/// <summary>
	/// Database page data: the node for the database and the lists of its schemas.
	/// </summary>
	public class DBDatabaseData : VEDocDataTemplate, VEIDocGetData
	{
		public static VEDataTemplateType GlobalId = VEDataTemplateType.DBDatabaseData;

		private List<DBSchemaData> _schemas;
		private List<VEItemListing> _schemaListing;

		public override VEIDocDataTemplate Clone()
		{
			return new DBDatabaseData();
		}

		public override VEDataTemplateType Id => GlobalId;

		public string Name => VEItem.Name;

		/// <summary>
		/// Gets the schemas.
		/// </summary>
		/// <value>The schemas.</value>
		public List<DBSchemaData> Schemas
		{
			// The list is loaded on first read and cached; the macro must already have run through
			// FillData for it to hold anything.
			get
			{
				if (_schemas == null)
					_schemas = GetData<DBSchemaData>("DB_Doc_GetAllSchemas");

				return _schemas;
			}
		}

		public List<VEItemListing> SchemaListing
		{
			get
			{
				// The listing is cached on first read and is filled by the listing macro that
				// FillData runs first.
				if (_schemaListing == null)
					_schemaListing = GetData<VEItemListing>(AllSchemasListingMacro.Id);

				return _schemaListing;
			}
		}

		/// <summary>
		/// Adds result nodes to the documentation tree.
		/// </summary>
		/// <param name="cxt">Documentation context.</param>
		/// <param name="item">Item for which macro is executed.</param>
		/// <param name="parentNode">Node to be used as parent node to add result.</param>
		public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
		{
			// The database node is shown in the tree, unlike the function and procedure nodes.
			VEDocNode nod = parentNode.CreateNode(item, VEReportType.DBDatabaseReport, true);
			// execute listing first, or it will consumme a macrosheet for each schema (consuming can be reduced by optimizing modules..)
			cxt.ExecuteMacroWithFilter(item, AllSchemasListingMacro.Id, DBSchemaData.GlobalId, nod);

			// Runs after the listing so that the schemas reuse its work rather than running one
			// pass per schema.
			cxt.ExecuteMacroWithFilter(item, "DB_Doc_GetAllSchemas");
		}
	}
}
