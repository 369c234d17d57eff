/*
 * Converts serialized payloads in a master database and in every project database it lists from an
 * older binary form into Protobuf, or into JSON for the per-analysis metadata tables, and offers
 * read-only checks that converted columns parse in the new formats. MigrateMasterRepository is the
 * entry point: it stores the two progress reporters, stops early if the master marker row is
 * present, runs the master-table steps in a fixed order, then decrypts each project's connection
 * string and calls MigrateProject for projects without their own marker row, and finally writes
 * the master marker. The migrating steps open their own context, rewrite a row in place only when
 * its old payload deserializes, and save once at the end. They trace and swallow their exceptions,
 * so one failed step does not stop the next. Progress totals grow as steps count their rows, so
 * PrimaryProgress and SecondaryProgress must be set before any step runs.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.ExceptionConfig;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Holds only the master connection string and the two progress reporters; project connection
    /// strings are passed per call. SecondaryProgress is assigned only in MigrateMasterRepository,
    /// so calling MigrateProject directly beforehand makes its steps throw, log and change nothing.
    /// </summary>
    public class VEBinaryToProtobufMigration
    {
        /// <summary>
        /// Migration of project repository is done to Protobuf.
        /// </summary>
        private const string VE2026BINTOPROTO = "VE2026BINTOPROTO";

        /// <summary>
        /// Serves as both the Id and the Data of the marker row in MasterRepositories. The row is
        /// written only after the project loop, so a run that throws before then leaves the master
        /// unmarked, and the next run repeats the master steps.
        /// </summary>
        private const string VE2026MASTERREPOMIG = "VE2026MASTERREPOMIG";

        /// <summary>
        /// The master database connection string.
        /// </summary>
        public string MasterDatabaseCS
        {
            // Get-only and set once in the constructor; every master step opens a fresh context
            // from it.
            get;
        }

        /// <summary>
        /// The primary project progress bar.
        /// </summary>
        public Common.IVEProgress PrimaryProgress { get; private set; }

        /// <summary>
        /// The secondary project progress bar.
        /// </summary>
        public Common.IVEProgress SecondaryProgress { get; private set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="VEBinaryToProtobufMigration"/> class with the specified master database connection string.
        /// </summary>
        /// <param name="masterDatabaseCS">The connection string to the master database.</param>
        public VEBinaryToProtobufMigration(string masterDatabaseCS)
        {
            MasterDatabaseCS = masterDatabaseCS;
        }

        /// <summary>
        /// Runs the whole migration once per master database, guarded by the master marker row.
        /// </summary>
        public void MigrateMasterRepository(Common.IVEProgress primaryProgress, Common.IVEProgress secondaryProgress)
        {
            try
            {
                // Timing covers the whole call, including the case where the marker check skips
                // all work.
                var stopwatch = System.Diagnostics.Stopwatch.StartNew();
                PrimaryProgress = primaryProgress;
                SecondaryProgress = secondaryProgress;

                //To make sure the data is not migrated more than 1 time
                if (!IsMasterRepoMigrated())
                {
                    // This outer context is used only to count and enumerate Projects; the step
                    // methods below open their own contexts and commit independently.
                    using (SonataMasterBaseEntities sonataMasterEntities = new SonataMasterBaseEntities(MasterDatabaseCS))
                    {
                        PrimaryProgress.Title = "Migrating Master Repository";
                        // Equals the number of master steps below, each of which advances
                        // CurrentStep by one; adding or removing a step means changing this count.
                        const int masterRepoTableCount = 11;
                        PrimaryProgress.TotalStep = masterRepoTableCount;

                        // SecondaryProgress.TotalStep is not reset between master steps, so steps
                        // that count rows add to one running total (for example 4 projects then 10
                        // background events gives 14).
                        SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateMaster_RepositoryTable");
                        MigrateMasterRepositoryTable();
                        PrimaryProgress.CurrentStep++;

                        SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateMaster_RepositoryUsers");
                        MigrateMasterUsers();
                        PrimaryProgress.CurrentStep++;

                        SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateMaster_RepositoryProjects");
                        MigrateMasterProjects();
                        PrimaryProgress.CurrentStep++;

                        SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateMaster_RepositoryCurrentUsers");
                        MigrateMasterCurrentUsers();
                        PrimaryProgress.CurrentStep++;

                        SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateMaster_RepositoryLicense");
                        MigrateMasterLicense();
                        PrimaryProgress.CurrentStep++;


                        SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateMaster_RepositoryCodeReviewProfiles");
                        MigrateMasterCodeReviewProfiles();
                        PrimaryProgress.CurrentStep++;


                        SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateMaster_RepositoryCodeReviewQualityLevels");
                        MigrateMasterCodeReviewQualityLevels();
                        PrimaryProgress.CurrentStep++;


                        SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateMaster_RepositoryReportStyle");
                        MigrateMasterReportStyle();
                        PrimaryProgress.CurrentStep++;

                        SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateMaster_RepositoryBackgroundEvents");
                        MigrateMasterBackgroundEvents();
                        PrimaryProgress.CurrentStep++;

                        SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateMaster_RepositoryCodeRuleExplanations");
                        MigrateMasterCodeRuleExplanations();
                        PrimaryProgress.CurrentStep++;

                        SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateMaster_RepositoryCodeRuleGroups");
                        MigrateMasterCodeRuleGroups();
                        PrimaryProgress.CurrentStep++;

                        // Count() and the foreach below issue separate queries, so the total is
                        // taken before the rows are read.
                        var projectRecords = sonataMasterEntities.Projects;
                        // With 11 master steps already done and 3 projects, TotalStep becomes 14
                        // and the bar continues from step 11.
                        PrimaryProgress.TotalStep += projectRecords.Count();
                        PrimaryProgress.Title = "Migrating Visual Expert Projects";

                        foreach (var project in projectRecords)
                        {
                            // Reset per project, so the row counts that each project's steps add
                            // start again from zero.
                            SecondaryProgress.TotalStep = 0;
                            SecondaryProgress.CurrentStep = 0;
                            PrimaryProgress.Title = $"Migrating Visual Expert Projects - {project.Name} ";
                            // The stored connection string is encrypted; the plain string is what
                            // both the marker check and MigrateProject open connections with.
                            var decryptedProjectCS = VEConnectionStringEncryptionHelper.DecryptConnectionString(project.ConnectionString);

                            //To make sure the data is not migrated more than 1 time
                            if (!IsProjRepoMigrated(decryptedProjectCS))
                            {
                                // MigrateProject swallows its own errors, so a failing project
                                // does not stop later projects.
                                MigrateProject(decryptedProjectCS);
                            }
                            // Advanced for skipped projects too, so the bar reaches its total
                            // either way.
                            PrimaryProgress.CurrentStep++;
                        }
                        // Runs whether or not individual projects logged errors, because those
                        // errors never reach this loop.
                        UpdateMasterRepoMigrationStatus();
                    }
                }
                stopwatch.Stop();
                VETraceHelper.Write($"Time Taken for Migration: {stopwatch.Elapsed}");
            }
            catch (Exception ex)
            {
                // Errors from counting projects or decrypting a connection string end the run
                // here, and the master marker is not written.
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Rewrites the single MasterRepositories row with Id "LOC", whose Data holds Base64 text
        /// of a list of VEProjectInfo, as Protobuf text.
        /// </summary>
        private void MigrateMasterRepositoryTable()
        {
            try
            {
                using (SonataMasterBaseEntities sonataMasterEntities = new SonataMasterBaseEntities(MasterDatabaseCS))
                {

                    // If no "LOC" row exists, the next line throws on null and the step ends in
                    // the catch with nothing saved; invalid Base64 ends it the same way.
                    var locationData = sonataMasterEntities.MasterRepositories.FirstOrDefault(x => x.Id == "LOC");

                    var locationList = VECommonSerializeHelper.TryDeserialize<List<VEProjectInfo>>(Convert.FromBase64String(locationData.Data));

                    if (locationList != null)
                    {
                        // Stays Base64-style text rather than bytes because the column is a
                        // string; ValidateTableData's string overload checks exactly this row.
                        locationData.Data = VECommonSerializeHelper.ProtobufSerializeToString(locationList);
                    }
                    sonataMasterEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void MigrateMasterCodeRuleGroups()
        {
        }

        private void MigrateMasterCodeRuleExplanations()
        {
        }

        /// <summary>
        /// Background event Data is Base64 text; it is decoded, read as a string-to-string
        /// dictionary and written back as Base64 of its Protobuf bytes.
        /// </summary>
        private void MigrateMasterBackgroundEvents()
        {
            try
            {
                using (SonataMasterBaseEntities sonataMasterEntities = new SonataMasterBaseEntities(MasterDatabaseCS))
                {
                    var backgroundEvents = sonataMasterEntities.BackgroundEvents;
                    // Rows with empty Data are counted and still advance CurrentStep below, so the
                    // bar stays in step with the row total.
                    SecondaryProgress.TotalStep += backgroundEvents.Count();
                    foreach (var item in backgroundEvents)
                    {
                        SecondaryProgress.CurrentStep++;
                        
                        if (item.Data == null || item.Data.Length == 0)
                        {
                            continue;
                        }
                        // This decode sits outside the inner try, so one row with invalid Base64
                        // aborts the whole step before SaveChanges and no row is saved.
                        var strDeserializeBinarySource = Convert.FromBase64String(item.Data);
                        // When the payload does not deserialize, the row is left as it is.
                        var outputDeserialize = VECommonSerializeHelper.TryDeserialize<Dictionary<string, string>>(strDeserializeBinarySource);
                        if (outputDeserialize != null)
                        {
                            try
                            {
                                // A serialization failure here keeps this row's old value but lets
                                // the other rows continue and be saved.
                                item.Data = Convert.ToBase64String(VECommonSerializeHelper.ProtobufSerialize(outputDeserialize));
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }
                    }
                    sonataMasterEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Report style Data is a byte column; each non-empty value that deserializes as
        /// VEReportStyleOption is replaced by its Protobuf bytes. This step does not touch
        /// SecondaryProgress.
        /// </summary>
        private void MigrateMasterReportStyle()
        {
            try
            {
                using (SonataMasterBaseEntities sonataMasterEntities = new SonataMasterBaseEntities(MasterDatabaseCS))
                {
                    var reportStyleData = sonataMasterEntities.ReportStyles;
                    VEReportStyleOption veReportStyleOption = null;
                    foreach (var incomingOutputStyle in reportStyleData)
                    {
                        if (incomingOutputStyle.Data == null || incomingOutputStyle.Data.Length == 0)
                        {
                            continue;
                        }
                        // Reassigned for every row, so a failed deserialization gives null and the
                        // row is skipped rather than overwritten with the previous row's value.
                        veReportStyleOption = VECommonSerializeHelper.TryDeserialize<VEReportStyleOption>(incomingOutputStyle.Data);
                        if (veReportStyleOption != null)
                        {
                            try
                            {
                                incomingOutputStyle.Data = VECommonSerializeHelper.ProtobufSerialize(veReportStyleOption);
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }
                    }
                    sonataMasterEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void MigrateMasterCodeReviewQualityLevels()
        {
        }

        private void MigrateMasterCodeReviewProfiles()
        {
        }

        /// <summary>
        /// Same pattern as the license step, applied to CurrentUsers.Data, which holds VEKeyData;
        /// no progress is reported.
        /// </summary>
        private void MigrateMasterCurrentUsers()
        {
            try
            {
                using (SonataMasterBaseEntities sonataMasterEntities = new SonataMasterBaseEntities(MasterDatabaseCS))
                {
                    var currentUsersRecord = sonataMasterEntities.CurrentUsers;
                    VEKeyData veKeyData = null;
                    foreach (var currentUsers in currentUsersRecord)
                    {
                        if (currentUsers.Data == null || currentUsers.Data.Length == 0)
                        {
                            continue;
                        }
                        veKeyData = VECommonSerializeHelper.TryDeserialize<VEKeyData>(currentUsers.Data);
                        if (veKeyData != null)
                        {
                            try
                            {
                                currentUsers.Data = VECommonSerializeHelper.ProtobufSerialize(veKeyData);
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }
                    }
                    sonataMasterEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// License Keydata holds VEKeyData; non-empty values that deserialize are replaced by
        /// Protobuf bytes and all changes are saved together.
        /// </summary>
        private void MigrateMasterLicense()
        {
            try
            {
                using (SonataMasterBaseEntities sonataMasterEntities = new SonataMasterBaseEntities(MasterDatabaseCS))
                {
                    var licenseRecord = sonataMasterEntities.Licenses;
                    VEKeyData veKeyData = null;
                    foreach (var license in licenseRecord)
                    {
                        if (license.Keydata == null || license.Keydata.Length == 0)
                        {
                            continue;
                        }
                        veKeyData = VECommonSerializeHelper.TryDeserialize<VEKeyData>(license.Keydata);
                        if (veKeyData != null)
                        {
                            try
                            {
                                license.Keydata = VECommonSerializeHelper.ProtobufSerialize(veKeyData);
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }
                    }
                    sonataMasterEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Project Data holds VEProjectInfo; rows are counted into SecondaryProgress and each one
        /// advances it, including rows skipped for empty Data.
        /// </summary>
        private void MigrateMasterProjects()
        {
            try
            {
                using (SonataMasterBaseEntities sonataMasterEntities = new SonataMasterBaseEntities(MasterDatabaseCS))
                {
                    var projectRecord = sonataMasterEntities.Projects;
                    SecondaryProgress.TotalStep += projectRecord.Count();
                    VEProjectInfo veProjectInfo = null;
                    foreach (var project in projectRecord)
                    {
                        SecondaryProgress.CurrentStep++;
                        if (project.Data == null || project.Data.Length == 0)
                        {
                            continue;
                        }
                        veProjectInfo = VECommonSerializeHelper.TryDeserialize<VEProjectInfo>(project.Data);
                        if (veProjectInfo != null)
                        {
                            try
                            {
                                project.Data = VECommonSerializeHelper.ProtobufSerialize(veProjectInfo);
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }
                    }
                    sonataMasterEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void MigrateMasterUsers()
        {
        }

        /// <summary>
        /// Upserts the master marker row so that IsMasterRepoMigrated returns true on later runs.
        /// </summary>
        private void UpdateMasterRepoMigrationStatus()
        {
            try
            {
               
                using (SonataMasterBaseEntities sonataMasterEntities = new SonataMasterBaseEntities(MasterDatabaseCS))
                {
                    var masterRepositoryRecord = sonataMasterEntities.MasterRepositories.FirstOrDefault(x => x.Id == VE2026MASTERREPOMIG);
                    //Repository is not migrated, add to repository.
                    if (masterRepositoryRecord == null)
                    {
                        masterRepositoryRecord = new MasterRepository()
                        {
                            Id = VE2026MASTERREPOMIG,
                            Data = VE2026MASTERREPOMIG
                        };
                        sonataMasterEntities.MasterRepositories.Add(masterRepositoryRecord);
                    }
                    else //Repository is migrated, update repository.
                    {
                        masterRepositoryRecord.Data = VE2026MASTERREPOMIG;
                    }
                    sonataMasterEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Returns true only when the marker row exists and its Data equals the marker text.
        /// </summary>
        private bool IsMasterRepoMigrated()
        {
            try
            {
                using (SonataMasterBaseEntities sonataMasterEntities = new SonataMasterBaseEntities(MasterDatabaseCS))
                {
                    var masterRepositoryRecord = sonataMasterEntities.MasterRepositories.FirstOrDefault(x => x.Id == VE2026MASTERREPOMIG);
                    //Repository is migrated.
                    if (masterRepositoryRecord != null && masterRepositoryRecord.Data == VE2026MASTERREPOMIG)
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // A database error reads as not migrated, so the caller goes on to the steps,
                // which log their own failures.
                return false;
            }
        }

        /// <summary>
        /// Migrates a project to Protobuf or JSON format from binary.
        /// </summary>
        /// <param name="projectDatabaseCS"></param>
        public void MigrateProject(string projectDatabaseCS)
        {
            // Order matters: the entity-based steps run first, then UpdateSecondaryProgressTotal
            // adds the metadata row counts, so that the two per-row metadata steps report against
            // a complete total.
            try
            {
                SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateProject_Data");
                SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateProject_SourceCodeLocations");
                MigrateProjectSourceCodeLocations(projectDatabaseCS);

                SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateProject_CommentHeader");
                MigrateProjectCommentHeader(projectDatabaseCS);

                SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateProject_Analyse");
                MigrateProjectAnalyse(projectDatabaseCS);

                SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateProject_SharedView");
                MigrateProjectSharedView(projectDatabaseCS);

                SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateProject_SourceComparison");
                MigrateProjectSourceComparison(projectDatabaseCS);

                SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateProject_CustomData");
                MigrateProjectCustomData(projectDatabaseCS);

                // Must run before the two metadata steps; they advance CurrentStep per row and
                // show it against TotalStep in the title.
                UpdateSecondaryProgressTotal(projectDatabaseCS);

                SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateProject_SourceCode");
                MigrateProjectSourceCode(projectDatabaseCS);

                SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateProject_SourceCodeExtracted");
                MigrateProjectSourceCodeExtracted(projectDatabaseCS);

                SecondaryProgress.Title = VEResourceManagerHelper.GetResourceValue("VEE_MigrateProject_VEExceptions");
                MigrateProjectVEExceptions(projectDatabaseCS);

                // Written even if earlier steps logged errors, because every step catches its own
                // exceptions.
                UpdateProjRepoMigrationStatus(projectDatabaseCS);
                
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Converts Veexceptions.ExceptionDetails from the old form to Protobuf bytes, counting
        /// every row into SecondaryProgress.
        /// </summary>
        private void MigrateProjectVEExceptions(string projectDatabaseCS)
        {
            try
            {
                using (SonataProjectEntities sonataProjectEntities = new SonataProjectEntities(projectDatabaseCS))
                {
                    var veExceptions = sonataProjectEntities.Veexceptions;
                    SecondaryProgress.TotalStep += veExceptions.Count();
                    VEExceptionDetails veExceptionDetails = null;
                    foreach (var item in veExceptions)
                    {
                        SecondaryProgress.CurrentStep++;
                        if (item.ExceptionDetails == null || item.ExceptionDetails.Length == 0)
                        {
                            continue;
                        }
                        // Payloads that do not deserialize as VEExceptionDetails are left
                        // unchanged.
                        veExceptionDetails = VECommonSerializeHelper.TryDeserialize<VEExceptionDetails>(item.ExceptionDetails);
                        if (veExceptionDetails != null)
                        {
                            try
                            {
                                item.ExceptionDetails = VECommonSerializeHelper.ProtobufSerialize(veExceptionDetails);
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }
                    }
                    sonataProjectEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Converts the SourceCodeExtracted_{analysis Id} table of each completed analysis to JSON
        /// through MigrateMetadataToJson.
        /// </summary>
        private void MigrateProjectSourceCodeExtracted(string projectDatabaseCS)
        {
            try
            {
                using (SonataProjectEntities sonataProjectEntities = new SonataProjectEntities(projectDatabaseCS))
                {
                    // Status is stored as text, so it is compared with the enum member's name;
                    // analyses in other states have no metadata tables migrated.
                    var analyseRecord = sonataProjectEntities.Analyses.Where(a => a.Status == Analysis.Status.Completed.ToString()).ToList();

                    var connectionStringBuilder = new SqlConnectionStringBuilder(projectDatabaseCS);
                    var projectName = connectionStringBuilder.InitialCatalog;
                    // The base title is captured once so each update appends a single counter
                    // instead of stacking suffixes.
                    string rawMessage = SecondaryProgress.Title;
                    foreach (var analyse in analyseRecord)
                    {
                        if (analyse != null)
                        {
                            SecondaryProgress.CurrentStep++;
                            SecondaryProgress.Title = $"{rawMessage} - {SecondaryProgress.CurrentStep}/{SecondaryProgress.TotalStep}";
                            // A separate SqlConnection is used because MigrateMetadataToJson runs
                            // raw SQL against per-analysis tables that the entity context does not
                            // map.
                            using (var conn = new SqlConnection(projectDatabaseCS))
                            {
                                conn.Open();
                                MigrateMetadataToJson(conn, analyse.Id, projectName, "SourceCodeExtracted", rawMessage);
                            }
                        }
                    }
                    sonataProjectEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Same as the SourceCodeExtracted step but for the SourceCode_{analysis Id} tables; it
        /// runs first in MigrateProject.
        /// </summary>
        private void MigrateProjectSourceCode(string projectDatabaseCS)
        {
            try
            {
                using (SonataProjectEntities sonataProjectEntities = new SonataProjectEntities(projectDatabaseCS))
                {
                    var analyseRecord = sonataProjectEntities.Analyses.Where(a => a.Status == Analysis.Status.Completed.ToString()).ToList();
                    var connectionStringBuilder = new SqlConnectionStringBuilder(projectDatabaseCS);
                    var projectName = connectionStringBuilder.InitialCatalog;
                    string rawMessage = SecondaryProgress.Title;

                    foreach (var analyse in analyseRecord)
                    {
                        if (analyse != null)
                        {
                            SecondaryProgress.CurrentStep++;
                            SecondaryProgress.Title = $"{rawMessage} - {SecondaryProgress.CurrentStep}/{SecondaryProgress.TotalStep}";
                            using (var conn = new SqlConnection(projectDatabaseCS))
                            {
                                conn.Open();
                                MigrateMetadataToJson(conn, analyse.Id, projectName, "SourceCode", rawMessage);
                            }
                        }
                    }
                    sonataProjectEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void MigrateProjectCustomData(string projectDatabaseCS)
        {
        }

        private void MigrateProjectSourceComparison(string projectDatabaseCS)
        {
        }

        private void MigrateProjectSharedView(string projectDatabaseCS)
        {
        }

        /// <summary>
        /// Converts Data for every analysis, whatever its status, from the old form to Protobuf
        /// VEAnalysisInfo bytes.
        /// </summary>
        private void MigrateProjectAnalyse(string projectDatabaseCS)
        {
            try
            {
                using (SonataProjectEntities sonataProjectEntities = new SonataProjectEntities(projectDatabaseCS))
                {
                    var analyseRecord = sonataProjectEntities.Analyses;
                    SecondaryProgress.TotalStep += analyseRecord.Count();
                    VEAnalysisInfo veAnalysisInfo = null;
                    foreach (var analyse in analyseRecord)
                    {
                        SecondaryProgress.CurrentStep++;
                        if (analyse.Data == null || analyse.Data.Length == 0)
                        {
                            continue;
                        }
                        veAnalysisInfo = VECommonSerializeHelper.TryDeserialize<VEAnalysisInfo>(analyse.Data);
                        if (veAnalysisInfo != null)
                        {
                            try
                            {
                                analyse.Data = VECommonSerializeHelper.ProtobufSerialize(veAnalysisInfo);
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }
                    }
                    sonataProjectEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void MigrateProjectCommentHeader(string projectDatabaseCS)
        {
        }

        /// <summary>
        /// Uses the entity's own DeserializeSourceCodeLocationBase to read Location, then stores
        /// Protobuf bytes of the result; a null result leaves the row unchanged.
        /// </summary>
        private void MigrateProjectSourceCodeLocations(string projectDatabaseCS)
        {
            try
            {
                using (SonataProjectEntities sonataProjectEntities = new SonataProjectEntities(projectDatabaseCS))
                {
                    var sourceCodeLocationRecord = sonataProjectEntities.SourceCodeLocations;
                    SecondaryProgress.TotalStep += sourceCodeLocationRecord.Count();
                    foreach (var location in sourceCodeLocationRecord)
                    {
                        SecondaryProgress.CurrentStep++;
                        VESourceCodeLocationBase vESourceCodeLocationBase = location.DeserializeSourceCodeLocationBase(location.Location);
                        if (vESourceCodeLocationBase != null)
                        {
                            // There is no per-row try here, so one serialization failure aborts
                            // the step before SaveChanges and none of this table's rows are saved.
                            location.Location = VECommonSerializeHelper.ProtobufSerialize(vESourceCodeLocationBase);
                        }
                    }
                    sonataProjectEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Upserts the project marker row in Repositories so that IsProjRepoMigrated skips this
        /// database next time.
        /// </summary>
        private void UpdateProjRepoMigrationStatus(string projectDatabaseCS)
        {
            try
            {
                using (SonataProjectEntities sonataProjectEntities = new SonataProjectEntities(projectDatabaseCS))
                {
                    var projRepositoryRecord = sonataProjectEntities.Repositories.FirstOrDefault(x => x.Id == VE2026BINTOPROTO);
                    //Repository is not migrated, add to repository.
                    if (projRepositoryRecord == null)
                    {
                        projRepositoryRecord = new ADO.Repository()
                        {
                            Id = VE2026BINTOPROTO,
                            Data = VE2026BINTOPROTO
                        };
                        sonataProjectEntities.Repositories.Add(projRepositoryRecord);
                    }
                    else //Repository is migrated, update repository.
                    {
                        projRepositoryRecord.Data = VE2026BINTOPROTO;
                    }
                    sonataProjectEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Returns true only when the project's marker row exists with the marker text as its Data.
        /// </summary>
        private bool IsProjRepoMigrated(string projectDatabaseCS)
        {
            try
            {
                using (SonataProjectEntities sonataProjectEntities = new SonataProjectEntities(projectDatabaseCS))
                {
                    var projectRepositoryRecord = sonataProjectEntities.Repositories.FirstOrDefault(x => x.Id == VE2026BINTOPROTO);
                    //Repository is migrated.
                    if (projectRepositoryRecord != null && projectRepositoryRecord.Data == VE2026BINTOPROTO)
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // A connection or query failure reads as not migrated, so the caller tries
                // MigrateProject, whose steps log their own failures.
                return false;
            }
        }

        /// <summary>
        /// Adds the metadata work of all completed analyses to SecondaryProgress.TotalStep before
        /// the two metadata steps run.
        /// </summary>
        private void UpdateSecondaryProgressTotal(string projectDatabaseCS)
        {
            try
            {
                using (SonataProjectEntities sonataProjectEntities = new SonataProjectEntities(projectDatabaseCS))
                {
                    var analyseRecord = sonataProjectEntities.Analyses.Where(a => a.Status == Analysis.Status.Completed.ToString())
                        .Select(x => x.Id).ToList();
                    using (var conn = new SqlConnection(projectDatabaseCS))
                    {
                        conn.Open();
                        // Example: two completed analyses with SourceCodeExtracted tables of 10
                        // and 5 rows and SourceCode tables of 20 and 0 rows add 30 + 40 = 70
                        // steps.
                        var totalCount = CountMetadataToJson(conn, analyseRecord, "SourceCodeExtracted");
                        totalCount += CountMetadataToJson(conn, analyseRecord, "SourceCode");
                        SecondaryProgress.TotalStep += totalCount;
                    }
                }
            }
            catch (Exception ex)
            {
                // If any table count fails, nothing is added, because the sum is assigned only
                // after both counts finish.
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Sums the row counts of the per-analysis tables named {table}_{Id}, for example
        /// SourceCode_42, and doubles the sum.
        /// </summary>
        private int CountMetadataToJson(SqlConnection conn, List<int> analyseID, string table)
        {
            int totalCount = 0;
            foreach (var analyseId in analyseID)
            {
                string analyseTable = $"{table}_{analyseId}";
                //Total count of rows to be migrated.
                string sqlCount = "SELECT COUNT(Id) FROM [dbo].[" + analyseTable + "]";
                // A missing table makes ExecuteScalar throw, which reaches
                // UpdateSecondaryProgressTotal's catch.
                using (var cmd = new SqlCommand(sqlCount, conn))
                {
                    var result = cmd.ExecuteScalar();
                    if (result != null)
                    {
                        // A null scalar adds nothing to the sum.
                        totalCount += Convert.ToInt32(result);
                    }
                }
            }
            //total count of data computed + Total count of data updated.
            return totalCount * 2;
        }


        /// <summary>
        /// Rewrites the Metadata column of table {table}_{analyseID} as JSON bytes in two phases:
        /// read and convert every row, then update them one at a time.
        /// </summary>
        public void MigrateMetadataToJson(SqlConnection conn, int analyseID, string ProjectName, string table, string rawMessage)
        {
            // The table name is built from the caller's table prefix and the analysis Id, for
            // example SourceCodeExtracted_7.
            string analyseTable = $"{table}_{analyseID}";
            // 1. Read existing data
            string sqlSelect = "SELECT Id, Metadata, COUNT(*) OVER() AS TotalRows FROM [dbo].[" + analyseTable + "]";

            using (var cmd = new SqlCommand(sqlSelect, conn))
            using (var reader = cmd.ExecuteReader())
            {
                // Rows are buffered because the UPDATE commands share this connection, which
                // cannot run them while the reader is still open.
                var updatedRows = new List<(int Id, byte[] JsonData)>();
                bool totalSet = false;

                while (reader.Read())
                {
                    if (!totalSet)
                    {
                        totalSet = true;
                    }

                    int id = reader.GetInt32(reader.GetOrdinal("Id"));
                    byte[] oldData = reader["Metadata"] as byte[];
                    // Null or empty metadata is skipped without advancing progress.
                    if (oldData == null || oldData.Length == 0) continue;

                    Dictionary<VEAttributeType, object> metadata;
                    try
                    {
                        // Old rows hold binary-serialized dictionaries keyed by VEAttributeType.
                        metadata = VESerializeHelper.BinaryDeserialize<Dictionary<VEAttributeType, object>>(oldData);
                    }
                    catch
                    {
                        // If binary reading fails, the row is treated as JSON already, so running
                        // the method again on converted rows just re-serializes them; if this also
                        // throws, the exception leaves the method before any UPDATE runs.
                        metadata = VECommonSerializeHelper.JsonDeserializeFromBytes<Dictionary<VEAttributeType, object>>(oldData);
                    }

                    // Every non-empty row is queued, including rows that were already JSON.
                    byte[] jsonData = VECommonSerializeHelper.JsonSerializeToBytes(metadata);
                    updatedRows.Add((id, jsonData));

                    // Update progress
                    SecondaryProgress.CurrentStep++;
                    SecondaryProgress.Title = $"{rawMessage} - {SecondaryProgress.CurrentStep}/{SecondaryProgress.TotalStep}";
                }

                // The reader must be closed before the same connection runs the UPDATE commands
                // below.
                reader.Close();

                // 2. Update rows
                foreach (var row in updatedRows)
                {
                    // Each UPDATE runs as its own statement with no enclosing transaction, so a
                    // failure partway leaves earlier rows converted; the JSON fallback above lets
                    // a later run finish the rest.
                    string sqlUpdate = "UPDATE [dbo].[" + analyseTable + "] SET Metadata =@metadata  WHERE Id = @id";

                    using (var updateCmd = new SqlCommand(sqlUpdate, conn))
                    {
                        updateCmd.Parameters.AddWithValue("@metadata", row.JsonData);
                        updateCmd.Parameters.AddWithValue("@id", row.Id);
                        updateCmd.ExecuteNonQuery();
                    }

                    // Second progress step per row, which matches the doubling in
                    // CountMetadataToJson.
                    SecondaryProgress.CurrentStep++;
                    SecondaryProgress.Title = $"{rawMessage} - {SecondaryProgress.CurrentStep}/{SecondaryProgress.TotalStep}";
                }
            }
        }

        /// <summary>
        /// Validates master repository data.
        /// </summary>
        /// <returns></returns>
        public bool ValidateMasterRepoData()
        {
            // Checks that the master tables' payload columns parse in the new format; database
            // errors are not caught here.
            using (SonataMasterBaseEntities sonataMasterEntities = new SonataMasterBaseEntities(MasterDatabaseCS))
            {
                // The overload is chosen by the selected column's type: byte columns are checked
                // directly as Protobuf, text columns through ValidateStringData. All entries are
                // computed while the array is built, so every table is read even after one fails.
                bool succeeded = new[]
                {
                    ValidateTableData(sonataMasterEntities.BackgroundEvents.ToList(), x => x.Data),
                    ValidateTableData(sonataMasterEntities.CodeRuleConfigurations.ToList(), x => x.Parameters),
                    ValidateTableData(sonataMasterEntities.CurrentUsers.ToList(), x => x.Data),
                    ValidateTableData(sonataMasterEntities.Licenses.ToList(), x => x.Keydata),
                    ValidateTableData(sonataMasterEntities.Projects.ToList(), x => x.Data),
                    ValidateTableData(sonataMasterEntities.ReportStyles.ToList(), x => x.Data),
                    ValidateTableData(sonataMasterEntities.Users.ToList(), x => x.Data),
                    ValidateTableData(sonataMasterEntities.MasterRepositories.ToList(), x => x.Data),
                }.All(x => x);

                return succeeded;
            }
        }

        /// <summary>
        /// Validates the project data for the specified project database connection string.
        /// </summary>
        /// <param name="projectDatabaseCS">The connection string for the project database.</param>
        /// <returns>True if all project data is valid; otherwise, false.</returns>
        public bool ValidateProjectData(string projectDatabaseCS)
        {
            // The open SqlConnection is passed only to the Analyses check, which reads the
            // per-analysis metadata tables through it.
            using (SonataProjectEntities sonataProjectEntities = new SonataProjectEntities(projectDatabaseCS))
            {
                using var conn = new SqlConnection(projectDatabaseCS);
                conn.Open();
                bool succeeded = new[]
                {
                    ValidateTableData(sonataProjectEntities.Analyses.ToList(), x => x.Data, conn),
                    ValidateTableData(sonataProjectEntities.CommentHeaders.ToList(), x => x.Data),
                    ValidateTableData(sonataProjectEntities.SharedViews.ToList(), x => x.Data),
                    ValidateTableData(sonataProjectEntities.SourceCodeLocations.ToList(), x => x.Location),
                    ValidateTableData(sonataProjectEntities.Veexceptions.ToList(), x => x.ExceptionDetails),
                }.All(x => x);

                return succeeded;
            }
        }

        /// <summary>
        /// Validates the data in a table by checking if each row's data conforms to the expected format.
        /// </summary>
        /// <typeparam name="T">The type of the table entities.</typeparam>
        /// <param name="rows">The collection of table entities.</param>
        /// <param name="columnSelector">A selector function to access the data column of the table entities.</param>
        /// <returns>True if all data in the table is valid; otherwise, false.</returns>
        public bool ValidateTableData<T>(IEnumerable<T> rows, Func<T, byte[]> columnSelector, SqlConnection conn = null)
        {
            // Returns false at the first invalid row; null payloads count as valid.
            foreach (var row in rows)
            {
                // For Analyse rows the Protobuf check is extended with JSON checks of the
                // completed analysis's metadata tables; conn must be open in that case, and other
                // types ignore it.
                if (typeof(T) == typeof(Analyse))
                {
                    Analyse analyseRow = row as Analyse;
                    byte[] analyseData = columnSelector(row);
                    if (analyseData != null)
                    {
                        if (!IsValidProtobufData(analyseData))
                        {
                            return false;
                        }
                    }
                    //Validate SourceCode_Id and SourceCodeExtracted_Id
                    if (analyseRow.Status == Analysis.Status.Completed.ToString())
                    {
                        // Each table is read fully by FetchData before checking, so the reader is
                        // closed before the next table is queried on the same connection.
                        var sourceCodeDataList = FetchData(analyseRow.Id, conn, "SourceCode");
                        foreach (var sourceCodeData in sourceCodeDataList)
                        {
                            if (!IsValidJson(sourceCodeData))
                            {
                                return false;
                            }
                        }
                        var sourceCodeExtractedDataList = FetchData(analyseRow.Id, conn, "SourceCodeExtracted");
                        foreach (var sourceCodeExtractedData in sourceCodeExtractedDataList)
                        {
                            if (!IsValidJson(sourceCodeExtractedData))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    byte[] data = columnSelector(row);
                    if (data != null)
                    {
                        if (!IsValidProtobufData(data)) return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Text-column variant: each value goes through ValidateStringData, except in
        /// MasterRepositories, where only the "LOC" row is checked.
        /// </summary>
        public bool ValidateTableData<T>(IEnumerable<T> rows, Func<T, string> columnSelector)
        {
            foreach (var row in rows)
            {
                if (typeof(T) == typeof(MasterRepository))
                {
                    string id = (row as MasterRepository).Id;
                    // Other MasterRepositories rows, such as the marker row whose Data is plain
                    // marker text, are skipped because they are not Protobuf payloads.
                    if (!string.IsNullOrEmpty(id) && id == "LOC")
                    {
                        string data = columnSelector(row);
                        if (!ValidateStringData(data)) return false;
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    string data = columnSelector(row);
                    if (!ValidateStringData(data)) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Null or empty text counts as valid. Otherwise the text is decoded as Base64 when
        /// possible, or else taken as UTF-8 bytes, before the Protobuf check.
        /// </summary>
        public bool ValidateStringData(string stringData)
        {
            if (!string.IsNullOrEmpty(stringData))
            {
                byte[] data;
                try
                {
                    data = Convert.FromBase64String(stringData);
                }
                catch
                {
                    data = System.Text.Encoding.UTF8.GetBytes(stringData);
                }
                if (!IsValidProtobufData(data)) return false;
            }
            return true;
        }

        /// <summary>
        /// A shallow check that reads only the first field header and accepts a positive field
        /// number; it does not parse the whole message.
        /// </summary>
        public bool IsValidProtobufData(byte[] data)
        {
            try
            {
                using var ms = new MemoryStream(data);
                var reader = new ProtoBuf.ProtoReader(ms, null, null);
                int field = reader.ReadFieldHeader();
                return field > 0;
            }
            catch
            {
                // Any read failure, including an unreadable stream, counts as invalid.
                return false;
            }
        }

        /// <summary>
        /// Accepts any bytes that Json.NET can parse as text; UTF-8 decoding replaces bad sequences
        /// rather than throwing, so the outcome depends on the parse alone.
        /// </summary>
        public static bool IsValidJson(byte[] data)
        {
            try
            {
                var jsonStr = System.Text.Encoding.UTF8.GetString(data);
                JsonConvert.DeserializeObject(jsonStr);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the non-empty Metadata values of {table}_{analyseId} as a filled list, so the
        /// reader is closed before the caller uses the connection again.
        /// </summary>
        public IEnumerable<byte[]> FetchData(int analyseId, SqlConnection conn, string table)
        {
            var results = new List<byte[]>();
            string analyseTable = $"{table}_{analyseId}";
            string sqlSelect = "SELECT Metadata FROM [dbo].[" + analyseTable + "]";

            using (var cmd = new SqlCommand(sqlSelect, conn))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    byte[] data = reader["Metadata"] as byte[];
                    if (data != null && data.Length > 0)
                    {
                        results.Add((byte[])reader["Metadata"]);
                    }
                }
            }
            return results;
        }
    }
}
