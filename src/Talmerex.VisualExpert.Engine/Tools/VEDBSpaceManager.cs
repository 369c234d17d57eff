using System;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// What the last space check found.
    /// </summary>
    public class VEDBSpaceManagementInformation
    {
        /// <summary>
        /// Size of the project database, in MB; -1 when the server does not tell it.
        /// </summary>
        public double DatabaseSizeInMB { get; set; } = -1;

        /// <summary>
        /// Free space of the drive holding the project database, in GB; -1 when the server does not tell it.
        /// </summary>
        public double FreeSpaceOnHDDInGB { get; set; } = -1;

        /// <summary>
        /// True when the free space of the drive is below the minimum space to leave on it.
        /// </summary>
        public bool Is_MinSpaceLeftOnHDD_GreaterThan_HDDSize_identified { get; set; }

        /// <summary>
        /// True when the database would outgrow the maximum size allowed for the project.
        /// </summary>
        public bool Is_MaxSpaceAllowed_Exceeded { get; set; }
    }

    /// <summary>
    /// Checks, before a new analysis, that the project database has room for it: the drive of the
    /// database must keep the minimum free space, and when a maximum size is set for the project,
    /// the database grown by the expected increase must stay under it
    /// (VEDBSpaceManagerParametersHelper). A size the server does not report is not checked.
    /// </summary>
    public sealed class VEDBSpaceManager : IDisposable
    {
        private readonly VEEngine _engine;

        public VEDBSpaceManager(VEEngine engine)
        {
            _engine = engine;
            DbSpaceManagementInformation = new VEDBSpaceManagementInformation();
        }

        public VEDBSpaceManagementInformation DbSpaceManagementInformation { get; private set; }

        public bool PerformDBSpaceManagementForNewAnalysis(IVEProgress progress)
        {
            VEDBSpaceManagementInformation info = new VEDBSpaceManagementInformation();
            DbSpaceManagementInformation = info;

            using (SqlConnection connection = new SqlConnection(_engine.ProjectDatabaseCS))
            {
                connection.Open();
                info.DatabaseSizeInMB = QueryNumber(connection,
                    "SELECT SUM(CAST(size AS bigint)) * 8 / 1024.0 FROM sys.database_files");
                info.FreeSpaceOnHDDInGB = QueryNumber(connection,
                    "SELECT MIN(vs.available_bytes) / 1073741824.0 FROM sys.database_files AS df CROSS APPLY sys.dm_os_volume_stats(DB_ID(), df.file_id) AS vs");
            }
            if (progress != null)
            {
                progress.SetProgress(1, 1, "Checked the database size");
            }

            double minimumSpaceLeft = VEDBSpaceManagerParametersHelper.Get_MINIMUM_SPACE_LEFT_ON_HDD(_engine);
            if (info.FreeSpaceOnHDDInGB >= 0 && info.FreeSpaceOnHDDInGB < minimumSpaceLeft)
            {
                info.Is_MinSpaceLeftOnHDD_GreaterThan_HDDSize_identified = true;
            }

            if (VEDBSpaceManagerParametersHelper.Get_IS_MAX_SPACE_ALLOWED(_engine) && info.DatabaseSizeInMB >= 0)
            {
                double maxSize = VEDBSpaceManagerParametersHelper.Get_MAX_SPACE_ALLOWED_FOR_SELECTED_PROJECT(_engine);
                double expectedSize = info.DatabaseSizeInMB * (1 + VEDBSpaceManagerParametersHelper.Get_SIZE_INCREASE_BETWEEN_TWO_ANALYSIS(_engine));
                if (maxSize > 0 && expectedSize > maxSize)
                {
                    info.Is_MaxSpaceAllowed_Exceeded = true;
                }
            }

            return !info.Is_MinSpaceLeftOnHDD_GreaterThan_HDDSize_identified && !info.Is_MaxSpaceAllowed_Exceeded;
        }

        /// <summary>
        /// The number the query returns; -1 when the server can't answer it (no such view or no rights).
        /// </summary>
        private static double QueryNumber(SqlConnection connection, string query)
        {
            try
            {
                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    object value = command.ExecuteScalar();
                    return value == null || value == DBNull.Value ? -1 : Convert.ToDouble(value);
                }
            }
            catch (SqlException ex)
            {
                VETraceHelper.WriteException(ex);
                return -1;
            }
        }

        public void Dispose()
        {
        }
    }
}
