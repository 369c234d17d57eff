/*
 * Reads and writes user profile values in an Oracle table through parameterized SQL built with the
 * base class helpers PrepareSql and CreateInputParam. The two query methods join each value row to
 * its profile attribute row to pick up DataType and PropertyName. Both then hand the reader to one
 * mapper that builds the collection. SaveProfileValueCollectionByUserId loads the user's stored
 * values first and uses them to choose Update or Create for each incoming value, matching on group
 * and attribute. Exceptions from each database method are traced through VGTrace and then
 * rethrown.
 */
using System;
using System.Data.Common;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Oracle.ManagedDataAccess.Client;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
	internal sealed class VGOracleProfileValueEntityManager : VGOracleEntityManagerBase, VGIProfileValueEntityManager
	{

		/// <summary>
		/// Reassigned on every GetAllByUserId call and shared by the whole instance, so it only
		/// ever holds the text of the latest user query.
		/// </summary>
		private System.Text.StringBuilder queryBuilder;
		private string TableName = "vg_UserProfileValues";
		internal VGOracleProfileValueEntityManager(VGOracleRepositoryConnection conn) :
			base(conn, true)
		{
		}

		protected override SqlStatisticTableInfo GetStatisticTableInfo()
		{
			return new SqlStatisticTableInfo(TableName);
		}

		/// <summary>
		/// Ordinals 1 (UserId) and 7 (LastModification) depend on the column order of the SELECT
		/// lists; both queries list the same nine columns in the same order. A reader with no rows
		/// yields an empty collection, not null.
		/// </summary>
		private VGProfileValueCollection GetVGProfileValueCollectionFromReader(OracleDataReader reader)
		{
			VGProfileValueCollection vgProfileValueCollection = new VGProfileValueCollection();
			VGProfileValue vgProfileValue = null;
			object tempObject = null;
			if (reader.HasRows)
			{
				while (reader.Read())
				{
					vgProfileValue = new VGProfileValue();
					vgProfileValue.Id = new Guid(reader["Id"].ToString());
					vgProfileValue.UserId = reader.GetString(1);

					// A NULL GroupId becomes Guid.Empty, so the Guid constructor below never
					// receives DBNull's text.
					tempObject = reader["GroupId"];
					if (tempObject == DBNull.Value)
						tempObject = Guid.Empty;
					vgProfileValue.GroupId = new Guid(tempObject.ToString());

					vgProfileValue.PropertyAttributeId = new Guid(reader["AttributeId"].ToString()); ;

					tempObject = reader["DataType"];
					// Enum.Parse accepts either an enum member name or its numeric text; any other
					// value throws ArgumentException, which escapes the loop.
					VGProfileDataType dataType = (VGProfileDataType)Enum.Parse(typeof(VGProfileDataType), tempObject.ToString());
					vgProfileValue.PropertyDataType = dataType;

					// The raw column value is converted according to the data type just parsed, so
					// DataType must be read before AttributeValue.
					vgProfileValue.PropertyValueOtherThanImage = VGIProfileValueEntityManagerExtend.Cast(this, reader["AttributeValue"], dataType);

					// When the image column is NULL, PropertyValueImageBytes keeps whatever a new
					// VGProfileValue starts with.
					object valueImage = reader["AttributeValueImage"];
					if (valueImage != DBNull.Value)
					{
						vgProfileValue.PropertyValueImageBytes = (byte[])valueImage;
					}

					vgProfileValue.LastModification = reader.GetDateTime(7);

					vgProfileValue.PropertyName = reader["PropertyName"] as string;

					vgProfileValueCollection.Add(vgProfileValue);
				}
			}
			return vgProfileValueCollection;
		}


		/// <summary>
		/// Saves the profile value collection by user id.
		/// </summary>
		/// <param name="vgProfileValueCollection">The VG profile value collection.</param>
		/// <param name="userId">The user id.</param>
		/// <returns>Return VGProfileValueCollection.</returns>
		public VGProfileValueCollection SaveProfileValueCollectionByUserId(VGProfileValueCollection vgProfileValueCollection, string userId)
		{
			// Stored values are loaded once, before the loop, so the match test below sees only
			// rows that existed before this call. Stored values that are absent from the input are
			// left untouched.
			VGProfileValueCollection vgProfileValueCollectionTmp = GetAllByUserId(userId);

			foreach (VGProfileValue vgProfileValue in vgProfileValueCollection)
			{
				// Every incoming value is forced onto the given user, whatever UserId it carried.
				vgProfileValue.UserId = userId;

				// A match on the (GroupId, PropertyAttributeId) pair reuses the stored row's Id,
				// so Update targets that row. Without a match, Create assigns a fresh Id.
				if (vgProfileValueCollectionTmp.Contains(vgProfileValue.GroupId, vgProfileValue.PropertyAttributeId))
				{
					VGProfileValue vgProfileValueTmp = vgProfileValueCollectionTmp.GetValue(vgProfileValue.GroupId, vgProfileValue.PropertyAttributeId);
					vgProfileValue.Id = vgProfileValueTmp.Id;
					Update(vgProfileValue);
				}
				else
				{
					Create(vgProfileValue);
				}
			}
			// Returns the same collection it received, now carrying the assigned Ids and
			// timestamps.
			return vgProfileValueCollection;
		}

		public VGProfileValue GetProfileValueById(Guid profileValueId)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Gets the by user id.
		/// </summary>
		/// <param name="userId">The user id.</param>
		/// <returns>Return VGProfileValueCollection.</returns>
		public VGProfileValueCollection GetAllByUserId(string userId)
		{
			VGProfileValueCollection vgProfileValueCollection = new VGProfileValueCollection();
			try
			{
				using (OracleCommand command = this.Connection.CreateCommand())
				{
					string profileAttributeTableName = this.GetTableName("vg_UserProfileAttribute");

					queryBuilder = new System.Text.StringBuilder();

					// The literal {0} after FROM is not formatted here. It stays in the text for
					// PrepareSql, which receives TableName.
					queryBuilder.Append(
						"SELECT profileValues.\"Id\", profileValues.\"UserId\", profileValues.\"GroupId\", profileValues.\"AttributeId\"");

					queryBuilder.Append(
						", profileAttribute.\"DataType\", profileValues.\"AttributeValue\", profileValues.\"AttributeValueImage\" , profileValues.\"LastModification\", profileAttribute.\"PropertyName\" FROM {0}");

					// Only this fragment is formatted. It inserts the attribute table name and the
					// aliases used in the WHERE clause.
					queryBuilder.Append(
						string.Format(" profileValues, {0} profileAttribute", profileAttributeTableName));

					queryBuilder.Append(
                        " WHERE profileValues.\"UserId\" = :UserId AND profileValues.\"AttributeId\" = profileAttribute.\"Id\"");
					
					command.CommandText = PrepareSql(queryBuilder.ToString(), this.TableName);
					command.CommandType = System.Data.CommandType.Text;
					// The user id is bound as a parameter rather than joined into the SQL text.
					command.Parameters.Add(this.CreateInputParam("UserId", OracleDbType.NVarchar2, userId));

					using (OracleDataReader reader = command.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
					{
						vgProfileValueCollection = this.GetVGProfileValueCollectionFromReader(reader);
					}
				}
				return vgProfileValueCollection;
			}

			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
				throw ex;
			}
		}

		public VGProfileValueCollection GetAllByProfileAttributeId(Guid profileAttributeId)
		{
			VGProfileValueCollection vgProfileValueCollection = new VGProfileValueCollection();
			try
			{
				using (OracleCommand command = this.Connection.CreateCommand())
				{
                    // string.Format replaces {0} with the text "{0}" and {1} with the attribute
                    // table name. For example, "FROM {0} pv, {1} pa" becomes "FROM {0} pv,
                    // <attribute table> pa", leaving the placeholder for PrepareSql.
                    command.CommandText = 
						PrepareSql(
							string.Format(
								"SELECT pv.\"Id\", pv.\"UserId\", pv.\"GroupId\",  pv.\"AttributeId\", pa.\"DataType\", pv.\"AttributeValue\", pv.\"AttributeValueImage\" , pv.\"LastModification\", pa.\"PropertyName\" FROM {0} pv, {1} pa WHERE pv.\"AttributeId\" = :p_profileAttributeId AND pv.\"AttributeId\" = pa.\"Id\"",
								"{0}",
								PrepareSqlForTableName("vg_UserProfileAttribute")),
							this.TableName);
					command.CommandType = System.Data.CommandType.Text;
					// The Guid is bound in its string form, the same form Create writes into
					// AttributeId.
					command.Parameters.Add(CreateInputParam("p_profileAttributeId", OracleDbType.NVarchar2, 256, profileAttributeId.ToString()));
					using (OracleDataReader reader = command.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
					{
						vgProfileValueCollection = this.GetVGProfileValueCollectionFromReader(reader);
					}
				}
				return vgProfileValueCollection;
			}

			catch (Exception ex)
			{
                VGTrace.TraceException(ex);
				throw ex;
			}
		}

		public void DeleteByProfileAttributeId(Guid profileAttributeId)
		{
			// Matching rows are read first, and the DELETE runs only when at least one row exists.
			// For zero matches no delete statement is sent.
			VGProfileValueCollection vgProfileValueCollection = GetAllByProfileAttributeId(profileAttributeId);

			if (0 < vgProfileValueCollection.Count)
			{
				try
				{
					using (OracleCommand command = this.Connection.CreateCommand())
					{
                        command.CommandText = PrepareSql("DELETE FROM {0} WHERE \"AttributeId\" = :p_profileAttributeId", this.TableName);
						command.CommandType = System.Data.CommandType.Text;
						command.Parameters.Add(CreateInputParam("p_profileAttributeId", OracleDbType.NVarchar2, 256, profileAttributeId.ToString()));
						command.ExecuteNonQuery();
					}
				}
				catch (Exception ex)
				{
					VGTrace.TraceException(ex);
					throw ex;
				}
			}
		}

		public VGProfileValue Create(VGProfileValue item)
		{
			try
			{
				using (OracleCommand command = this.Connection.CreateCommand())
				{
					command.CommandType = System.Data.CommandType.Text;

					// Any Id or LastModification already on the item is overwritten. The item is
					// updated in place and returned.
					item.Id = Guid.NewGuid();
					// The timestamp comes from the connection rather than the local clock.
					item.LastModification = Connection.GetNow();

					command.CommandText = PrepareSql("INSERT INTO {0} (\"Id\", \"UserId\", \"GroupId\",  \"AttributeId\", \"AttributeValue\",  \"AttributeValueImage\" , \"LastModification\") VALUES(:p_Id, :p_UserId, :p_GroupId, :p_AttributeId, :p_AttributeValue, :p_AttributeValueImage, :p_LastModification)", this.TableName);
					command.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
					command.Parameters.Add(CreateInputParam("p_UserId", OracleDbType.NVarchar2, 256, item.UserId));
					// GroupId is stored as Guid text. The mapper parses it back with new
					// Guid(string).
					command.Parameters.Add(CreateInputParam("p_GroupId", OracleDbType.NVarchar2, 256, item.GroupId.ToString()));
					command.Parameters.Add(CreateInputParam("p_AttributeId", OracleDbType.NVarchar2, 50, item.PropertyAttributeId.ToString()));
					command.Parameters.Add(this.CreateInputParam("p_AttributeValue", OracleDbType.NClob, item.PropertyValueOtherThanImage));
					// The image bytes go to a BLOB column and the other value to an NCLOB column,
					// matching the two columns the mapper reads.
					command.Parameters.Add(this.CreateInputParam("p_AttributeValueImage", OracleDbType.Blob, item.PropertyValueImageBytes));
					command.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, 50, item.LastModification));

					command.ExecuteNonQuery();
				}
				return item;
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Updates the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns>Return VGProfileValue.</returns>
		public VGProfileValue Update(VGProfileValue item)
		{
			try
			{
				// The time is fetched before the command is created and is written to both the
				// item and the row.
				DateTime now = Connection.GetNow();

				using (OracleCommand command = this.Connection.CreateCommand())
				{
					command.CommandType = System.Data.CommandType.Text;

					item.LastModification = now;
					// Only the value, image and timestamp columns change; UserId, GroupId and
					// AttributeId stay as stored. The row is found by Id alone, so item.Id must
					// already be set, as SaveProfileValueCollectionByUserId does.
					command.CommandText =
						PrepareSql("UPDATE {0} SET \"AttributeValue\" = :p_AttributeValue, \"AttributeValueImage\" = :p_AttributeValueImage, \"LastModification\" = :p_LastModification WHERE \"Id\"= :p_Id", this.TableName);

					command.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
					command.Parameters.Add(this.CreateInputParam("p_AttributeValue", OracleDbType.NClob, item.PropertyValueOtherThanImage));
					command.Parameters.Add(this.CreateInputParam("p_AttributeValueImage", OracleDbType.Blob, item.PropertyValueImageBytes));
					command.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, 50, item.LastModification));
					command.ExecuteNonQuery();
				}
				return item;
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
				throw ex;
			}
		}

		public void Delete(VGProfileValue item)
		{
			throw new NotImplementedException();
		}

		public VGProfileValue Get(string itemId)
		{
			throw new NotImplementedException();
		}

		public VGProfileValue Get(Guid itemId)
		{
			throw new NotImplementedException();
		}

		public bool Exists(string id)
		{
			throw new NotImplementedException();
		}

		public bool Exists(Guid id)
		{
			throw new NotImplementedException();
		}

		public int Count()
		{
			throw new NotImplementedException();
		}

		public VGCraftList<VGProfileValue> GetAll(int pageIndex, int pageSize)
		{
			throw new NotImplementedException();
		}

		public void DeleteMultiProfileValuesForContextualGroups()
		{
			try
			{
				using (OracleCommand command = this.Connection.CreateCommand())
				{
					// Deletes every row whose GroupId text differs from Guid.Empty's string form.
					// Under SQL comparison rules, rows with a NULL GroupId are not matched by !=
					// and so are kept.
					command.CommandText = PrepareSql("DELETE FROM {0} where \"GroupId\" != :p_GroupId", this.TableName);
					command.CommandType = System.Data.CommandType.Text;
					command.Parameters.Add(this.CreateInputParam("p_GroupId", OracleDbType.NVarchar2, Guid.Empty.ToString()));
					command.ExecuteNonQuery();
				}
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
				throw ex;
			}

		}
	}

}
