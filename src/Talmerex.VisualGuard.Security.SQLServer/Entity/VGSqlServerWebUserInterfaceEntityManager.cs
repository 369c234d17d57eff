/*
 * Stores each web user interface as a single row of vg_WebUserInterface, holding the display
 * columns plus a serialized copy of the whole object in Data. Create and Update bind every column
 * from the object. Update first compares the stored LastModification with the caller's and then
 * writes only where that old value still matches, which gives optimistic concurrency. Get rebuilds
 * the object from the row through GetFromReader, and when that returns null it falls back to
 * reading the individual columns. GetAll lists the Ids and loads each one through Get.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.UserInterface;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    internal partial class VGSqlServerWebUserInterfaceEntityManager : VGSqlServerInformationEntityManager<VGWebUserInterfaceInformation>, VGIEntityManager<VGWebUserInterfaceInformation>
    {
        #region Constructor

        internal VGSqlServerWebUserInterfaceEntityManager(VGSQLServerRepositoryConnection sqlConnection) : base(sqlConnection, true) { }

        #endregion

        #region Create

        /// <summary>
        /// Zero affected rows raises an exception, and every failure is traced and rethrown from
        /// the catch.
        /// </summary>
        public VGWebUserInterfaceInformation Create(VGWebUserInterfaceInformation userInterface)
        {
            try
            {
                userInterface.LastModification = Connection.GetNow();
                using (var cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"
                                        INSERT INTO [dbo].[vg_WebUserInterface] 
                                        (
                                            [Id],
                                            [CompanyName],
                                            [CompanyUrl],
                                            [CSSDATA],
                                            [LogoImg],
                                            [LogoExtension],
                                            [IsActive],
                                            [Type],
                                            [LastModification],
                                            [Data]
                                        ) 
                                        VALUES
                                        (
                                            @Id ,
                                            @CompanyName ,
                                            @CompanyUrl ,
                                            @CSSDATA ,
                                            @LogoImg ,
                                            @LogoExtension ,
                                            @IsActive ,
                                            @UserInterfaceType,
                                            @LastModification,
                                            @Data
                                        )";
                    // Id is bound as NVarChar(50) text, the same form that Get, Update and Delete
                    // match on and that GetAll parses back with new Guid.
                    cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Id", SqlDbType.NVarChar, 50, userInterface.Id.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@CompanyName", SqlDbType.Text, userInterface.CompanyName));
                    cmd.Parameters.Add(CreateInputParam("@CompanyUrl", SqlDbType.Text, userInterface.CompanyURL));
                    cmd.Parameters.Add(CreateInputParam("@CSSDATA", SqlDbType.Text, userInterface.CSSData));
                    cmd.Parameters.Add(CreateInputParam("@LogoImg", SqlDbType.Image, userInterface.LogoImage));
                    cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@LogoExtension", SqlDbType.NVarChar, 50, userInterface.LogoExtension));
                    cmd.Parameters.Add(CreateInputParam("@IsActive", SqlDbType.Bit, userInterface.IsActive));
                    cmd.Parameters.Add(CreateInputParam("@UserInterfaceType", SqlDbType.Int, userInterface.UserInterfaceType));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, GetSqlDate(userInterface.LastModification)));
                    // Serialize runs after LastModification has been stamped, so the blob and the
                    // column carry the same time.
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(userInterface)));

                    if (cmd.ExecuteNonQuery() <= 0)
                        throw new Exception("VGSqlServer do not create WebUserInterface");
                    return userInterface;
                }
            }
            catch (Exception exception)
            {
                throw VGTrace.TraceException(exception);
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Concurrency is checked in two stages: a SELECT compares the stored LastModification with
        /// the caller's, and the UPDATE repeats that condition in its WHERE clause. Example: two
        /// callers load an item stamped T1; the first saves, so the row becomes T2; the second then
        /// finds T2 rather than T1 and gets VGConcurrencyException.
        /// </summary>
        public VGWebUserInterfaceInformation Update(VGWebUserInterfaceInformation userInterface)
        {

            try
            {
                // The time is taken up front but applied only after the check passes, so a failed
                // check leaves the object's LastModification unchanged.
                DateTime now = Connection.GetNow();
                using (var cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    // All parameters, including the serialized Data, are built while the object
                    // still holds its old LastModification, so @LastModification keeps the old
                    // stamp for both the SELECT and the UPDATE's WHERE clause.
                    cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Id", SqlDbType.NVarChar, 50, userInterface.Id.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@CompanyName", SqlDbType.Text, userInterface.CompanyName));
                    cmd.Parameters.Add(CreateInputParam("@CompanyUrl", SqlDbType.Text, userInterface.CompanyURL));
                    cmd.Parameters.Add(CreateInputParam("@CSSDATA", SqlDbType.Text, userInterface.CSSData));
                    cmd.Parameters.Add(CreateInputParam("@LogoImg", SqlDbType.Image, userInterface.LogoImage));
                    cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@LogoExtension", SqlDbType.NVarChar, 50, userInterface.LogoExtension));
                    cmd.Parameters.Add(CreateInputParam("@IsActive", SqlDbType.Bit, userInterface.IsActive));
                    cmd.Parameters.Add(CreateInputParam("@UserInterfaceType", SqlDbType.Int, (int)userInterface.UserInterfaceType));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, GetSqlDate(userInterface.LastModification)));
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(userInterface)));

                    // This SELECT and the later UPDATE run on the same command with the same
                    // parameters; the SELECT simply does not reference the extra ones.
                    cmd.CommandText = "SELECT [LastModification] FROM [dbo].[vg_WebUserInterface] WHERE [Id] = @Id";
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (!dr.HasRows)
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(userInterface.Id, typeof(VGWebUserInterfaceInformation), ConnectionString)));
                        dr.Read();
                        if (dr.GetSqlDateTime(0).Value != userInterface.LastModification)
                            throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", userInterface.Id, typeof(VGWebUserInterfaceInformation)))));
                    }
                    // The new stamp goes into its own @NewLastModification parameter, so
                    // @LastModification still holds the old value for the WHERE clause.
                    userInterface.LastModification = now;
                    cmd.Parameters.Add(CreateInputParam("@NewLastModification", SqlDbType.DateTime, GetSqlDate(userInterface.LastModification)));

                    cmd.CommandText = @"
                                UPDATE [dbo].[vg_WebUserInterface]
                                   SET 
                                      [CompanyName] = @CompanyName,
                                      [CompanyUrl] = @CompanyUrl ,
                                      [CSSDATA] = @CSSDATA,
                                      [LogoImg] = @LogoImg,
                                      [LogoExtension] = @LogoExtension,
                                      [IsActive] = @IsActive,
                                      [Type] = @UserInterfaceType,
                                      [LastModification] = @NewLastModification,
                                      [Data] = @Data
                                 WHERE [Id] = @Id and [LastModification] = @LastModification";
                    // If the row changed between the SELECT and this statement, the old stamp no
                    // longer matches, zero rows are affected and InvalidOperationException is
                    // thrown. By then the object already carries the new stamp.
                    if (cmd.ExecuteNonQuery() != 1)
                        throw new InvalidOperationException();
                    return userInterface;
                }
            }
            catch (Exception exception)
            {
                throw VGTrace.TraceException(exception);
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// The row count is not checked, so deleting an Id that does not exist completes silently.
        /// </summary>
        public void Delete(VGWebUserInterfaceInformation userInterface)
        {
            using (var cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Id", SqlDbType.NVarChar, 50, userInterface.Id.ToString()));
                cmd.CommandText = "DELETE FROM [dbo].[vg_WebUserInterface] WHERE [Id] = @Id";
                cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region Get

        public VGWebUserInterfaceInformation Get(string itemId)
        {
            return Get(new Guid(itemId));
        }

        public VGWebUserInterfaceInformation Get(Guid id)
        {
            VGWebUserInterfaceInformation webUserInterface = null;
            using (var cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Id", SqlDbType.NVarChar, 50, id.ToString()));
                cmd.CommandText = @"
                                            SELECT [CompanyName],[CompanyUrl],[CSSDATA],[LogoImg],[LogoExtension] ,[IsActive],[Type],[LastModification],[Data] 
                                            FROM [dbo].[vg_WebUserInterface]
                                            WHERE [Id] = @Id
                                        ";

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    // An Id with no row is reported as VGItemNotFoundException.
                    if (!dr.HasRows)
                        throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(id, typeof(VGWebUserInterfaceInformation), ConnectionString)));
                    dr.Read();
                    //Get modificationDate
                    DateTime modificationDate = dr.GetDateTime(7);
                    webUserInterface = GetFromReader(dr, modificationDate, 8);

                    // When GetFromReader returns null, the object is rebuilt from the individual
                    // columns by ordinal.
                    if (webUserInterface == null)
                    {
                        // WebPortalUI is kept when the Type column cannot be converted below.
                        var uiType = VGUserInterfaceType.WebPortalUI;
                        try
                        {
                            // A Type value that cannot be read as a number, or converted to the
                            // enum, is only logged, and the object falls back to WebPortalUI.
                            var uiTypeValue = Convert.ToInt32(dr.GetValue(6));
                            uiType = (VGUserInterfaceType)Enum.ToObject(typeof(VGUserInterfaceType), uiTypeValue);
                        }
                        catch (Exception e)
                        {
                            VGTrace.WriteWarning(string.Format("Problem when cast type on Type column on vg_WebUserInterface table ex:{0}", e.Message));
                        }

                        webUserInterface = new VGWebUserInterfaceInformation(id, uiType);
                        webUserInterface.CompanyName = dr.GetString(0);
                        webUserInterface.CompanyURL = dr.GetString(1);
                        webUserInterface.CSSData = dr.GetString(2);
                        // The column is read by name and cast straight to byte[], so a NULL
                        // LogoImg fails with InvalidCastException; GetString and GetBoolean
                        // likewise throw on NULL in the other columns.
                        webUserInterface.LogoImage = (byte[])dr["LogoImg"];
                        webUserInterface.LogoExtension = dr.GetString(4);
                        webUserInterface.IsActive = dr.GetBoolean(5);
                        webUserInterface.LastModification = dr.GetDateTime(7);
                    } 
                }
            }

            return webUserInterface;
        }

        #endregion

        #region GetAll

        /// <summary>
        /// Ids are read in full, and the reader is closed before Get runs its own command for each
        /// one. Any exception from Get propagates and aborts the whole list.
        /// </summary>
        public VGCraftList<VGWebUserInterfaceInformation> GetAll(int pageIndex, int pageSize)
        {
            List<Guid> idList = new List<Guid>();
            using (var cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT [Id] FROM [dbo].[vg_WebUserInterface]";

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Ids are stored as text; a value that is not a Guid makes new Guid throw
                        // FormatException.
                        string id = dr.GetString(0);
                        var gId = new Guid(id);
                        idList.Add(gId);
                    }
                }
            }

            var webUserInterfaces = new List<VGWebUserInterfaceInformation>();
            foreach (var id in idList)
            {
                var item = Get(id);
                webUserInterfaces.Add(item);
            }

            return new VGCraftList<VGWebUserInterfaceInformation>(webUserInterfaces);
        }

        #endregion

        #region Statistic

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Gives the base class only the table name vg_WebUserInterface for its statistic.
            return new SqlStatisticTableInfo("vg_WebUserInterface");
        }

        #endregion
    }
}
