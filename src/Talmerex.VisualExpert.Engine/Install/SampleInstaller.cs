/*
 * Creates up to five demo projects in the project repository at startup, each pointing at sample
 * source folders under the common data folder's Sample directory. InstallSamples reads the
 * existing projects and the server's database names once, then handles the samples in a fixed
 * order: SQL Server, Oracle, PowerBuilder with Oracle, PowerBuilder with SQL Server, and
 * PowerBuilder alone. For each sample it may first remove a project with an older sample name.
 * Then, if no sample project of the current name exists and the folders are present, it creates
 * the project on its own catalog, opens it, registers file-system source-code locations and sets
 * CodeRulesEnable. The local project and database lists are updated with every removal so later
 * checks see the same state. Each created sample's Id overwrites VEDBConfig.LastProjectId, so the
 * last sample created in this order is the one kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using VETrackingEvent=Talmerex.VisualExpert.Engine.Tools.Tracking.VETrackingEventId;

namespace Talmerex.VisualExpert.Engine.Install
{
    /// <summary>
    /// Holder for the sample-installation routine. It keeps no fields, so every call works only
    /// from the engine, the repository and VEDBConfig.
    /// </summary>
    public class SampleInstaller
    {
        /// <summary>
        /// These display names are given to new sample projects and are also the keys used,
        /// together with IsSampleProject, to detect an existing install. Renaming one makes
        /// existing installs invisible to the check, so a second sample project would be created on
        /// the next run.
        /// </summary>
        public const string OracleSampleName = "Oracle Sample project";
        public const string SqlServerSampleName = "SQL Server Sample project";
        public const string PowerbuilderSampleName = "PB Sample project";
        public const string PBAndOracleSampleName = "PB+Oracle Sample project";
        public const string PBAndSQLServerSampleName = "PB+SQL Server Sample project";

        /// <summary>
        /// Runs all sample installs in one pass and does not let exceptions out. A failure inside
        /// one sample is traced and the next sample still runs. A failure outside the per-sample
        /// blocks (reading projects or databases, removing legacy projects) is caught at the end,
        /// tracked with its message, and skips every remaining sample and the success event.
        /// </summary>
        public static void InstallSamples(IVEProgress progress, VEEngine engine)
        {
            // Enterprise, trial Enterprise and Professional editions get no samples. The return
            // happens before any tracking event or progress message, so those editions show no
            // sample step at all.
            if (VEEditionTools.IsEnterprise || VEEditionTools.IsTrialEnterprise || VEEditionTools.IsProfessional)
                return;

            try
            {
                VETracking.Obs.AddEvent(VETrackingEvent.Software_Init_InstallSamples_Begin);
                // Initialises the reporter with 0, 20 and the overall title. Each later
                // SetIncrease call reports the step about to run with its localised message.
                IVEProgressReporterHelper.SetProgress(progress, 0, 20, VEResourceManagerHelper.GetResourceValue("VEE_InstallingSampleProjects"));
                IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_GetAllProjects"));
                // Loaded once and then edited locally. Legacy removals below take projects out of
                // this list, so the existence checks for later samples stay accurate without
                // reloading.
                var allProjects = engine.Projects.GetAllProjects();

                var samplePath = Path.Combine(VEFileSystemHelper.GetCommonDataFolder(), @"Sample");
                IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_GetDatabaseRights"));
                // Names of the databases on the server reached through the master connection
                // string. A sample's full setup runs only when its catalog is not in this
                // collection. Legacy removals drop names from it so that a recreated sample with
                // the same catalog is set up again.
                var allDataBases = VEDatabaseHelper.GetAllDatabases(VEDBConfig.MasterDatabaseCS, false, false);

                //In trial Mode we initialize only sample accordingly to the language of the componant
                bool initSQLServer = true, initOracle = true, initPowerBuilder = true;
                // Outside trial mode all three flags stay true. In trial mode only the sample
                // family matching the product language is installed. For example, a PowerBuilder
                // trial leaves only initPowerBuilder true and so gets the PB+Oracle, PB+SQL Server
                // and PB samples, but not the plain SQL Server or Oracle ones. Legacy removals
                // below run whatever these flags are.
                if (VEEditionTools.IsTrial)
                {
                    initSQLServer = VEEditionTools.Language == VELanguage.SqlServer;
                    initOracle = VEEditionTools.Language == VELanguage.Pl_Sql;
                    initPowerBuilder = VEEditionTools.Language == VELanguage.PowerBuilder;
                }


                //Sql Server Schema sample
                string dbName = "VE_Sample_" + "TSSample";
                // This folder is also the SQL Server half of the PB+SQL Server sample, so its
                // presence is checked again there.
                var sampleForSSPath = Path.Combine(samplePath, "Sample TSQL");
                if (initSQLServer)
                {
                    try
                    {
                        // The sample project must be absent and the folder must exist. If the
                        // folder is absent, the else branch runs and reports the sample as already
                        // installed, so a missing folder and an existing project show the same
                        // message.
                        if (!allProjects.Exists(X => X.Name == SqlServerSampleName && X.IsSampleProject) && Directory.Exists(sampleForSSPath))
                        {
                            // Copies every setting of the master connection string and replaces
                            // only the catalog, so this sample's repository is the database
                            // VE_Sample_TSSample on the same server.
                            var csb = new SqlConnectionStringBuilder(VEDBConfig.MasterDatabaseCS) {InitialCatalog = dbName};

                            IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_CreatingSQLSampleProject"));
                            // A null result is handled below as a creation failure: it is tracked
                            // and traced instead of throwing.
                            var sampleForSStProject = engine.Projects.CreateProject(csb.ConnectionString, SqlServerSampleName, "Demo of Visual-Expert for Sql Server", true);
                            if (sampleForSStProject != null)
                            {
                                // If the catalog already existed before this run, the project is
                                // only registered and remembered as last project. No source-code
                                // location or CodeRulesEnable setting is added in that case.
                                if (!allDataBases.Contains(dbName))
                                {
                                    IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_OpeningSQLSampleProject"));
                                    // The source-code location and repository setting below are
                                    // written through engine.CurrentProject, so this open has to
                                    // come before them.
                                    engine.OpenProject(sampleForSStProject);

                                    var entries = new List<EntryFileSystem>();
                                    // Mask is a comma-separated list of extensions: only .sql and
                                    // .veperf files under the sample folder are taken into this
                                    // location.
                                    entries.Add(new EntryFileSystem(new DirectoryInfo(sampleForSSPath)) { Mask = ".sql,.veperf" });
                                    var sQLServerLocationTS = new VESourceCodeLocationFileSystem("Sql Server SAMPLE", entries, VELanguage.SqlServer)
                                    {
                                        VersionStr = (new Version(11, 5)).ToString()
                                    };
                                    // The SQL Server settings of the location get schema DATA
                                    // before the location is saved two steps later.
                                    sQLServerLocationTS.SqlServerConf.Schema = "DATA";

                                    IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_SavingSourceCodeLocation"));
                                    engine.CurrentProject.AddSourceCodeLocation(sQLServerLocationTS);

                                    // Stored as the string "true" in the opened project's
                                    // repository settings. Each sample that goes through full
                                    // setup sets it the same way.
                                    engine.CurrentProject.SetRepositoryInfo("CodeRulesEnable", "true");
                                }

                                // Written even when the catalog already existed. Every sample that
                                // is created overwrites this value. If all five are created, the
                                // PB sample's Id is the one left; if only the SQL Server sample is
                                // created, its Id stays.
                                VEDBConfig.LastProjectId = sampleForSStProject.Id;
                            }
                            else
                            {
                                // Only the null-project case raises this specific tracking event.
                                // An exception in this block is just traced by the catch below,
                                // with no tracking event.
                                VETracking.Obs.AddEvent(VETrackingEvent.Software_Init_Error_InstallTSQLSamples);
                                VETraceHelper.TraceError("Error while creating 'The sample SqlServer' project in database");
                            }
                        }
                        else
                        {
                            IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_SQLServerProjectAlreadyInstalled"));
                        }
                    }
                    catch (Exception ex1)
                    {
                        // Swallowed after tracing so the Oracle and PowerBuilder samples still
                        // run.
                        VETraceHelper.WriteException(ex1);
                    }
                }

                //Oracle Schema sample
                var sampleForOraclePath = Path.Combine(samplePath, "Sample PLSQL");
                // dbName is reused for each sample. From here on it names the Oracle catalog until
                // it is set again in the PowerBuilder section.
                dbName = "VE_Sample_" + "PLSample";

                //delete previous PL version of this sample
                if (allProjects.Exists(X => X.Name == "PL Sample" && X.IsSampleProject))
                {
                    // First cannot fail here because Exists has just matched the same predicate.
                    // Only the first matching project is removed.
                    var toDeleteProject = allProjects.First(X => X.Name == "PL Sample" && X.IsSampleProject);
                    engine.Projects.RemoveProject(toDeleteProject);
                    allProjects.Remove(toDeleteProject);
                    // Removing the catalog name from the local collection makes the Oracle sample
                    // below, which uses this same catalog, take the full setup branch when it is
                    // created again.
                    allDataBases.Remove(dbName);
                }

                if (initOracle)
                {
                    try
                    {
                        // Same pattern as the SQL Server sample: skipped when a sample project
                        // named OracleSampleName exists or the Sample PLSQL folder is missing.
                        if (!allProjects.Exists(X => X.Name == OracleSampleName && X.IsSampleProject) && Directory.Exists(sampleForOraclePath))
                        {
                            var csb = new SqlConnectionStringBuilder(VEDBConfig.MasterDatabaseCS) {InitialCatalog = dbName};

                            IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_CreatingOracleSampleProject"));
                            var sampleForOProject = engine.Projects.CreateProject(csb.ConnectionString, OracleSampleName, "Demo of Visual-Expert for Oracle", true);
                            if (sampleForOProject != null)
                            {
                                if (!allDataBases.Contains(dbName))
                                {
                                    IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_OpeningOracleSampleProject"));
                                    engine.OpenProject(sampleForOProject);

                                    var entries = new List<EntryFileSystem>();
                                    // Only .plsql and .veperf files from Sample PLSQL are
                                    // included. The same folder and mask are reused by the
                                    // PB+Oracle sample.
                                    entries.Add(new EntryFileSystem(new DirectoryInfo(sampleForOraclePath)) { Mask = ".plsql,.veperf" });
                                    var oracleSourceCodeLocation = new VESourceCodeLocationFileSystem("PL SAMPLE", entries, VELanguage.Pl_Sql)
                                    {
                                        VersionStr = (new Version(11, 5)).ToString()
                                    };

                                    IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_SavingSourceCodeLocation"));
                                    engine.CurrentProject.AddSourceCodeLocation(oracleSourceCodeLocation);

                                    engine.CurrentProject.SetRepositoryInfo("CodeRulesEnable", "true");
                                }

                                // Overwrites the SQL Server sample's Id if that one was created in
                                // this run.
                                VEDBConfig.LastProjectId = sampleForOProject.Id;
                            }
                            else
                            {
                                VETracking.Obs.AddEvent(VETrackingEvent.Software_Init_Error_InstallPLSamples);
                                VETraceHelper.TraceError("Error while creating 'The sample PL' project in database");
                            }
                        }
                        else
                        {
                            IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_OracleProjectAlreadyInstalled"));
                        }
                    }
                    catch (Exception ex2)
                    {
                        VETraceHelper.WriteException(ex2);
                    }
                }

                //PowerBuilder-Oracle Schema sample
                dbName = "VE_Sample_" + "PBSample";
                var sampleForPBPath = Path.Combine(samplePath, "Sample PB");
                // The PowerBuilder samples that pair with a database use dbName2 for their
                // catalog. dbName now holds the catalog of the plain PB sample, which is only used
                // further down.
                var dbName2 = "VE_Sample_" + "PB_PL_Sample";

                //delete previous PL version of this sample
                if (allProjects.Exists(X => X.Name == "PB+PL Sample" && X.IsSampleProject))
                {
                    var toDeleteProject2 = allProjects.First(X => X.Name == "PB+PL Sample" && X.IsSampleProject);
                    engine.Projects.RemoveProject(toDeleteProject2);
                    allProjects.Remove(toDeleteProject2);
                    allProjects.Remove(toDeleteProject2);
                    // The removed PB+PL project's catalog name is VE_Sample_PB_PL_Sample, the same
                    // one the PB+Oracle sample uses. Dropping it from the collection lets that
                    // sample be fully set up again.
                    allDataBases.Remove(dbName2);
                }

                if (initPowerBuilder)
                {
                    try
                    {
                        // Needs both the PowerBuilder and the PL/SQL sample folders, since this
                        // project combines the two. If either is missing, the "already installed"
                        // message is shown.
                        if (!allProjects.Exists(X => X.Name == PBAndOracleSampleName && X.IsSampleProject) && Directory.Exists(sampleForPBPath) && Directory.Exists(sampleForOraclePath))
                        {
                            // The catalog here comes from dbName2, VE_Sample_PB_PL_Sample, not
                            // from dbName.
                            var csb = new SqlConnectionStringBuilder(VEDBConfig.MasterDatabaseCS) {InitialCatalog = dbName2};

                            IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_CreatingPB_Oracle_SampleProject"));
                            var sampleForProject = engine.Projects.CreateProject(csb.ConnectionString, PBAndOracleSampleName, "Demo of Visual-Expert for Powerbuilder and Oracle", true);
                            if (sampleForProject != null)
                            {
                                if (!allDataBases.Contains(dbName2))
                                {
                                    IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_OpeningPB_Oracle_SampleProject"));
                                    engine.OpenProject(sampleForProject);

                                    var entries = new List<EntryFileSystem>();
                                    entries.Add(new EntryFileSystem(new DirectoryInfo(sampleForOraclePath)) { Mask = ".plsql,.veperf" });
                                    // This is the Oracle location of the combined sample. It uses
                                    // the Sample PLSQL folder, a version string from new
                                    // Version(11, 2), which ToString renders as "11.2", and schema
                                    // VEUser on its PL configuration.
                                    var oracleSourceCodeLocation = new VESourceCodeLocationFileSystem("Oracle SAMPLE", entries, VELanguage.Pl_Sql)
                                    {
                                        VersionStr = (new Version(11, 2)).ToString()
                                    };
                                    oracleSourceCodeLocation.PLServerConf.Schema = "VEUser";

                                    IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_SavingSourceCodeLocation"));
                                    // The returned location is kept because the PowerBuilder
                                    // location is linked to it below.
                                    var oracleSourcelocation = engine.CurrentProject.AddSourceCodeLocation(oracleSourceCodeLocation);

                                    var pbEntries = new List<EntryFileSystem>();
                                    pbEntries.Add(new EntryFileSystem(new DirectoryInfo(sampleForPBPath)) { Mask = ".pbl,.vepbperf" });
                                    var powerbuilderSourceCodeLocation = new VESourceCodeLocationFileSystem("PB SAMPLE", pbEntries, VELanguage.PowerBuilder)
                                    {
                                        VersionStr = (new Version(11, 5)).ToString()
                                    };
                                    // DatabaseParserLanguage is set to Pl_Sql on this PowerBuilder
                                    // location only; the PB+SQL Server and plain PB samples leave
                                    // it unset.
                                    powerbuilderSourceCodeLocation.DatabaseParserLanguage = VELanguage.Pl_Sql;
                                    powerbuilderSourceCodeLocation.PLServerConf.Schema = "VEUser";
                                    powerbuilderSourceCodeLocation.SqlServerConf.Schema = "VEUser";

                                    IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_SavingSourceCodeLocation"));
                                    // Both locations must be saved before the link, since
                                    // AddSourceCodeLocationRef takes the values that
                                    // AddSourceCodeLocation returned.
                                    var appPbSLoc = engine.CurrentProject.AddSourceCodeLocation(powerbuilderSourceCodeLocation);

                                    //connect powerbuilder to oracle
                                    engine.CurrentProject.AddSourceCodeLocationRef(appPbSLoc, oracleSourcelocation);

                                    engine.CurrentProject.SetRepositoryInfo("CodeRulesEnable", "true");
                                }

                                VEDBConfig.LastProjectId = sampleForProject.Id;
                            }
                            else
                            {
                                VETracking.Obs.AddEvent(VETrackingEvent.Software_Init_Error_InstallPBPLSamples);
                                VETraceHelper.TraceError("Error while creating 'PB+Oracle Sample project' project in database");
                            }
                        }
                        else
                        {
                            IVEProgressReporterHelper.SetIncrease(progress,
                                                          VEResourceManagerHelper.GetResourceValue(
                                                              "VEE_PB_Oracle_SampleProjectAlreadyInstalled"));
                        }
                    }
                    catch (Exception ex3)
                    {
                        VETraceHelper.WriteException(ex3);
                    }
                }

                //PowerBuilder-SQL Server Schema sample
                dbName2 = "VE_Sample_" + "PB_SqlServer_Sample";

                //delete previous version of this sample
                if (allProjects.Exists(X => X.Name == "PB+SQL Sample" && X.IsSampleProject))
                {
                    // Same removal pattern. It removes a sample project named "PB+SQL Sample" and
                    // drops VE_Sample_PB_SqlServer_Sample, which dbName2 now holds, so the PB+SQL
                    // Server sample below gets full setup.
                    var toDeleteProject = allProjects.First(X => X.Name == "PB+SQL Sample" && X.IsSampleProject);
                    engine.Projects.RemoveProject(toDeleteProject);
                    allProjects.Remove(toDeleteProject);
                    allProjects.Remove(toDeleteProject);
                    allDataBases.Remove(dbName2);
                }

                // Uses the same flag as the other PowerBuilder samples, so a PowerBuilder trial
                // installs this one too.
                if (initPowerBuilder)
                {
                    try
                    {
                        // Requires the PowerBuilder folder and the Sample TSQL folder used by the
                        // SQL Server sample.
                        if (!allProjects.Exists(X => X.Name == PBAndSQLServerSampleName && X.IsSampleProject) && Directory.Exists(sampleForPBPath) && Directory.Exists(sampleForSSPath))
                        {
                            var csb = new SqlConnectionStringBuilder(VEDBConfig.MasterDatabaseCS) {InitialCatalog = dbName2};

                            IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_CreatingPB_SQL_SampleProject"));
                            var sampleForProject = engine.Projects.CreateProject(csb.ConnectionString, PBAndSQLServerSampleName, "Demo of Visual-Expert for Powerbuilder and SQL Server", true);
                            if (sampleForProject != null)
                            {
                                if (!allDataBases.Contains(dbName2))
                                {
                                    IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_OpeningPB_SQL_SampleProject"));
                                    engine.OpenProject(sampleForProject);

                                    var entries = new List<EntryFileSystem>();
                                    entries.Add(new EntryFileSystem(new DirectoryInfo(sampleForSSPath)) { Mask = ".sql,.veperf" });
                                    var ssSourceCodeLocation = new VESourceCodeLocationFileSystem("SQLServer SAMPLE", entries, VELanguage.SqlServer)
                                    {
                                        VersionStr = (new Version(11, 2)).ToString()
                                    };
                                    // This location reuses Sample TSQL with the same mask and
                                    // schema DATA as the plain SQL Server sample. Its version
                                    // string comes from new Version(11, 2) instead of 11.5.
                                    ssSourceCodeLocation.SqlServerConf.Schema = "DATA";

                                    IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_SavingSourceCodeLocation"));
                                    var ssSourceLocation = engine.CurrentProject.AddSourceCodeLocation(ssSourceCodeLocation);

                                    var pbEntries = new List<EntryFileSystem>();
                                    pbEntries.Add(new EntryFileSystem(new DirectoryInfo(sampleForPBPath)) { Mask = ".pbl,.vepbperf" });
                                    var powerbuilderSourceCodeLocation = new VESourceCodeLocationFileSystem("PB SAMPLE", pbEntries, VELanguage.PowerBuilder)
                                    {
                                        VersionStr = (new Version(11, 5)).ToString()
                                    };
                                    // Only the SQL Server configuration of this PowerBuilder
                                    // location gets a schema. It is DATA, the same schema as the
                                    // SQL Server location it is linked to.
                                    powerbuilderSourceCodeLocation.SqlServerConf.Schema = "DATA";

                                    IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_SavingSourceCodeLocation"));
                                    // Kept for the link to ssSourceLocation on the following call.
                                    var appPbSLoc = engine.CurrentProject.AddSourceCodeLocation(powerbuilderSourceCodeLocation);

                                    //connect powerbuilder to sql server
                                    engine.CurrentProject.AddSourceCodeLocationRef(appPbSLoc, ssSourceLocation);

                                    engine.CurrentProject.SetRepositoryInfo("CodeRulesEnable", "true");
                                }

                                VEDBConfig.LastProjectId = sampleForProject.Id;
                            }
                            else
                            {
                                VETracking.Obs.AddEvent(VETrackingEvent.Software_Init_Error_InstallPBSQLServerSamples);
                                VETraceHelper.TraceError("Error while creating 'PB+SQL Server Sample project' project in database");
                            }
                        }
                        else
                        {
                            IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_PB_SQL_SampleProjectAlreadyInstalled"));
                        }
                    }
                    catch (Exception ex4)
                    {
                        VETraceHelper.WriteException(ex4);
                    }
                }

                //PowerBuilder Schema sample

                //delete previous PB version of this sample
                if (allProjects.Exists(X => X.Name == "PB Sample" && X.IsSampleProject))
                {
                    // Removes a sample project named "PB Sample". The catalog dropped from the
                    // local collection is dbName, still VE_Sample_PBSample from the PB+Oracle
                    // section, which the new PB sample also uses.
                    var toDelete = allProjects.First(X => X.Name == "PB Sample" && X.IsSampleProject);
                    engine.Projects.RemoveProject(toDelete);
                    allProjects.Remove(toDelete);
                    allDataBases.Remove(dbName);
                }

                if (initPowerBuilder)
                {
                    try
                    {
                        // Needs only the PowerBuilder folder.
                        if (!allProjects.Exists(X => X.Name == PowerbuilderSampleName && X.IsSampleProject) && Directory.Exists(sampleForPBPath))
                        {
                            // dbName has not changed since the PB+Oracle section, so this catalog
                            // is VE_Sample_PBSample.
                            var csb = new SqlConnectionStringBuilder(VEDBConfig.MasterDatabaseCS) {InitialCatalog = dbName};

                            IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_CreatingPBSampleProject"));
                            var sampleForPBProject = engine.Projects.CreateProject(csb.ConnectionString, PowerbuilderSampleName, "Demo of Visual-Expert for Powerbuilder", true);
                            if (sampleForPBProject != null)
                            {
                                if (!allDataBases.Contains(dbName))
                                {
                                    IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_OpeningPBSampleProject"));
                                    engine.OpenProject(sampleForPBProject);

                                    var entries = new List<EntryFileSystem>();
                                    entries.Add(new EntryFileSystem(new DirectoryInfo(sampleForPBPath)) { Mask = ".pbl,.vepbperf" });
                                    var powerbuilderSourceCodeLocation = new VESourceCodeLocationFileSystem("PB SAMPLE", entries, VELanguage.PowerBuilder)
                                    {
                                        VersionStr = (new Version(11, 5)).ToString()
                                    };
                                    // Lowercase "data" is set on both the PL and SQL Server
                                    // configurations of this standalone PowerBuilder location. The
                                    // paired samples use uppercase DATA or VEUser instead.
                                    powerbuilderSourceCodeLocation.PLServerConf.Schema = "data";
                                    powerbuilderSourceCodeLocation.SqlServerConf.Schema = "data";

                                    IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_SavingSourceCodeLocation"));
                                    engine.CurrentProject.AddSourceCodeLocation(powerbuilderSourceCodeLocation);

                                    engine.CurrentProject.SetRepositoryInfo("CodeRulesEnable", "true");
                                }

                                // This is the last write to LastProjectId in the method, so
                                // whenever this sample is created its Id replaces the earlier
                                // ones.
                                VEDBConfig.LastProjectId = sampleForPBProject.Id;
                            }
                            else
                            {
                                VETracking.Obs.AddEvent(VETrackingEvent.Software_Init_Error_InstallPBSamples);
                                VETraceHelper.TraceError("Error while creating 'PB Sample project' project in database");
                            }
                        }
                        else
                        {
                            IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_PBSampleProjectAlreadyInstalled"));
                        }
                    }
                    catch (Exception ex5)
                    {
                        VETraceHelper.WriteException(ex5);
                    }
                }

                // Reached whenever no exception escapes past the per-sample blocks, including when
                // some samples failed inside their own try or were skipped. Success here means the
                // pass finished, not that every sample exists.
                VETracking.Obs.AddEvent(VETrackingEvent.Software_Init_InstallSamples_Success);
                IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_SampleInstallationCompleted"));
            }
            catch (Exception ex)
            {
                // Only exceptions from outside the per-sample try blocks reach here, such as from
                // GetAllProjects, GetAllDatabases or a legacy removal. The remaining samples and
                // the completion message are skipped.
                VETracking.Obs.AddEvent(VETrackingEvent.Software_Init_Error_InstallingSamples, ex.Message);
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
