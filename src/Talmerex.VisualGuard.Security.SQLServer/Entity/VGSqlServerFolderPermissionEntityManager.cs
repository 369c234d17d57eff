namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    using System;
    using System.Data;
    using Microsoft.Data.SqlClient;
    using System.Text;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.Folder;
    using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.SQLServer.Repository;

    /// <summary>
    /// Manager for folder object in SQLServer repository.
    /// </summary>
    internal class VGSqlServerFolderPermissionEntityManager : VGSqlServerInformationEntityManager<VGFolderInformation>, VGIPermissionFolderEntityManager
    {
        /// <summary>
        /// Initializes a new instance of the VGSqlServerFolderPermissionEntityManager class.
        /// </summary>
        /// <param name="conn">Connection to SQL server.</param>
        internal VGSqlServerFolderPermissionEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        {
        }

        /// <summary>
        /// Configure create command for folder entity.
        /// </summary>
        /// <param name="item">Folder to add.</param>
        /// <param name="cmd">Create command.</param>
        protected override void PrepareCreateCommand(VGFolderInformation item, SqlCommand cmd)
        {
            // Prepare the command
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            // The parent is stored as its string form, matching the text used for @ParentID when
            // listing children.
            cmd.Parameters.Add(CreateInputParam("@ParentId", SqlDbType.NVarChar, item.Parent.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, this.Serialize(item)));
            cmd.CommandText = "[dbo].[vg_CreateFolder]";
        
            // Output timestamp param
            SqlParameter timestampParam = new SqlParameter("@TimeStamp", SqlDbType.DateTime2);
            // The procedure writes the new LastModification here, which the caller can keep for
            // the next update or delete.
            timestampParam.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(timestampParam);
            
            // output return code
            SqlParameter returnValue = new SqlParameter("@ReturnValue", SqlDbType.Int);
            // The procedure's return code is read through this parameter after execution.
            returnValue.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnValue);
        }

        /// <summary>
        /// Configure delete command for folder entity.
        /// </summary>
        /// <param name="item">Folder to delete.</param>
        /// <param name="cmd">Delete command.</param>
        protected override void PrepareDeleteCommand(VGFolderInformation item, SqlCommand cmd)
        {
            // Prepare the command
            cmd.CommandType = CommandType.Text;
            // Delete keys on Id.ToString(), while create and update key on RepositoryId.
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));

            // DateTime.MaxValue as the timestamp means the caller skips the concurrency check and
            // deletes the row whatever its last modification.
            if (item.TimeStamp == DateTime.MaxValue)
            {
                cmd.CommandText = "DELETE FROM [dbo].[vg_Folders] WHERE @Id = [Id]";
            }
            else
            {
                // With a real timestamp the row is deleted only if LastModification still matches,
                // so a folder changed since it was read is left untouched and no row is affected.
                cmd.CommandText = "DELETE FROM [dbo].[vg_Folders] WHERE @Id = [Id] AND @TimeStamp = [LastModification]";
                cmd.Parameters.Add(CreateInputParam("@TimeStamp", SqlDbType.DateTime2, item.TimeStamp));
            }
        }

        /// <summary>
        /// Configure update command for folder entity.
        /// </summary>
        /// <param name="item">Folder to update.</param>
        /// <param name="cmd">Update command.</param>
        protected override void PrepareUpdateCommand(VGFolderInformation item, SqlCommand cmd)
        {
            // Prepare the command
            cmd.CommandType = CommandType.StoredProcedure;
           
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(CreateInputParam("@ParentId", SqlDbType.NVarChar, item.Parent.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, this.Serialize(item)));
            // The stored procedure gets the timestamp the caller last saw, so it can compare it
            // with the stored value before writing.
            cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
            cmd.CommandText = "[dbo].[vg_UpdateFolder]";

            // Output timestamp param
            SqlParameter timestampParam = new SqlParameter("@TimeStamp", SqlDbType.DateTime2);
            timestampParam.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(timestampParam);

            // output return code
            SqlParameter returnValue = new SqlParameter("@ReturnValue", SqlDbType.Int);
            returnValue.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnValue);
        }

        /// <summary>
        /// Configure get command for folder entity.
        /// </summary>
        /// <param name="itemId">identifier of folder entity to get.</param>
        /// <param name="cmd">Get command.</param>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {          
            // Prepare the command
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Folders] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        /// <summary>
        /// Configure exists command for folder entity.
        /// </summary>
        /// <param name="itemId">identifier of folder entity.</param>
        /// <param name="cmd">Exists command.</param>
        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            // Prepare the command
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
            // The count is zero when the folder is absent and one when the id matches a single
            // row.
            cmd.CommandText = "SELECT count(*) FROM [dbo].[vg_Folders] WHERE @Id = [Id]";
        }

        /// <summary>
        /// Configure get all command for folder entity.
        /// </summary>
        /// <param name="cmd">GetAll command.</param>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = this.PrepareGetAllCommandText(string.Empty, pageIndex, pageSize);
            cmd.CommandType = CommandType.Text;
        }

        /// <summary>
        /// Prepare count command.
        /// </summary>
        /// <param name="cmd">The sql command to configure.</param>
        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT count(Id) FROM [dbo].[vg_Folders]";
        }

        /// <summary>
        /// Get all subfolder information within a parent folder.
        /// </summary>
        /// <param name="parentId">Parent folder id.</param>
        /// <param name="pageIndex">The page index.</param>
        /// <param name="pageSize">The page size.</param>
        /// <returns>An VGCraftList containing all sub folders.
        /// If the manager cache is activate, each VGFolderInformation found in the repository 
        /// is stored in the manager cache.</returns>
        public VGCraftList<VGFolderInformation> GetAllFolderByParentId(Guid parentId, int pageIndex, int pageSize)
        {
            Command command =
                delegate(SqlCommand cmd)
                {
                    cmd.CommandType = CommandType.Text;
                    // The Guid is sent as text because the ParentId column is compared as
                    // NVarChar.
                    cmd.Parameters.Add(CreateInputParam("@ParentID", SqlDbType.NVarChar, parentId.ToString()));
                    // The filter goes into the CTE, so the total count and row numbers cover only
                    // children of this parent.
                    cmd.CommandText = this.PrepareGetAllCommandText("WHERE [ParentId] = @ParentID", pageIndex, pageSize);
                };

            // Each item this returns may also be stored in the manager cache when caching is on.
            return this.GetAll(command);
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Names the table whose statistics the base manager reads.
            return new SqlStatisticTableInfo("vg_Folders");
        }

        protected string PrepareGetAllCommandText(string condition, int pageIndex, int pageSize)
        {
            StringBuilder textbuilder = new StringBuilder();
            // The CTE counts and numbers rows before paging, so every returned row carries the
            // total match count in VGTotalCount; the {0} slot takes the filter clause, which is
            // empty when listing all folders.
            textbuilder.Append(";WITH X as (SELECT COUNT(fold.id) OVER() [VGTotalCount], fold.Id, rownumber = ROW_NUMBER() OVER (ORDER BY fold.LastModification DESC) FROM vg_Folders AS fold {0}) ");
            textbuilder.Append("SELECT U.[Id], U.[LastModification], U.[Data], VGTotalCount, rownumber FROM vg_Folders AS U Inner Join X ON X.Id = U.Id ");
            return base.PrepareGetAllCommandText(textbuilder.ToString(), condition, pageIndex, pageSize);
        }
    }
}
