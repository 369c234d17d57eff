/*
 * Builds the SQL Server commands that store, read, count and page folder records in the vg_Folders
 * table, while the base entity manager supplies the connection and the other half of the work
 * through these Prepare overrides. Create and update call stored procedures and return a new
 * timestamp and a return value through extra parameters. Delete, get, exists and count use inline
 * parameterized SQL. Paged listing, including the listing filtered by parent, goes through one
 * shared query builder that hands its text to the base class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    /// <summary>
    /// Represents the folder information entity manager for the Visual Guard's SQL Server repository, a medium that is used to store information.
    /// </summary>
    internal class VGSqlServerFolderPermissionEntityManager : VGSqlServerInformationEntityManager<VGFolderInformation>,
        VGIPermissionFolderEntityManager
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Initializes a new instance of the <see cref="VGSqlServerFolderPermissionEntityManager" /> class.
        /// </summary>
        /// <param name="conn">The connection.</param>
        internal VGSqlServerFolderPermissionEntityManager(VGSQLServerRepositoryConnection conn) : base(conn, true)
        {
        }

        #endregion

        #region METHODS

        protected override void PrepareCreateCommand(VGFolderInformation item, SqlCommand cmd)
        {
            // Prepare the SQL command for saving the folder information into the 'vg_Folders' table.
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            // The parent is stored as text, so the ParentId filter in GetAllFolderByParentId
            // compares it as a string.
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ParentId", SqlDbType.NVarChar, item.Parent.ToString()));
            // The whole item is serialized into this binary column; PrepareGetCommand reads only
            // this column and LastModification back, so the item is rebuilt from Data.
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
            cmd.CommandText = "[dbo].[vg_CreateFolder]";

            // Output parameter, will contain the new timestamp
            SqlParameter timeStamp = new SqlParameter("@TimeStamp", SqlDbType.DateTime);
            // The procedure fills this value, and the caller can read it only after the command
            // has run.
            timeStamp.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(timeStamp);

            // Carries the procedure's integer return value, which the caller can inspect after
            // execution.
            SqlParameter ret = new SqlParameter("@ReturnValue", SqlDbType.Int);
            ret.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(ret);
        }

        protected override void PrepareDeleteCommand(VGFolderInformation item, SqlCommand cmd)
        {
            // Prepare the SQL command for deleting the folder information from the 'vg_Folders' table.
            cmd.CommandType = CommandType.Text;
            // The delete matches on item.Id, while create and update send item.RepositoryId.
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));
            // DateTime.MaxValue works as a marker meaning delete whatever row has this Id, with no
            // concurrency check.
            if (item.TimeStamp == DateTime.MaxValue)
            {
                cmd.CommandText = "DELETE FROM [dbo].[vg_Folders] WHERE @Id = [Id]";
            }
            else
            {
                // The row is removed only if LastModification still equals the timestamp the item
                // was loaded with. If another writer changed the row since then, no row matches
                // and nothing is deleted.
                cmd.CommandText = "DELETE FROM [dbo].[vg_Folders] WHERE @Id = [Id] AND @TimeStamp = [LastModification]";
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@TimeStamp", SqlDbType.DateTime, item.TimeStamp));
            }
        }

        protected override void PrepareUpdateCommand(VGFolderInformation item, SqlCommand cmd)
        {
            // Prepare the SQL command for updating the folder information in the 'vg_Folders' table.
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ParentId", SqlDbType.NVarChar, item.Parent.ToString()));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
            // Passes the timestamp the item was loaded with to the procedure; the new timestamp
            // comes back in @TimeStamp.
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));
            cmd.CommandText = "[dbo].[vg_UpdateFolder]";

            // Output parameter, will contain the new timestamp
            SqlParameter timeStamp = new SqlParameter("@TimeStamp", SqlDbType.DateTime);
            timeStamp.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(timeStamp);

            SqlParameter ret = new SqlParameter("@ReturnValue", SqlDbType.Int);
            ret.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(ret);
        }

        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            // Prepare the SQL command for loading the folder information from the 'vg_Folders' table.
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Folders] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            // Prepare the SQL command for locating if a folder information exists in the 'vg_Folders' table.
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
            // Returns a number rather than rows, so an Id with no folder gives 0.
            cmd.CommandText = "SELECT count(*) FROM [dbo].[vg_Folders] WHERE @Id = [Id]";
        }

        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            // An empty condition adds no filter, so every folder in the table is paged.
            cmd.CommandText = PrepareGetAllCommandText(string.Empty, pageIndex, pageSize);
            cmd.CommandType = CommandType.Text;
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            // Prepare the SQL command for counting the folder information in the 'vg_Folders' table.
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT count(Id) FROM [dbo].[vg_Folders]";
        }

        public VGCraftList<VGFolderInformation> GetAllFolderByParentId(Guid parentId, int pageIndex, int pageSize)
        {
            // The lambda only describes the command; GetAll creates the SqlCommand and runs this
            // setup on it.
            Command command = cmd =>
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("@ParentID", SqlDbType.NVarChar, parentId.ToString()));
                // The parent Id goes in as a parameter and is never spliced into the text; only
                // the fixed WHERE clause goes into the query builder.
                cmd.CommandText = PrepareGetAllCommandText("WHERE [ParentId] = @ParentID", pageIndex, pageSize);
            };
            return GetAll(command);
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Names the table the base class uses for its statistics.
            return new SqlStatisticTableInfo("vg_Folders");
        }

        protected string PrepareGetAllCommandText(string condition, int pageIndex, int pageSize)
        {
            StringBuilder commandText = new StringBuilder();
            // The {0} slot is where the condition is meant to go, so the filter applies before
            // counting and numbering. COUNT OVER() puts the total number of matching folders on
            // every row. With 25 matches, each row carries VGTotalCount 25, and rownumber 1 marks
            // the most recently modified folder.
            commandText.Append(";WITH X as (SELECT COUNT(fold.id) OVER() [VGTotalCount], fold.Id, rownumber = ROW_NUMBER() OVER (ORDER BY fold.LastModification DESC) FROM vg_Folders AS fold {0}) ");
            // Joins the numbered Ids back to the table to fetch Data and LastModification, keeping
            // VGTotalCount and rownumber for paging.
            commandText.Append("SELECT U.[Id], U.[LastModification], U.[Data], VGTotalCount, rownumber FROM vg_Folders AS U Inner Join X ON X.Id = U.Id ");
            // The base overload receives the template, the condition, pageIndex and pageSize, and
            // returns the finished command text.
            return base.PrepareGetAllCommandText(commandText.ToString(), condition, pageIndex, pageSize);
        }

        #endregion
    }
}
