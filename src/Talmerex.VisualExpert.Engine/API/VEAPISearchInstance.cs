namespace Talmerex.VisualExpert.Engine.API
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Data.SqlClient;
    using Microsoft.SqlServer.Types;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using Talmerex.VisualExpert.Engine.Macro.Options;

    /// <summary>
    /// The API to request Search.
    /// </summary>
    public sealed class VEAPISearchInstance
    {
        /// <summary>
        /// The engine.
        /// </summary>
        private VEEngine _engine = null;
        /// <summary>
        /// Initializes a new instance of the <see cref="VEAPISearchInstance"/> class.
        /// </summary>
        /// <param name="engine">The engine.</param>
        public VEAPISearchInstance(VEEngine engine)
        {
            this._engine = engine;
        }

        /// <summary>
        /// Gets the engine.
        /// </summary>
        /// <value>The engine.</value>
        internal VEEngine Engine
        {
            get
            {
                return this._engine;
            }
        }

        /// <summary>
        /// Gets all VEItemType available in this project.
        /// </summary>
        /// <returns>Lit of type in this project.</returns>
        public List<VEItemType> GetAllVEItemTypes()
        {
            var result = new List<VEItemType>();
            string query = "SELECT DISTINCT (VeItemType_Id) FROM [dbo].[VeItem_" + this.Engine.AnalyseId.ToString() + "] ";
            using (var con = new SqlConnection(this.Engine.ProjectDatabaseCS))
            {
                con.Open();
                using (var cmd = new SqlCommand(query, con))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                int veItemTypeId = reader.GetInt32(0);
                                result.Add((VEItemType)veItemTypeId);
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Request a Search precising only the SearchValue.
        /// </summary>
        /// <param name="SearchString">Set source code search string.</param>
        /// <returns>VEItemMacroUI list.</returns>
        public List<VEItemMacroUI> Search(string SearchString)
        {
            var searchArgs = new VESearchArgs()
            {
                SourceCodeSearch = SearchString
            };

            return this.Search(searchArgs).ToList();
        }

        /// <summary>
        /// Request a Search with all possible argument.
        /// Each argument is optinal and can be set to not set the IEnuemrable.
        /// </summary>
        /// <param name="args">Parameters used for the search macro.</param>
        /// <returns>VEItemMacroUI list.</returns>
        public IEnumerable<VEItemMacroUI> Search(VESearchArgs args)
        {
            var watch = new System.Diagnostics.Stopwatch();
            watch.Start();

            var sources = args.Sources;
            var sourceCodeSearch = args.SourceCodeSearch;
            var componentName = args.ComponentName;
            var veItemTypes = args.FindInto;
            bool IsCandidat = sources != null && sources.Count > 0;

            if (componentName == null)
                componentName = string.Empty;

            if (sources == null)
                throw new ArgumentNullException("sources");

            var macroSearchs = VEMacroManager.Macros.FindAll(X => (X is VEISearchMacro));

            if (!(macroSearchs.Count > 0))
                throw new InvalidOperationException("No macros found for with VEISearchMacro interface");

            var macro = ((VEISearchMacro)macroSearchs[0]).Duplicate();
            ((VEISearchMacro)macro).SearchParameter = args;

            return this.Engine.Macro.GetResult(macro, new VEItemUI());
        }

        /// <summary>
        /// Transforms to VE source code extracted search.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>VE source code extracted search.</returns>
        private VESourceCodeExtractedSearch TransformToSce(SqlDataReader reader)
        {
            VESourceCodeExtractedSearch result = new VESourceCodeExtractedSearch();
            result.Id = reader.GetInt32(0);
            result.SourceCode = reader.GetString(1);
            result.VeItemRootId = (SqlHierarchyId)reader[2];

            return result;
        }

        /// <summary>
        /// Internal container to extract search result from database.
        /// </summary>
        private class VESourceCodeExtractedSearch
        {
            /// <summary>
            /// Gets or sets the id.
            /// </summary>
            /// <value>The id.</value>
            public int Id
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the source code.
            /// </summary>
            /// <value>The source code.</value>
            public string SourceCode
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the root item id.
            /// </summary>
            public SqlHierarchyId VeItemRootId
            {
                get;
                set;
            }
        }
    }
}
