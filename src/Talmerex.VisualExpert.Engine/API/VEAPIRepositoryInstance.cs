/*
 * Stores and reads key/value entries and background events in the master database for one engine.
 * The schema version and background events go through the entity context built from the engine's
 * EDMX setting. The key/value helpers open plain SQL connections on the engine's connection string
 * against the MasterRepository table. AddUpdateData calls IsDataExist first and then picks either
 * a plain update or a locked upsert. The event writer and the key/value methods trace and swallow
 * every exception, so callers get empty, false or no-op results; GetSchemaVersion is the one that
 * throws.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Treats two UserProject items as equal when their ProjectId values match, whatever their
    /// other fields, so sets or Distinct calls keep one entry per project; every argument must be
    /// non-null, since each member dereferences it.
    /// </summary>
    public class UserProjectComparer : IEqualityComparer<UserProject>
    {
        #region IEqualityComparer<UserProject> Members

        public bool Equals(UserProject x, UserProject y)
        {
            return x.ProjectId == y.ProjectId;
        }

        public int GetHashCode(UserProject obj)
        {
            return obj.ProjectId.GetHashCode();
        }

        #endregion IEqualityComparer<UserProject> Members
    }

    public sealed partial class VEAPIRepositoryInstance
    {
        /// <summary>
        /// Set once by the internal constructor; every method reads connection settings and engine
        /// flags through it.
        /// </summary>
        private VEEngine _engine = null;

        internal VEAPIRepositoryInstance(VEEngine engine)
        {
            _engine = engine;
        }

        internal VEEngine Engine
        {
            get
            {
                return _engine;
            }
        }

        /// <summary>
        /// La méthode permet de récupérer la version de schéma VisualExpert que contien le master database.
        /// En fonction de cette version, le moteur d'indexeur ou l'analyseur peut évoluer.
        /// </summary>
        /// <returns></returns>
        public Version GetSchemaVersion()
        {
            using (var entities = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
            {
                // The lookup key is the enum name of RepositoryInfoKey.SchemaVersion, so the row
                // Id must hold exactly that text.
                var search = entities.MasterRepositories.Where(info => info.Id == RepositoryInfoKey.SchemaVersion.ToString());

                // No row throws here, and two or more rows make Single below throw, so exactly one
                // row is expected.
                if (search.Count() == 0)
                {
                    throw new InvalidCastException("The VE Repository does not contain the schema version");
                }

                var schemaVersion = search.Single();
                // Version parses dotted text of two to four numeric parts, for example "4.2.1"
                // gives major 4, minor 2, build 1; any other text throws.
                return new Version(schemaVersion.Data);
            }
        }

        /// <summary>
        /// Obtention des derniers événements en fonction des events postées par les moteurs
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public List<BackgroundEvent> GetBackGroundEvents(DateTime datetime)
        {
            using (var entities = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
            {
                // Only events strictly newer than datetime come back; Date is written with
                // DateTime.Now, so datetime must be local time, and passing the Date of the last
                // event already seen fetches just the later ones.
                var exitList = entities.BackgroundEvents.Where(events => datetime < events.Date).ToList();

                // ProjectName is filled inside the using block while the context is still open,
                // and stays null for events with no project.
                exitList.ForEach(X => X.ProjectName = X.Project?.Name);

                return exitList;
            }
        }

        /// <summary>
        /// Ecriture d'un événements via l'API
        /// </summary>
        /// <param name="title"></param>
        /// <param name="msg"></param>
        /// <param name="eventId"></param>
        public void WriteBackGroundEvent(string title, string msg, BackGroundEventId eventId)
        {
            // Both shorter overloads end in the five-argument one, passing null for the missing
            // project id and data.
            WriteBackGroundEvent(title, msg, eventId, null);
        }

        /// <summary>
        /// Ecriture d'un événements via l'API avec un identifiant de projet
        /// </summary>
        /// <param name="title"></param>
        /// <param name="msg"></param>
        /// <param name="eventId"></param>
        /// <param name="projectId"></param>
        public void WriteBackGroundEvent(string title, string msg, BackGroundEventId eventId, int? projectId)
        {
            WriteBackGroundEvent(title, msg, eventId, projectId, null);
        }

        /// <summary>
        /// Ecriture d'un événements via l'API avec un identifiant de projet
        /// </summary>
        /// <param name="title"></param>
        /// <param name="msg"></param>
        /// <param name="eventId"></param>
        /// <param name="projectId"></param>
        public void WriteBackGroundEvent(string title, string msg, BackGroundEventId eventId, int? projectId, Dictionary<string, string> data)
        {
            try
            {
                // A null or empty title or message gets placeholder text and a null map becomes
                // empty, so every stored row has values here.
                if (string.IsNullOrEmpty(title)) title = "<Undefine Title>";
                if (string.IsNullOrEmpty(msg)) msg = "<Undefine message>";
                if (data == null) data = new Dictionary<string, string>();

                using (var entities = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var eventItem = new BackgroundEvent();
                    eventItem.Title = title;
                    eventItem.Message = msg;
                    eventItem.EventId = (int)eventId;
                    eventItem.Data = string.Empty;
                    eventItem.Date = DateTime.Now;
                    eventItem.ProjectId = projectId;
                    eventItem.IsScheduler = _engine.IsBackGroundEngine;
                    // The dictionary is protobuf-serialized and then Base64-encoded into text;
                    // readers must decode Base64 before deserializing a Dictionary<string,
                    // string>.
                    eventItem.Data = Convert.ToBase64String(VECommonSerializeHelper.ProtobufSerialize(data));
                    eventItem.ComputerName = Environment.MachineName;

                    entities.BackgroundEvents.Add(eventItem);
                    entities.SaveChanges();
                }
            }
            catch (Exception e)
            {
                // Any failure, including a database error, is only traced; the event is lost and
                // the caller is not told.
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Retourne la donnée en fonction de la clé
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetData(string key)
        {
            // Stays empty when the key is missing or any error occurs, so an empty result cannot
            // be told apart from a stored empty value.
            var result = string.Empty;

            try
            {
                using (SqlConnection conn = new SqlConnection(Engine.MasterDatabaseCS))
                {
                    conn.Open();

                    var sql = @"Select * From [dbo].[MasterRepository] Where Id=@Id";

                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sql;
                        cmd.CommandType = CommandType.Text;
                        // A null key is sent as an empty string, the same rule IsDataExist and
                        // AddUpdateData apply.
                        cmd.Parameters.AddWithValue("@Id", key ?? string.Empty);

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // If several rows ever matched, the loop keeps the Data of the last
                            // one read.
                            while (reader.Read())
                            {
                                result = Convert.ToString(reader["Data"]);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            return result;
        }

        /// <summary>
        /// Vérification de l'existance de la clé en table
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool IsDataExist(string key)
        {
            var result = false;

            try
            {
                using (SqlConnection conn = new SqlConnection(Engine.MasterDatabaseCS))
                {
                    conn.Open();

                    var sql = @"Select COUNT(1) From [dbo].[MasterRepository] Where Id=@Id";

                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sql;
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.AddWithValue("@Id", key ?? string.Empty);

                        // SQL Server returns COUNT as an int, so the cast holds; any error leaves
                        // result false.
                        var count = (int)cmd.ExecuteScalar();

                        if (count > 0)
                        {
                            result = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            return result;
        }

        /// <summary>
        /// Ajouter ou metre a jour des données en fonction de la clé
        /// Permet une mise en bdd d'une forme de cache utilisable par plusieurs personnes ou machines
        /// </summary>
        /// <param name="key"></param>
        /// <param name="data"></param>
        public void AddUpdateData(string key, string data)
        {
            try
            {
                // A failed check returns false, which sends the write to the upsert branch below,
                // so a write is still tried.
                var issert = IsDataExist(key);

                using (SqlConnection conn = new SqlConnection(Engine.MasterDatabaseCS))
                {
                    conn.Open();

                    if (issert)
                    {
                        // If the row has been removed since the check, zero rows change and no row
                        // is added.
                        var sql = @"Update [dbo].[MasterRepository] Set Data=@Data Where Id=@Id;";

                        using (SqlCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = sql;
                            cmd.CommandType = CommandType.Text;
                            cmd.Parameters.AddWithValue("@Id", key ?? string.Empty);
                            cmd.Parameters.AddWithValue("@Data", data ?? string.Empty);

                            cmd.ExecuteScalar(); // Lancement du script de la base de données
                        }
                    }
                    else
                    {
                        // The update runs under UpdLock and Serializable inside one transaction,
                        // so a row added by another writer since the check is updated rather than
                        // inserted twice; when @@ROWCOUNT is 0 the insert runs before the commit,
                        // and XACT_ABORT rolls everything back on an error. The insert lists no
                        // columns, so the table must have exactly Id then Data.
                        var sql = @"Set Xact_Abort On; Begin Tran; Update [dbo].[MasterRepository] With (UpdLock, Serializable) Set Data=@Data Where Id=@Id; If @@ROWCOUNT = 0 Insert into [dbo].[MasterRepository] Values (@Id,@Data); Commit Tran;";

                        using (SqlCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = sql;
                            cmd.CommandType = CommandType.Text;
                            cmd.Parameters.AddWithValue("@Id", key ?? string.Empty);
                            cmd.Parameters.AddWithValue("@Data", data ?? string.Empty);

                            cmd.ExecuteScalar(); // Lancement du script de la base de données
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors in either branch are traced and swallowed; the caller cannot tell whether
                // the value was saved.
                VETraceHelper.WriteException(e);
            }
        }
    }
}
