/*
 * Reads defect data from the project database and turns it into chart points and timeline entries.
 * GetMostDefectiveContainers ranks containers by weighted open defects and swaps in display names
 * from the analysis. The history methods load rows from VEDefectLog, through SqlClient for one
 * defect or Entity Framework for all of them, and map each row with CreateDefectHistoryItem into a
 * titled, coloured timeline entry. IsDefectDataExist checks whether any defect row exists.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPIDefectInstance
    {
        /// <summary>
        /// Returns at most five chart points, highest score first, or an empty list when no Open or
        /// PendingValidation defect exists.
        /// </summary>
        private List<VEChart<int>> GetMostDefectiveContainers(int analyseId)
        {
            List<VEChart<int>> containers = new List<VEChart<int>>();

            using SonataProjectEntities entities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX);

            // Only these two statuses count toward a container's score; defects in any other
            // status are left out of the ranking.
            int[] ActiveDefectStatusEnums = new[]
            {
                (int)VEDefectStatus.Open,
                (int)VEDefectStatus.PendingValidation
            };

            // Grouping uses both parser id and stored name, so one parser id saved under two names
            // gives two separate groups.
            var grouped = entities.VEDefects
                .Where(d => ActiveDefectStatusEnums.Contains(d.StatusEnum))
                .GroupBy(d => new { d.ContainerParserId, d.ContainerName });

            // Score is the sum of occurrences times severity weight; a severity matching none of
            // the branches adds 0. If Critical weighed 10 and Minor 1, a container with 3 Critical
            // and 4 Minor occurrences would score 3×10 + 4×1 = 34.
            var scorePerContainer = grouped
                .Select(g => new
                {
                    g.Key.ContainerName,
                    g.Key.ContainerParserId,
                    Score = g.Sum(d => d.Occurrences * (
                        d.SeverityEnum == (int)VERuleImpactLevel.Critical ? VEDefectHelper.GetImpactWeight(VERuleImpactLevel.Critical) :
                        d.SeverityEnum == (int)VERuleImpactLevel.Major ? VEDefectHelper.GetImpactWeight(VERuleImpactLevel.Major) :
                        d.SeverityEnum == (int)VERuleImpactLevel.Minor ? VEDefectHelper.GetImpactWeight(VERuleImpactLevel.Minor) :
                        d.SeverityEnum == (int)VERuleImpactLevel.Minor ? VEDefectHelper.GetImpactWeight(VERuleImpactLevel.Minor) :
                        d.SeverityEnum == (int)VERuleImpactLevel.Information ? VEDefectHelper.GetImpactWeight(VERuleImpactLevel.Information) :
                        0))
                })
                .OrderByDescending(x => x.Score)
                .Take(5);

            // The query is only sent to the database here, and the context must still be open at
            // this point.
            var topContainers = scorePerContainer.ToList();

            // With no matching defects, the analysis item lookup is skipped and the empty list is
            // returned.
            if (!topContainers.IsNullOrEmpty())
            {
                List<string> parserIds = topContainers.Select(x => x.ContainerParserId).ToList();

                // The lookup is batched for the selected parser ids only, limited to the given
                // analysis.
                List<VEItemUI> veItems = Engine.Macro.GetVEItemByParserIds(analyseId, parserIds);

                topContainers.ForEach(x =>
                {
                    var i = veItems.FirstOrDefault(item => item.ParserId == x.ContainerParserId);

                    // Falls back to the container name stored on the defect when the analysis has
                    // no item with that parser id.
                    var containerName = i == null ? x.ContainerName : i.FullName;

                    // Parser id becomes the chart argument, the score the value, and the display
                    // name rides along in Data.
                    containers.Add(new VEChart<int>()
                    {
                        ArgumentName = x.ContainerParserId,
                        ArgumentValue = x.Score,
                        Data = containerName,
                    });
                });
            }

            return containers;
        }

        /// <summary>
        /// Returns all log rows for one defect, newest first, or an empty list when the defect has
        /// none.
        /// </summary>
        private List<VEDefectLog> GetDefectLogs(int defectId)
        {
            var logs = new List<VEDefectLog>();

            using var conn = new SqlConnection(Engine.ProjectDatabaseCS);
            conn.Open();

            // Id DESC breaks ties between rows with the same LogDate, so entries written in the
            // same instant keep a fixed order.
            const string sql = @"
SELECT
    Id,
    DefectId,
    OperationEnum,
    OldTableIdOrEnum,
    NewTableIdOrEnum,
    OldValue,
    NewValue,
    Data,
    LogDate,
    LogBy
FROM dbo.VEDefectLog
WHERE DefectId = @DefectId
ORDER BY LogDate DESC, Id DESC;
";

            using var cmd = new SqlCommand(sql, conn);
            // A typed Int parameter keeps the value out of the SQL text.
            cmd.Parameters.Add("@DefectId", SqlDbType.Int).Value = defectId;

            using var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // Nullable integer columns stay null, while a null LogBy becomes int.MinValue
                // because the property is read as a plain int.
                logs.Add(new VEDefectLog
                {
                    Id = reader.GetInt32(reader.GetOrdinal("Id")),
                    DefectId = reader.GetInt32(reader.GetOrdinal("DefectId")),
                    OperationEnum = reader.GetInt32(reader.GetOrdinal("OperationEnum")),
                    OldTableIdOrEnum = reader.IsDBNull(reader.GetOrdinal("OldTableIdOrEnum"))
                        ? (int?)null
                        : reader.GetInt32(reader.GetOrdinal("OldTableIdOrEnum")),
                    NewTableIdOrEnum = reader.IsDBNull(reader.GetOrdinal("NewTableIdOrEnum"))
                        ? (int?)null
                        : reader.GetInt32(reader.GetOrdinal("NewTableIdOrEnum")),
                    OldValue = reader.IsDBNull(reader.GetOrdinal("OldValue"))
                        ? null : reader.GetString(reader.GetOrdinal("OldValue")),
                    NewValue = reader.IsDBNull(reader.GetOrdinal("NewValue"))
                        ? null : reader.GetString(reader.GetOrdinal("NewValue")),
                    LogDate = reader.GetDateTime(reader.GetOrdinal("LogDate")),
                    LogBy = reader.IsDBNull(reader.GetOrdinal("LogBy"))
                        ? int.MinValue : reader.GetInt32(reader.GetOrdinal("LogBy"))
                });
            }

            return logs;
        }

        /// <summary>
        /// Keeps only the count most recent log rows across all defects.
        /// </summary>
        public List<VEDefectHistoryItem> GetGlobalDefectHistory(int count)
        {
            using SonataProjectEntities entities = new(Engine.ProjectDatabaseEDMX);

            var logs = entities.VEDefectLogs
            .OrderByDescending(x => x.LogDate)
            .Take(count);

            // CreateDefectHistoryItem is a method group, which cannot become an expression tree,
            // so this Select binds to the in-memory LINQ overload and each selected row is mapped
            // in memory.
            return logs
                .Select(CreateDefectHistoryItem)
                .OrderByDescending(x => x.Date)
                .ToList();
        }

        /// <summary>
        /// The final sort is stable, so rows with equal dates keep the Id DESC order GetDefectLogs
        /// gave them.
        /// </summary>
        public List<VEDefectHistoryItem> CreateDefectHistory(int defectId)
        {
            var logs = GetDefectLogs(defectId);

            return logs
                .Select(CreateDefectHistoryItem)
                .OrderByDescending(x => x.Date)
                .ToList();
        }

        /// <summary>
        /// Maps one log row to a timeline entry; only the title, colour and icon change between
        /// operations, and every branch builds the performer text the same way.
        /// </summary>
        private VEDefectHistoryItem CreateDefectHistoryItem(VEDefectLog log)
        {
            // An OperationEnum value outside the enum is shown as a creation, not as the generic
            // "Defect updated" entry.
            var operation = Enum.IsDefined(typeof(VEDefectOperationType), log.OperationEnum)
                ? (VEDefectOperationType)log.OperationEnum
                : VEDefectOperationType.Created;

            // LogBy is int.MinValue when the column was null in GetDefectLogs; whatever GetUser
            // returns for it, a null logUser leaves a blank name, which GetPerformedBy shows as
            // the engine in every branch below.
            User? logUser = Engine.Users.GetUser(log.LogBy);

            // Defined operations other than the four listed fall to the default arm. Only
            // StatusChanged picks its colour from the new status, and only TaskUpdated sets
            // TaskId, from NewTableIdOrEnum.
            return operation switch
            {
                VEDefectOperationType.Created => new VEDefectHistoryItem
                {
                    VEDefectId = log.DefectId,
                    Date = log.LogDate,
                    Title = "Defect created",
                    Description = VEDefectHelper.GetPerformedBy(logUser?.FirstName + " " + logUser?.LastName),
                    BootstrapColor = "secondary",
                    IconClass = "dx-icon-event"
                },

                VEDefectOperationType.StatusChanged => new VEDefectHistoryItem
                {
                    VEDefectId = log.DefectId,
                    Date = log.LogDate,
                    Title = VEDefectHelper.BuildStatusChangedTitle(log),
                    Description = VEDefectHelper.GetPerformedBy(logUser?.FirstName + " " + logUser?.LastName),
                    BootstrapColor = VEDefectHelper.GetStatusBootstrapColor(log.NewTableIdOrEnum),
                    IconClass = "dx-icon-check"
                },

                VEDefectOperationType.SeverityChanged => new VEDefectHistoryItem
                {
                    VEDefectId = log.DefectId,
                    Date = log.LogDate,
                    Title = $"Severity changed from {VEDefectHelper.GetOldDisplayValue(log)} " +
                            $"to {VEDefectHelper.GetNewDisplayValue(log)}",
                    Description = VEDefectHelper.GetPerformedBy(logUser?.FirstName + " " + logUser?.LastName),
                    BootstrapColor = "warning",
                    IconClass = "dx-icon-info"
                },

                VEDefectOperationType.TaskUpdated => new VEDefectHistoryItem
                {
                    VEDefectId = log.DefectId,
                    Date = log.LogDate,
                    Title = "Defect assigned to a task",
                    Description = VEDefectHelper.GetPerformedBy(logUser?.FirstName + " " + logUser?.LastName),
                    TaskId = log.NewTableIdOrEnum,
                    BootstrapColor = "info",
                    IconClass = "dx-icon-user"
                },

                _ => new VEDefectHistoryItem
                {
                    VEDefectId = log.DefectId,
                    Date = log.LogDate,
                    Title = "Defect updated",
                    Description = VEDefectHelper.GetPerformedBy(logUser?.FirstName + " " + logUser?.LastName),
                    BootstrapColor = "secondary",
                    IconClass = "dx-icon-event"
                }
            };
        }

        /// <summary>
        /// Returns true when at least one defect row exists. Any exception is traced and reported
        /// as false, so callers cannot tell a failed query from an empty table.
        /// </summary>
        internal bool IsDefectDataExist()
        {
            bool exist = false;

            try
            {
                using SonataProjectEntities entities = new(Engine.ProjectDatabaseEDMX);
                // Count() > 0 counts the whole table rather than stopping at the first row.
                exist = entities.VEDefects.Count() > 0;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return exist;
        }
    }
}
