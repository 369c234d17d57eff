/*
 * Persists user profile attribute definitions in Oracle. Create and Update write each property to
 * its own column, trimming several strings on the way. They also store the whole serialized
 * attribute in Data, which the base class reads back together with LastModification. Update loads
 * the stored attribute and checks its LastModification against the caller's copy before it
 * rewrites the row. When values per group are switched off, it then deletes the group-specific
 * values in vg_UserProfileValues. Deletion, single and list reads, and counting go through the
 * Prepare*Command hooks, which only fill in a command handed over by the base class.
 */
namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    using System;
    using System.Data;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.Oracle.Repository;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.UserProfile;
    using global::Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// User profile attribute definitions in table vg_UserProfileAttribute (the Oracle counterpart of
    /// VGSqlServerProfileEntityManager; booleans stored as "1"/"0" as the other Oracle profile managers store them).
    /// Reads go through the base class: the row's LastModification and the serialized Data.
    /// </summary>
    internal class VGOracleProfileEntityManager
        : VGOracleInformationEntityManager<VGProfileAttributeInformation>, VGIProfileEntityManager
    {
        private const string AttributeTable = "vg_UserProfileAttribute";

        internal VGOracleProfileEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true, AttributeTable)
        {
        }

        /// <summary>
        /// The server time is set on item before item is serialized into Data, so the stored blob
        /// and the LastModification column agree. The caller's item also carries that time for a
        /// later Update's concurrency check.
        /// </summary>
        public override VGProfileAttributeInformation Create(VGProfileAttributeInformation item)
        {
            try
            {
                item.LastModification = Connection.GetNow();
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\", \"PropertyName\", \"DisplayName\", \"DataType\", \"MaxLength\", \"DefaultValue\", \"IsVisible\", " +
                        "\"IsReadOnly\", \"IsRequired\", \"AllowSearch\", \"ViewOrder\", \"GroupName\", \"ValidationExpression\", \"Description\", \"Data\", \"AttributeType\", " +
                        "\"VGAttributeInformationType\", \"LastModification\", \"IsMultiProfileSupported\") " +
                        "VALUES (:p_Id, :p_PropertyName, :p_DisplayName, :p_DataType, :p_MaxLength, :p_DefaultValue, :p_IsVisible, :p_IsReadOnly, :p_IsRequired, " +
                        ":p_AllowSearch, :p_ViewOrder, :p_GroupName, :p_ValidationExpression, :p_Description, :p_Data, :p_AttributeType, :p_VGAttributeInformationType, " +
                        ":p_LastModification, :p_IsMultiProfileSupported)", AttributeTable);
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
                    // PropertyName, DisplayName, GroupName and Description are trimmed for their
                    // columns, and null stays null. The item itself is not changed, so Data keeps
                    // these strings as given. DefaultValue and ValidationExpression are stored
                    // untrimmed.
                    cmd.Parameters.Add(CreateInputParam("p_PropertyName", OracleDbType.NVarchar2, 256, item.PropertyName != null ? item.PropertyName.Trim() : item.PropertyName));
                    cmd.Parameters.Add(CreateInputParam("p_DisplayName", OracleDbType.NVarchar2, 256, item.DisplayName != null ? item.DisplayName.Trim() : item.DisplayName));
                    // DataTypeValue is sent as a 16-bit number, while MaxLength and ViewOrder are
                    // sent as 32-bit numbers.
                    cmd.Parameters.Add(CreateInputParam("p_DataType", OracleDbType.Int16, item.DataTypeValue));
                    cmd.Parameters.Add(CreateInputParam("p_MaxLength", OracleDbType.Int32, item.MaxLength));
                    cmd.Parameters.Add(CreateInputParam("p_DefaultValue", OracleDbType.NClob, item.DefaultValue));
                    cmd.Parameters.Add(CreateInputParam("p_IsVisible", OracleDbType.Char, item.IsVisible ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_IsReadOnly", OracleDbType.Char, item.IsReadOnly ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_IsRequired", OracleDbType.Char, item.IsRequired ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_AllowSearch", OracleDbType.Char, item.AllowSearch ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_ViewOrder", OracleDbType.Int32, item.ViewOrder));
                    cmd.Parameters.Add(CreateInputParam("p_GroupName", OracleDbType.NVarchar2, 50, item.GroupName != null ? item.GroupName.Trim() : item.GroupName));
                    cmd.Parameters.Add(CreateInputParam("p_ValidationExpression", OracleDbType.NVarchar2, 2000, item.ValidationExpression));
                    cmd.Parameters.Add(CreateInputParam("p_Description", OracleDbType.NClob, item.Description != null ? item.Description.Trim() : item.Description));
                    cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, Serialize(item)));
                    cmd.Parameters.Add(CreateInputParam("p_AttributeType", OracleDbType.NVarchar2, 50, item.AttributeType.ToString()));
                    // AttributeType and VGInternalInformationType are stored as their ToString
                    // text, with the same 50-character size as the ids.
                    cmd.Parameters.Add(CreateInputParam("p_VGAttributeInformationType", OracleDbType.NVarchar2, 50, item.VGInternalInformationType.ToString()));
                    cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, item.LastModification));
                    cmd.Parameters.Add(CreateInputParam("p_IsMultiProfileSupported", OracleDbType.Char, item.IsMultiProfileSupported ? "1" : "0"));
                    // An insert that affects no row is treated as a failure. That exception, like
                    // any database error, reaches the catch below.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new Exception("Oracle couldn't create user profile attribute.");
                    }
                }
                return item;
            }
            catch (Exception ex)
            {
                // TraceException returns the exception that is thrown here, so each failure is
                // traced on its way out to the caller.
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Rewrites the attribute when the stored LastModification is still the one the item was read with (else
        /// VGConcurrencyException). When the attribute stops supporting one value per group, the values kept for groups
        /// other than the default one are removed.
        /// </summary>
        public override VGProfileAttributeInformation Update(VGProfileAttributeInformation item)
        {
            try
            {
                // The new time is taken before any check, but it is only assigned to item after
                // the concurrency check has passed.
                DateTime now = Connection.GetNow();
                // The stored attribute, read through the base Get, supplies the old
                // IsMultiProfileSupported value for the clean-up step at the end.
                VGProfileAttributeInformation before = this.Get(item.Id);
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    // One command object serves up to three statements. Parameters is cleared
                    // between them so each statement sees only its own parameters, and here p_Id
                    // is bound before CommandText is set.
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
                    cmd.CommandText = PrepareSql("SELECT \"LastModification\" FROM {0} WHERE \"Id\" = :p_Id", AttributeTable);
                    using (OracleDataReader reader = cmd.ExecuteReader())
                    {
                        // If no row has this Id, VGItemNotFoundException is raised before anything
                        // is written.
                        if (!reader.HasRows)
                        {
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(item.Id, typeof(VGProfileAttributeInformation), ConnectionString)));
                        }
                        reader.Read();
                        // A NULL stored time counts as DateTime.MinValue, so it matches an item
                        // that was never stamped. For example, the caller reads the attribute at
                        // time T1 and someone else saves it at T2. The stored T2 differs from the
                        // item's T1, so the update is refused with VGConcurrencyException.
                        DateTime stored = reader.IsDBNull(0) ? DateTime.MinValue : reader.GetDateTime(0);
                        if (stored != item.LastModification)
                        {
                            throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", item.Id, typeof(VGProfileAttributeInformation)))));
                        }
                    }

                    // The time is set before Serialize below, so Data holds the new time as well.
                    item.LastModification = now;
                    cmd.Parameters.Clear();
                    // PropertyName, DataType and VGAttributeInformationType are not in this SET
                    // list, so they keep the values that Create wrote.
                    cmd.CommandText = PrepareSql("UPDATE {0} SET \"DisplayName\" = :p_DisplayName, \"MaxLength\" = :p_MaxLength, \"DefaultValue\" = :p_DefaultValue, " +
                        "\"IsVisible\" = :p_IsVisible, \"IsReadOnly\" = :p_IsReadOnly, \"IsRequired\" = :p_IsRequired, \"AllowSearch\" = :p_AllowSearch, \"ViewOrder\" = :p_ViewOrder, " +
                        "\"GroupName\" = :p_GroupName, \"ValidationExpression\" = :p_ValidationExpression, \"Description\" = :p_Description, \"AttributeType\" = :p_AttributeType, " +
                        "\"Data\" = :p_Data, \"LastModification\" = :p_LastModification, \"IsMultiProfileSupported\" = :p_IsMultiProfileSupported WHERE \"Id\" = :p_Id", AttributeTable);
                    cmd.Parameters.Add(CreateInputParam("p_DisplayName", OracleDbType.NVarchar2, 256, item.DisplayName != null ? item.DisplayName.Trim() : item.DisplayName));
                    cmd.Parameters.Add(CreateInputParam("p_MaxLength", OracleDbType.Int32, item.MaxLength));
                    cmd.Parameters.Add(CreateInputParam("p_DefaultValue", OracleDbType.NClob, item.DefaultValue));
                    cmd.Parameters.Add(CreateInputParam("p_IsVisible", OracleDbType.Char, item.IsVisible ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_IsReadOnly", OracleDbType.Char, item.IsReadOnly ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_IsRequired", OracleDbType.Char, item.IsRequired ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_AllowSearch", OracleDbType.Char, item.AllowSearch ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_ViewOrder", OracleDbType.Int32, item.ViewOrder));
                    cmd.Parameters.Add(CreateInputParam("p_GroupName", OracleDbType.NVarchar2, 50, item.GroupName != null ? item.GroupName.Trim() : item.GroupName));
                    cmd.Parameters.Add(CreateInputParam("p_ValidationExpression", OracleDbType.NVarchar2, 2000, item.ValidationExpression));
                    cmd.Parameters.Add(CreateInputParam("p_Description", OracleDbType.NClob, item.Description != null ? item.Description.Trim() : item.Description));
                    cmd.Parameters.Add(CreateInputParam("p_AttributeType", OracleDbType.NVarchar2, 50, item.AttributeType.ToString()));
                    cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, Serialize(item)));
                    cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, item.LastModification));
                    cmd.Parameters.Add(CreateInputParam("p_IsMultiProfileSupported", OracleDbType.Char, item.IsMultiProfileSupported ? "1" : "0"));
                    // p_Id is added last, matching its place at the end of the statement.
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
                    // Exactly one row must change. Zero rows, for example when the row was removed
                    // after the check above, raises InvalidOperationException.
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        throw new InvalidOperationException();
                    }

                    // The clean-up runs only when the flag changes from supported to not
                    // supported. It deletes this attribute's values for every GroupId other than
                    // the text of Guid.Empty, so only the values stored under Guid.Empty remain.
                    if (before != null && before.IsMultiProfileSupported && !item.IsMultiProfileSupported)
                    {
                        cmd.Parameters.Clear();
                        cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"AttributeId\" = :p_AttributeId AND \"GroupId\" != :p_GroupId", "vg_UserProfileValues");
                        cmd.Parameters.Add(CreateInputParam("p_AttributeId", OracleDbType.NVarchar2, 50, item.Id.ToString()));
                        cmd.Parameters.Add(CreateInputParam("p_GroupId", OracleDbType.NVarchar2, 50, Guid.Empty.ToString()));
                        cmd.ExecuteNonQuery();
                    }
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>Create and Update above build their own commands, so this hook is never reached.</summary>
        protected override void PrepareCreateCommand(VGProfileAttributeInformation item, OracleCommand cmd)
        {
            throw new InvalidOperationException();
        }

        /// <summary>Create and Update above build their own commands, so this hook is never reached.</summary>
        protected override void PrepareUpdateCommand(VGProfileAttributeInformation item, OracleCommand cmd)
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Deletes by Id. The hook only fills in the command and does not run it.
        /// </summary>
        protected override void PrepareDeleteCommand(VGProfileAttributeInformation item, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"Id\" = :p_Id", AttributeTable);
            cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
        }

        /// <summary>
        /// itemId is bound exactly as given, so it must match the text form that Create stores,
        /// which is item.Id.ToString().
        /// </summary>
        protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = PrepareSql("SELECT \"LastModification\", \"Data\" FROM {0} Where \"Id\" = :p_Id", AttributeTable);
            cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, itemId));
        }

        /// <summary>Every attribute, ordered by ViewOrder then DisplayName; the paging arguments are not applied.</summary>
        protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandType = CommandType.Text;
            // Id comes first, followed by the same LastModification and Data pair that
            // PrepareGetCommand selects.
            cmd.CommandText = PrepareSql("SELECT \"Id\", \"LastModification\", \"Data\" FROM {0} Order By \"ViewOrder\", \"DisplayName\"", AttributeTable);
        }

        protected override void PrepareCountCommand(OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // COUNT("Id") counts the rows whose Id is not null.
            cmd.CommandText = PrepareSql("SELECT COUNT(\"Id\") FROM {0}", AttributeTable);
        }

        /// <summary>
        /// Points the base class's statistics at vg_UserProfileAttribute.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo(AttributeTable);
        }
    }
}
