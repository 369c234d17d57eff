/*
 * Two SQL Server entity managers store web portal settings and web user interface records. The
 * portal manager keeps one portal as several name/value rows in vg_WebPortal that share an Id. It
 * writes each known property as text and rebuilds the object by parsing those texts back, and its
 * GetAll lists the distinct Ids and loads each one through Get. The user interface manager keeps
 * one row per record in vg_WebUserInterface, with fixed columns plus a serialized Data blob, and
 * its Update compares the stored LastModification with the caller's copy before it writes. Both
 * use the connection's GetNow to stamp changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.SQLServer;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
	// -----------------------------------------------------------------------
	/// <summary>
	/// Manager the Web Portal Information in DB.
	/// </summary>
	internal class VGSqlServerWebPortalEntityManager : VGSqlServerEntityManagerBase
										, VGIEntityManager<VGWebPortalInformation>
	{
		// ---------------------------------------------------------------------
		/// <summary>
		/// Constructor used to create this until from a repository connection.
		/// </summary>
		/// <param name="sqlConnection">
		/// The sql connection object used to get the datas.
		/// </param>
		internal VGSqlServerWebPortalEntityManager(
							VGSQLServerRepositoryConnection sqlConnection)
			: base (sqlConnection, true)
		{
		}// SMethod: VGSqlServerWebPortalEntityManager

		#region VGIEntityManager<VGWebPortalInformation> Members

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.Create"/>
		public VGWebPortalInformation Create(VGWebPortalInformation item)
		{
			// Create only assigns a fresh Guid and hands over to Update. No rows exist yet for the
			// new Id, so Update takes the INSERT branch for every property.
			item.Id = Guid.NewGuid();
			return Update(item);
		}// Method: Create

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.Update"/>
		public VGWebPortalInformation Update(VGWebPortalInformation webPortal)
		{
			Guid id = webPortal.Id;
			// The stamp is set before any write, so the LastModification row stored below holds
			// the new time. The caller's object is changed in place and is the one returned.
			webPortal.LastModification = Connection.GetNow();
			using (SqlCommand webPortalCmd = this.Connection.CreateCommand())
			{
				webPortalCmd.CommandType = CommandType.Text;
				// This first read collects which property names already have a row for this Id, so
				// each write below can choose between UPDATE and INSERT on its own.
				webPortalCmd.CommandText = string.Format("SELECT [Name] FROM [dbo].[vg_WebPortal] Where Id ='{0}' ", id.ToString());
				List<string> lstNames = new List<string>();
				using (SqlDataReader Reader = webPortalCmd.ExecuteReader(CommandBehavior.SequentialAccess))
				{
					if (Reader.HasRows)
					{
						while (Reader.Read())
						{
							string name = Reader.GetString(0);
							lstNames.Add(name);
						}
					}
				}
				
				// The {0} and {1} placeholders receive the Id and the property name through
				// string.Format, while the property value travels in the @Value parameter.
				string updateColumnsSql = "UPDATE [dbo].[vg_WebPortal]" +
					" SET [Value] = @Value" +
					" WHERE [Id]='{0}' and [Name]='{1}'";
				string insertColumnsSql = "INSERT INTO [dbo].[vg_WebPortal] ([Id],[Name],[Value])" +
					" VALUES ('{0}','{1}',@Value)";
				string sql = updateColumnsSql;
				// One parameter object is reused for all eight writes; only its Value and the
				// command text change between the ExecuteNonQuery calls.
				SqlParameter valueParam = webPortalCmd.Parameters.AddWithValue("@Value", string.Empty);
				
				// Example: if an earlier save stored Name and Url but not MainPageText, Name and
				// Url take the UPDATE text and MainPageText takes the INSERT text.
				if (!lstNames.Contains("Name"))
				{
					sql = insertColumnsSql;
				}
				webPortalCmd.CommandText = string.Format(sql,id.ToString(), "Name");
				valueParam.Value = string.Format("{0}", webPortal.Name);
				webPortalCmd.ExecuteNonQuery();
				
				// sql is reset to the UPDATE text before each property, so an INSERT chosen for
				// the previous property does not carry over to the next.
				sql = updateColumnsSql;
				if (!lstNames.Contains("Url"))
				{
					sql = insertColumnsSql;
				}
				webPortalCmd.CommandText = string.Format(sql,id.ToString(), "Url");
				valueParam.Value = string.Format("{0}", webPortal.Url);
				webPortalCmd.ExecuteNonQuery();
				
				sql = updateColumnsSql;
				if (!lstNames.Contains("DaysToSave"))
				{
					sql = insertColumnsSql;
				}
				webPortalCmd.CommandText = string.Format(sql,id.ToString(), "DaysToSave");
				// Numbers and booleans are stored as their string form. Get reads them back with
				// Int32.Parse and Boolean.Parse, so the text written here must stay parseable that
				// way; Boolean's "True"/"False" output is accepted by Boolean.Parse.
				valueParam.Value = string.Format("{0}", webPortal.DaysToSave);
				webPortalCmd.ExecuteNonQuery();
				
				sql = updateColumnsSql;
				if (!lstNames.Contains("AllowToSaveLoginInfo"))
				{
					sql = insertColumnsSql;
				}
				webPortalCmd.CommandText = string.Format(sql,id.ToString(), "AllowToSaveLoginInfo");
				valueParam.Value = string.Format("{0}", webPortal.AllowToSaveLoginInfo);
				webPortalCmd.ExecuteNonQuery();
				
				sql = updateColumnsSql;
				if (!lstNames.Contains("AllowToRememberPwd"))
				{
					sql = insertColumnsSql;
				}
				webPortalCmd.CommandText = string.Format(sql,id.ToString(), "AllowToRememberPwd");
				valueParam.Value = string.Format("{0}", webPortal.AllowToRememberPwd);
				webPortalCmd.ExecuteNonQuery();
				
				sql = updateColumnsSql;
				if (!lstNames.Contains("AllowMultipleIdentity"))
				{
					sql = insertColumnsSql;
				}
				webPortalCmd.CommandText = string.Format(sql,id.ToString(), "AllowMultipleIdentity");
				valueParam.Value = string.Format("{0}", webPortal.AllowMultipleIdentity);
				webPortalCmd.ExecuteNonQuery();
				
				sql = updateColumnsSql;
				if (!lstNames.Contains("MainPageText"))
				{
					sql = insertColumnsSql;
				}
				webPortalCmd.CommandText = string.Format(sql,id.ToString(), "MainPageText");
				valueParam.Value = string.Format("{0}", webPortal.MainPageText);
				webPortalCmd.ExecuteNonQuery();
				
				sql = updateColumnsSql;
				if (!lstNames.Contains("LastModification"))
				{
					sql = insertColumnsSql;
				}
				webPortalCmd.CommandText = string.Format(sql,id.ToString(), "LastModification");
				// The date is stored as its tick count in text, and Get and GetStatistic both turn
				// it back with Int64.Parse. For example, a time of 638000000000000000 ticks is
				// saved as that digit string.
				valueParam.Value = string.Format("{0}", webPortal.LastModification.Ticks);
				webPortalCmd.ExecuteNonQuery();
				
				// Returns the same instance that was passed in, which now carries the new stamp.
				return webPortal;
			}
		}// Method: Update

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.Delete"/>
		public void Delete(VGWebPortalInformation wp)
		{
			using (SqlCommand webPortalCmd = this.Connection.CreateCommand())
			{
				webPortalCmd.CommandType = CommandType.Text;
				// Removes every name/value row sharing the Id, so the whole portal goes in one
				// statement. If the Id has no rows, nothing is deleted and no error is raised.
				webPortalCmd.CommandText = string.Format("DELETE FROM [dbo].[vg_WebPortal] WHERE [Id]='{0}'", wp.Id);
				
				webPortalCmd.ExecuteNonQuery();
			}
		}// Method: Delete

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.Get(System.String)"/>
		public VGWebPortalInformation Get(string itemId)
		{
			// The string must be in a form Guid can parse; new Guid throws otherwise, before any
			// query runs.
			return Get(new Guid(itemId));
		}// Method: Get

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.Get(System.Guid)"/>
		public VGWebPortalInformation Get(Guid id)
		{
			VGWebPortalInformation wp = null;
			Dictionary<string, string> dict = new Dictionary<string, string>();
			using (SqlCommand webPortalCmd = this.Connection.CreateCommand())
			{
				webPortalCmd.CommandType = CommandType.Text;
				webPortalCmd.CommandText = string.Format("SELECT [Name],[Value] FROM [dbo].[vg_WebPortal] Where Id ='{0}' ", id.ToString());
				using (SqlDataReader Reader = webPortalCmd.ExecuteReader(CommandBehavior.SequentialAccess))
				{
					// An Id with no rows at all counts as not found. A portal that has only some
					// of its property rows still loads, and the missing properties keep their
					// defaults.
					if (!Reader.HasRows)
						throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose,
										new VGItemNotFoundException(
											SR.ExceptionItemNotFound(
												id,
												typeof(VGWebPortalInformation),
												this.ConnectionString)));

					while (Reader.Read())
					{
						string name = Reader.GetString(0);
						string value = Reader.GetString(1);
						
						// Dictionary.Add throws on a duplicate key, so two rows with the same Id
						// and Name make the whole load fail. Column 0 is read before column 1,
						// which is the order SequentialAccess needs.
						dict.Add(name,value);
					}
				}
			}
			
			// The object starts with an empty name and url. Any property without a stored row
			// keeps the value the constructor gives it.
			wp = new VGWebPortalInformation(id, string.Empty, string.Empty);
			if (dict.ContainsKey("Name"))
			{
				wp.Name = dict["Name"];
			}
			if (dict.ContainsKey("Url"))
			{
				wp.Url = dict["Url"];
			}
			if (dict.ContainsKey("AllowMultipleIdentity"))
			{
				// Boolean.Parse accepts "True" or "False" in any letter case. Any other stored
				// text throws FormatException and fails the whole Get.
				wp.AllowMultipleIdentity = Boolean.Parse(dict["AllowMultipleIdentity"]);
			}
			if (dict.ContainsKey("AllowToRememberPwd"))
			{
				wp.AllowToRememberPwd = Boolean.Parse(dict["AllowToRememberPwd"]);
			}
			if (dict.ContainsKey("AllowToSaveLoginInfo"))
			{
				wp.AllowToSaveLoginInfo = Boolean.Parse(dict["AllowToSaveLoginInfo"]);
			}
			if (dict.ContainsKey("DaysToSave"))
			{
				// Int32.Parse throws on text that is not a whole number or that falls outside the
				// int range, so a bad DaysToSave row fails the load.
				wp.DaysToSave = Int32.Parse(dict["DaysToSave"]);
			}
			if (dict.ContainsKey("MainPageText"))
			{
				wp.MainPageText = dict["MainPageText"];
			}
			// When the LastModification row is missing, the connection's current time is used
			// instead of leaving the value unset.
			if (dict.ContainsKey("LastModification"))
			{
				long ticks = Int64.Parse(dict["LastModification"]);
				// The stored tick text becomes a DateTime again. A DateTime built from ticks alone
				// has Kind Unspecified.
				wp.LastModification = new DateTime(ticks);
			}
			else
			{
				wp.LastModification = this.Connection.GetNow();
			}
			
			return wp;
		}// Method: Get

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.Exists(System.String)"/>
		public bool Exists(string id)
		{
			throw new NotImplementedException();
		}// Method: Exists

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.Exists(System.Guid)"/>
		public bool Exists(Guid id)
		{
			throw new NotImplementedException();
		}// Method: Exists

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager{VGWebPortalInformation}.Count"/>
		public int Count()
		{
			throw new NotImplementedException();
		}// Method: Count

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.GetAll(System.Int32, System.Int32)"/>
        public VGCraftList<VGWebPortalInformation> GetAll(int pageIndex, int pageSize)
		{
			List<VGWebPortalInformation> webPortalList = new List<VGWebPortalInformation>();

			try
			{
				List<Guid> guidList = new List<Guid>();
				using (SqlCommand webPortalCmd = this.Connection.CreateCommand())
				{
					webPortalCmd.CommandType = CommandType.Text;
					// DISTINCT is needed because each portal has one row per property. The Id
					// column is read as a string and must hold Guid text, or new Guid throws.
					webPortalCmd.CommandText = "SELECT distinct [Id] FROM [dbo].[vg_WebPortal]";
					using (SqlDataReader Reader = webPortalCmd.ExecuteReader(CommandBehavior.SequentialAccess))
					{
						if (Reader.HasRows)
						{
							while (Reader.Read())
							{
								string id = Reader.GetString(0);
								Guid guid = new Guid(id);
								guidList.Add(guid);
							}
						}
					}
				}

				// Each Id is loaded separately through Get. A portal that fails, for example
				// through a parse error or duplicate rows, is traced and left out, and the other
				// portals are still returned.
				foreach(Guid guid in guidList)
				{
					try
					{
						VGWebPortalInformation wp = Get(guid);
						webPortalList.Add(wp);
					}
					catch(Exception ex)
					{
						VGTrace.TraceException(ex);
					}
				}
			}
			catch (Exception ex)
			{
				// Errors in the Id query itself are traced and rethrown instead of yielding an
				// empty list.
				throw VGTrace.TraceException(ex);
			}

			return new VGCraftList<VGWebPortalInformation>(webPortalList);
		}// Method: GetAll

		// ---------------------------------------------------------------------
		/// <see cref="VGStatisticRepository.GetStatistic"/>
		public override VGTableStatistic GetStatistic()
		{
			VGTableStatistic webPortalStatistic;
			using (SqlCommand webPortalCmd = this.Connection.CreateCommand())
			{
				webPortalCmd.CommandType = CommandType.Text;
				// Only LastModification rows are counted, and each portal has at most one, so
				// COUNT gives the number of stamped portals. MAX compares the values as text, and
				// tick strings with the same number of digits sort in the same order as their
				// numbers.
				webPortalCmd.CommandText = "SELECT COUNT([Id]) ,MAX(CONVERT(nvarchar,[Value])),GETUTCDATE() FROM [dbo].[vg_WebPortal] where [Name] = 'LastModification'";

				using (SqlDataReader Reader = webPortalCmd.ExecuteReader(CommandBehavior.SequentialAccess))
				{
					if (Reader.HasRows)
					{
						Reader.Read();
						int Count = (int)Reader[0];
						// With no matching rows, COUNT is 0 and MAX is NULL, so column 1 cannot be
						// parsed. In that case the server's UTC time is used for both dates.
						if (Count == 0)
						{
							DateTime now = (DateTime)Reader[2];
							webPortalStatistic = new VGTableStatistic(0, now, now);
						}
						else
						{
							// Example: a maximum of "638000000000000000" becomes a DateTime with
							// that many ticks, and the GETUTCDATE column supplies the current
							// time.
							DateTime lastDate = new DateTime(Int64.Parse((string)Reader[1]));
							DateTime now = (DateTime)Reader[2];
							webPortalStatistic = new VGTableStatistic(Count, lastDate, now);
						}
					}
					else
					{
						// When no row comes back, both dates fall to VGTableStatistic.MinValue and
						// the count is zero.
						webPortalStatistic = new VGTableStatistic(0, VGTableStatistic.MinValue, VGTableStatistic.MinValue);
					}
				}
			}

			return webPortalStatistic;
		}// Method: GetStatistic

		#endregion

		// ---------------------------------------------------------------------
		/// <see cref="VGSqlServerEntityManagerBase.GetStatisticTableInfo"/>
		protected override SqlStatisticTableInfo GetStatisticTableInfo()
		{
			// This manager builds its statistics in its own GetStatistic over the name/value
			// layout, so any call to this method throws NotSupportedException.
			throw new NotSupportedException();
		}// Method: GetStatisticTableInfo

	}// Class: VGSqlServerWebPortalEntityManager

	// -----------------------------------------------------------------------
	/// <summary>
	/// Manager the Web User Interface Information in DB.
	/// </summary>
	internal class VGSqlServerWebUserInterfaceEntityManager : VGSqlServerInformationEntityManager<VGWebUserInterfaceInformation>, VGIEntityManager<VGWebUserInterfaceInformation>
	{
		/// <summary>
		/// This name is passed to VGTrace.WriteWarning in Get as the class that raised the warning.
		/// </summary>
		private string ClassName { get { return "VGSqlServerWebUserInterfaceEntityManager"; } }
		// ---------------------------------------------------------------------
		/// <summary>
		/// Constructor used to create this until from a repository connection.
		/// </summary>
		/// <param name="sqlConnection">
		/// The sql connection object used to get the datas.
		/// </param>
		internal VGSqlServerWebUserInterfaceEntityManager(VGSQLServerRepositoryConnection sqlConnection)
			: base (sqlConnection, true)
		{
		}// SMethod: VGSqlServerWebUserInterfaceEntityManager

		#region VGIEntityManager<VGWebUserInterfaceInformation> Members

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.Create"/>
		public VGWebUserInterfaceInformation Create(VGWebUserInterfaceInformation userInterface)
		{
			try
			{
				// Creation stamps the record with the connection's time. That stored value is the
				// token Update later compares against the caller's copy.
				userInterface.LastModification = Connection.GetNow();

				using (SqlCommand cmd = this.Connection.CreateCommand())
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

					// The Id is stored as the Guid's text in an nvarchar(50) column. Get, Update
					// and Delete all match on that same string form.
					cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, userInterface.Id.ToString()));
					cmd.Parameters.Add(CreateInputParam("@CompanyName", SqlDbType.Text, userInterface.CompanyName));
					cmd.Parameters.Add(CreateInputParam("@CompanyUrl", SqlDbType.Text, userInterface.CompanyURL));
					cmd.Parameters.Add(CreateInputParam("@CSSDATA", SqlDbType.Text, userInterface.CSSData));
					cmd.Parameters.Add(CreateInputParam("@LogoImg", SqlDbType.Image, userInterface.LogoImage));
					cmd.Parameters.Add(CreateInputParam("@LogoExtension", SqlDbType.NVarChar, 50, userInterface.LogoExtension));
					cmd.Parameters.Add(CreateInputParam("@IsActive", SqlDbType.Bit, userInterface.IsActive));
					cmd.Parameters.Add(CreateInputParam("@UserInterfaceType", SqlDbType.Int, userInterface.UserInterfaceType));
					cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, userInterface.LastModification));
					// The Data column holds the serialized object. Get first tries to rebuild the
					// record from this blob and only reads the separate columns when that attempt
					// gives null.
					cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(userInterface)));
					
					int affected = cmd.ExecuteNonQuery();
					// If no row is inserted, an exception is thrown. That exception and any SQL
					// error are traced and rethrown by the catch below.
					if (affected <= 0)
					{
						throw new Exception("VGSqlServer do not create WebUserInterface");
					}

					return userInterface;
				}
			}
			catch(Exception ex)
			{
				throw Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
			}
		}// Method: Create

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.Update"/>
		public VGWebUserInterfaceInformation Update(VGWebUserInterfaceInformation userInterface)
		{
			try
			{
				// The new stamp is taken first but is only applied to the object after the
				// concurrency check passes.
				DateTime now = Connection.GetNow();
                using (SqlCommand userInterfaceCmd = Connection.CreateCommand())
                {
                    userInterfaceCmd.CommandType = CommandType.Text;
					// All parameters are added once and shared by the SELECT and the UPDATE that
					// reuse this command; the SELECT reads only @Id.
					userInterfaceCmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, userInterface.Id.ToString()));
					userInterfaceCmd.Parameters.Add(CreateInputParam("@CompanyName", SqlDbType.Text, userInterface.CompanyName));
					userInterfaceCmd.Parameters.Add(CreateInputParam("@CompanyUrl", SqlDbType.Text, userInterface.CompanyURL));
					userInterfaceCmd.Parameters.Add(CreateInputParam("@CSSDATA", SqlDbType.Text, userInterface.CSSData));
					userInterfaceCmd.Parameters.Add(CreateInputParam("@LogoImg", SqlDbType.Image, userInterface.LogoImage));
					userInterfaceCmd.Parameters.Add(CreateInputParam("@LogoExtension", SqlDbType.NVarChar, 50, userInterface.LogoExtension));
					userInterfaceCmd.Parameters.Add(CreateInputParam("@IsActive", SqlDbType.Bit, userInterface.IsActive));
					userInterfaceCmd.Parameters.Add(CreateInputParam("@UserInterfaceType", SqlDbType.Int, (int)userInterface.UserInterfaceType));
					// @LastModification carries the caller's copy of the stamp, the value they
					// loaded. It is the expected token both in the check below and in the UPDATE's
					// WHERE clause.
					userInterfaceCmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, userInterface.LastModification));
					userInterfaceCmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(userInterface)));
					
					userInterfaceCmd.CommandText = "SELECT [LastModification] FROM [dbo].[vg_WebUserInterface] WHERE [Id] = @Id";
					using (SqlDataReader Reader = userInterfaceCmd.ExecuteReader())
					{
						if (!Reader.HasRows)
						{
							throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose,
										new VGItemNotFoundException(
											SR.ExceptionItemNotFound(
												userInterface.Id,
												typeof(VGWebUserInterfaceInformation),
												this.ConnectionString)));
						}

						Reader.Read();
						// Example: the caller loaded the record when it was stamped 10:00:00, and
						// another save has since moved the row to 10:05:00. The values differ, so
						// VGConcurrencyException is thrown and nothing is written.
						DateTime backupToVerifyConcurrency = Reader.GetFieldValue<DateTime>(Reader.GetOrdinal("LastModification"));

						if (backupToVerifyConcurrency != userInterface.LastModification)
						{
							throw VGTrace.TraceException(
								new VGConcurrencyException(
									SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", userInterface.Id, typeof(VGWebUserInterfaceInformation)))));
						}
					}
					// The new stamp goes in a separate @NewLastModification parameter, so
					// @LastModification can still guard the WHERE clause with the old value.
					userInterface.LastModification = now;
					userInterfaceCmd.Parameters.Add(CreateInputParam("@NewLastModification", SqlDbType.DateTime2, userInterface.LastModification));
					userInterfaceCmd.CommandText = @"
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
                    // Because the WHERE clause matches both the Id and the old stamp, a change
                    // made between the SELECT and this statement leaves 0 rows affected. That
                    // raises InvalidOperationException, which is traced and rethrown like the
                    // other errors.
                    if (userInterfaceCmd.ExecuteNonQuery() != 1)
                    {
						throw new InvalidOperationException();
                    }

					return userInterface;
				}
			}
			catch (Exception ex)
			{
				throw VGTrace.TraceException(ex);
			}

		}// Method: Update

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.Delete"/>
		public void Delete(VGWebUserInterfaceInformation userInterface)
		{
			using (SqlCommand cmd = this.Connection.CreateCommand())
			{
				cmd.CommandType = CommandType.Text;
				cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, userInterface.Id.ToString()));
				cmd.CommandText = "DELETE FROM [dbo].[vg_WebUserInterface] WHERE [Id] = @Id";
				// An Id with no row deletes nothing and raises no error.
				cmd.ExecuteNonQuery();
			}
		}// Method: Delete

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.Get(System.String)"/>
		public VGWebUserInterfaceInformation Get(string itemId)
		{
			// The string must be Guid text; new Guid throws otherwise.
			return this.Get(new Guid(itemId));
		}// Method: Get

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.Get(System.Guid)"/>
		public VGWebUserInterfaceInformation Get(Guid id)
		{
			VGWebUserInterfaceInformation userInterface = null;
			using (SqlCommand cmd = this.Connection.CreateCommand())
			{
				cmd.CommandType = CommandType.Text;
				cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, id.ToString()));
				cmd.CommandText = @"
                                            SELECT [CompanyName],[CompanyUrl],[CSSDATA],[LogoImg],[LogoExtension] ,[IsActive],[Type],[LastModification],[Data] 
                                            FROM [dbo].[vg_WebUserInterface]
                                            WHERE [Id] = @Id
                                        ";
				using (SqlDataReader Reader = cmd.ExecuteReader())
				{
					if (!Reader.HasRows)
					{
						throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose,
										new VGItemNotFoundException(
											SR.ExceptionItemNotFound(
												id,
												typeof(VGWebUserInterfaceInformation),
												this.ConnectionString)));
					}

					Reader.Read();
					// Column indexes follow the SELECT list: 6 is Type, 7 is LastModification and
					// 8 is Data.
					DateTime LastModification = Reader.GetDateTime(7);
					// The reader, the stamp and the index of the Data column are handed over to
					// rebuild the object. When that returns null, the object is built from the
					// separate columns below.
					userInterface = GetFromReader(Reader, LastModification, 8);
					if (userInterface == null)
					{
						// Undefine stays as the type when reading or converting the Type column
						// fails.
						VGUserInterfaceType userInterfaceType = VGUserInterfaceType.Undefine;
						try
						{
							// The Type column is read as a number of any width; if that read or
							// the enum conversion fails, Default is kept and a warning is written
							// rather than failing the load.
							int type = Convert.ToInt32(Reader.GetValue(6));
							userInterfaceType = (VGUserInterfaceType)Enum.ToObject(typeof(VGUserInterfaceType), type);
						}
						catch (Exception ex)
						{
							Talmerex.VisualGuard.Security.VGTrace.WriteWarning("Problem when cast type on Type column on vg_WebUserInterface table ex:" + ex.Message, ClassName, "Get");
						}
						// The remaining properties are copied from the columns by index. A NULL in
						// any of them makes GetString, GetBoolean or the byte[] cast throw.
						userInterface = new VGWebUserInterfaceInformation(id, userInterfaceType);
						userInterface.CompanyName = Reader.GetString(0);
						userInterface.CompanyURL = Reader.GetString(1);
						userInterface.CSSData = Reader.GetString(2);
						userInterface.LogoImage = (Byte[])Reader[3];
						userInterface.LogoExtension = Reader.GetString(4);
						userInterface.IsActive = Reader.GetBoolean(5);
						userInterface.LastModification = Reader.GetDateTime(7);
					}
				}
			}

			return userInterface;
		}// Method: Get

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.Exists(System.String)"/>
		public bool Exists(string id)
		{
			throw new NotImplementedException();
		}// Method: Exists

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.Exists(System.Guid)"/>
		public bool Exists(Guid id)
		{
			throw new NotImplementedException();
		}// Method: Exists

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager{VGWebUserInterfaceInformation}.Count"/>
		public int Count()
		{
			throw new NotImplementedException();
		}// Method: Count

		// ---------------------------------------------------------------------
		/// <see cref="VGIEntityManager.GetAll(System.Int32, System.Int32)"/>
        public VGCraftList<VGWebUserInterfaceInformation> GetAll(int pageIndex, int pageSize)
		{
			List<Guid> guidList = new List<Guid>();
			using (SqlCommand userInterfaceCmd = Connection.CreateCommand())
			{
				userInterfaceCmd.CommandType = CommandType.Text;
				// Every Id is read as text, parsed to a Guid and then loaded through Get one at a
				// time. Unlike the portal manager, any record that fails to load stops the whole
				// call with that exception.
				userInterfaceCmd.CommandText = "SELECT [Id] FROM [dbo].[vg_WebUserInterface]";

				using (SqlDataReader Reader = userInterfaceCmd.ExecuteReader())
				{
					while (Reader.Read())
					{
						string id = Reader.GetString(0);
						Guid guid = new Guid(id);
						guidList.Add(guid);
					}
				}
			}

			List<VGWebUserInterfaceInformation> userInterfaceList = new List<VGWebUserInterfaceInformation>();

			foreach(Guid guid in guidList)
			{
				VGWebUserInterfaceInformation userInterface = Get(guid);
				userInterfaceList.Add(userInterface);
			}

            return new VGCraftList<VGWebUserInterfaceInformation>(userInterfaceList);
		}// Method: GetAll

		#endregion

		// ---------------------------------------------------------------------
		/// <see cref="VGSqlServerEntityManagerBase.GetStatisticTableInfo"/>
		protected override SqlStatisticTableInfo GetStatisticTableInfo()
		{
			// Supplies vg_WebUserInterface as the table this manager's statistics are gathered
			// from.
			return new SqlStatisticTableInfo("vg_WebUserInterface");
		}// Method: GetStatisticTableInfo

		protected override void PrepareCreateCommand(VGWebUserInterfaceInformation item, SqlCommand cmd)
		{
			throw new NotImplementedException();
		}

		protected override void PrepareDeleteCommand(VGWebUserInterfaceInformation item, SqlCommand cmd)
		{
			throw new NotImplementedException();
		}

		protected override void PrepareUpdateCommand(VGWebUserInterfaceInformation item, SqlCommand cmd)
		{
			throw new NotImplementedException();
		}

		protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
		{
			throw new NotImplementedException();
        }

        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            throw new NotImplementedException();
        }
    }// Class: VGSqlServerWebUserInterfaceEntityManager

}// Namespace: Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
