/*
 * Writes deployment files from a source repository and replays them into a target repository.
 * CreateDeploymentFile lets each deployment action export its repository data, gathers that data
 * and the actions into one configuration section, and saves it under the section name "deployment"
 * in a config file at the given path. ExecuteActions opens such a file as a source connection,
 * refuses targets whose database or schema is not current, raises the target's minimum runtime
 * version when the file demands it and allows it, then imports every action inside one
 * transaction. Progress is reported through the secondary channel of the progress reporter passed
 * to the constructor.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Deployment.Storage;
using Talmerex.VisualGuard.Security.Logging;
using System.Configuration;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Deployment
{
	class VGDeploymentExecutor
	{
		#region -- Initialization --
		VGIProgressReporter _progressReporter;

		internal VGDeploymentExecutor(VGCraftController controller)
			: this(controller, null)
		{

		}
		VGCraftController _controller = null;

		internal VGDeploymentExecutor(VGCraftController controller, VGIProgressReporter progressReporter)
		{
			VGArgumentValidation.CheckForNullReference(controller, "controller");

			_progressReporter = progressReporter;
			_controller = controller;
		}
		#endregion

		#region -- methodes --
		/// <summary>
		/// Builds the whole section in memory before touching the file, so an export failure leaves
		/// any existing file in place.
		/// </summary>
		internal void CreateDeploymentFile(string filename, List<Deployment.Common.VGIDeploymentAction> actions, VGDeploymentOptions option)
		{
			VGArgumentValidation.CheckForNullReference(actions, "actions");
			VGArgumentValidation.CheckForNullReference(option, "option");

			VGCraftController controllerSource = _controller;

			if (controllerSource == null)
				throw new InvalidOperationException("The craftSystem does not get VGCraftController");

			// add deploy action to deployment file
			VGRepositoryInformationCollection repositoryCollection = new VGRepositoryInformationCollection();
			VGDeploymentActionElementCollection repositoryActionCollection = new VGDeploymentActionElementCollection();
			VGTrace.WriteVerbose(string.Concat("Action Export init for filename: ", filename, "."));

			foreach (Deployment.Common.VGIDeploymentAction vgDeployAction in actions)
			{
				// Each action receives its own export context, built on the same source controller
				// and reporter.
				VGDeploymentExport vgDeploymentExport = new VGDeploymentExport(controllerSource, _progressReporter);

				VGRepositoryInformationCollection repositoryInformationCollection = vgDeployAction.Export(vgDeploymentExport);

				// load the VGRepositoryInformationCollection
				_progressReporter.Secondary.Reset("Load data in deployment file");
				// The step total is reset per action to the count of elements that action
				// exported; for 3 elements the bar runs 0 to 3.
				_progressReporter.Secondary.TotalStep = repositoryInformationCollection.Count;

				foreach (VGRepositoryInformationElement vgRepositoryInformationElement in repositoryInformationCollection.WithProgress(_progressReporter.Secondary))
				{
					repositoryCollection.Add(vgRepositoryInformationElement);
				}

				VGDeploymentActionElement vgDeploymentActionElement = new VGDeploymentActionElement(vgDeployAction);

				repositoryActionCollection.Add(vgDeploymentActionElement);
			}
			VGTrace.WriteVerbose(string.Concat("Action Export completed for filename: ", filename, "."));
			// create deployment section
			_progressReporter.Secondary.Reset("Create the deployment section");
			// The section bundles the options, the ordered action list and the combined repository
			// data of all actions.
			VGRepositoryDeploymentSection vgRepositoryDeploymentSection = new VGRepositoryDeploymentSection(new VGDeploymentOptionsElement(option), repositoryActionCollection, new VGRepositoryDataElement(repositoryCollection));

			// create file
			if (System.IO.File.Exists(filename))
			{
				// An existing file is removed so that the mapped configuration opened below starts
				// empty and holds no leftover sections.
				VGTrace.WriteVerbose("File " + filename + " already Exists, and deleting file.");
				_progressReporter.Secondary.Reset("Delete a existing deployment file");
				System.IO.File.Delete(filename);
			}

			VGTrace.WriteVerbose("Writing file at " + filename);

			_progressReporter.Secondary.Reset("Create a deployment file");
			// Mapping the exe configuration to an arbitrary file lets the System.Configuration API
			// read and write that file as a standalone config document.
			System.Configuration.ExeConfigurationFileMap exeConfigurationFileMap = new System.Configuration.ExeConfigurationFileMap();

			exeConfigurationFileMap.ExeConfigFilename = filename;
			System.Configuration.Configuration configurationFile = ConfigurationManager.OpenMappedExeConfiguration(exeConfigurationFileMap, System.Configuration.ConfigurationUserLevel.None);

			// update section
			configurationFile.Sections.Remove("deployment");
			// Removing the section first keeps Add from failing when a section named "deployment"
			// is already declared.
			configurationFile.Sections.Add("deployment", vgRepositoryDeploymentSection);

			_progressReporter.Secondary.Reset("Saving the deployment file...");
			// Save counts as step 1 of 2, and SetIncrease below moves the bar to 2 once the file
			// is written.
			_progressReporter.Secondary.TotalStep = 2;
			_progressReporter.Secondary.CurrentStep = 1;

			// save file
			try
			{
				VGTrace.WriteVerbose("Started saving file at " + filename);
				// A save failure is traced and rethrown, so the caller knows no file was written.
				configurationFile.Save();
			}
			catch (Exception vgException)
			{
				VGTrace.TraceException(vgException);
				throw;
			}

			_progressReporter.Secondary.SetIncrease();

			VGTrace.WriteVerbose("Writing file completed at " + filename);
		}

		internal VGCraftController ControllerTarget
		{
			get
			{
				return _controller;
			}
		}
		#endregion

		#region -- core methode --
		/// <summary>
		/// Validation runs in a fixed order (database objects, schema flags, exact version status,
		/// runtime version) before any change, so a rejected target is left untouched.
		/// </summary>
		internal void ExecuteActions(string filename, VGCraftController controllerTarget)
		{
			_progressReporter.Secondary.Reset("Fetching detail from deployment file");
			_progressReporter.Secondary.TotalStep = 2;
			_progressReporter.Secondary.CurrentStep = 1;

			VGDeploymentRepositoryConnection connectionSource = GetDataConnection(filename);

			_progressReporter.Secondary.SetIncrease();

			VGIRepositoryConnection connectionTarget = controllerTarget.Connection;

			// A database that has objects but no data, or only some objects, must be created or
			// updated before it can accept a deployment.
			VGDatabaseExistenceStatus databaseExistenceStatus = connectionTarget.IsDatabaseObjectsExist();

			if (databaseExistenceStatus == VGDatabaseExistenceStatus.DatabaseCreatedWithoutData || databaseExistenceStatus == VGDatabaseExistenceStatus.DatabasePartiallyCreated)
			{
				throw VGTrace.TraceException(new InvalidOperationException("NeedCreateOrUpdateDatabase"));
			}

			// The result is a flag set; each test below masks one flag so it is caught even when
			// combined with others.
			VGRepositoryUpgradeAction action = connectionTarget.CheckRepositoryVersion(false, VGProductInformation.MinimumSchemaVersion, VGProductInformation.MinimumSchemaVersionForConsole, VGProductInformation.MinimumRepositoryVersion);

			if ((action & VGRepositoryUpgradeAction.SchemaCreationNeeded) == VGRepositoryUpgradeAction.SchemaCreationNeeded)
				throw VGTrace.TraceException(new InvalidOperationException("ExceptionTargetRepositoryMustBeUpgraded"));

			if ((action & VGRepositoryUpgradeAction.SchemaUpgradeNeeded) == VGRepositoryUpgradeAction.SchemaUpgradeNeeded)
				throw VGTrace.TraceException(new InvalidOperationException("ExceptionTargetRepositoryMustBeUpgraded"));

			// A schema that needs an upgrade only for the console is also treated as blocking.
			bool isSchemaUpgradeNeededForConsole = ((action & VGRepositoryUpgradeAction.SchemaUpgradeNeededForConsole) == VGRepositoryUpgradeAction.SchemaUpgradeNeededForConsole);

			if (isSchemaUpgradeNeededForConsole)
			{
				throw VGTrace.TraceException(new InvalidOperationException("ExceptionTargetRepositoryMustBeUpgraded"));
			}

			try
			{
				if (connectionTarget != null)
				{
					// This second check requires the status to be exactly NoUpgradeNeeded; any
					// combination of flags, including RuntimeUpgradeNeeded together with another
					// flag, falls to the default case.
					action = connectionTarget.CheckRepositoryVersion(false, VGProductInformation.MinimumSchemaVersion, VGProductInformation.MinimumSchemaVersionForConsole, VGProductInformation.MinimumRepositoryVersion);

					switch (action)
					{
						case VGRepositoryUpgradeAction.NoUpgradeNeeded:
							break;

						case VGRepositoryUpgradeAction.RuntimeUpgradeNeeded:
							throw VGTrace.TraceException(new InvalidOperationException("ExceptionRuntimeUpgradeNeeded"));

						default:
							throw VGTrace.TraceException(new InvalidOperationException("ExceptionSourceRepositoryMustBeUpgraded"));
					}
				}

				// Begin transaction
				try
				{
					// The link is disposed by the using block even when an import throws.
					using (VGICraftConnectionLink connection = connectionTarget.GetConnection(VGRepositoryConnectionBase.ConnectionTimeout))
					{

						connection.Open();

						// Every action import below runs inside this transaction, and only a run
						// that reaches Commit keeps its changes.
						using (VGRepositoryTransaction transaction = connectionTarget.GetTransaction(connection))
						{
							VGIRepositoryInformation repositoryInformationTarget = null;

							try
							{
								// A failed read of the target's repository information is traced
								// and stops the import.
								repositoryInformationTarget = connectionTarget.GetRepositoryInformation();
							}
							catch (Exception vgException)
							{
								VGTrace.TraceException(vgException);
								throw;
							}

							VGIRepositoryInformation repositoryInformationSource = connectionSource.GetRepositoryInformation();

							if (repositoryInformationTarget != null)
							{
								// Versions compare by component, so a source minimum of 4.2 above
								// a target minimum of 4.1 requires a change before importing.
								if (repositoryInformationSource.MinimumSupportedRuntimeVersion > repositoryInformationTarget.MinimumSupportedRuntimeVersion)
								{
									// The upgrade goes ahead only if the deployment file allows
									// it; otherwise the import stops before any action runs.
									if (connectionSource.UpgradeMinimumSupportedRuntimeVersion)
									{
										Version createMindRunTimeVersion = repositoryInformationTarget.MinimumSupportedRuntimeVersion;

										// The repository version only ever moves up to the
										// source's version, never down.
										if (repositoryInformationTarget.RepositoryVersion < repositoryInformationSource.RepositoryVersion)
											repositoryInformationTarget.RepositoryVersion = repositoryInformationSource.RepositoryVersion;

										repositoryInformationTarget.MinimumSupportedRuntimeVersion = repositoryInformationSource.MinimumSupportedRuntimeVersion;

										// The old minimum is captured beforehand so the log entry
										// can record both the previous and the new value.
										connectionTarget.WriteLog(VGLogEntry.GetLogEntryForMinimumRuntimeVersionModification(createMindRunTimeVersion, repositoryInformationTarget.MinimumSupportedRuntimeVersion));
										connectionTarget.UpdateRepository(repositoryInformationTarget);
									}
									else
										throw VGTrace.TraceException(new InvalidOperationException("ExceptionMinimumSupportedRuntimeVersionMustBeUpgraded"));
								}
							}

							// Actions are imported in the order they were stored in the file, each
							// with a fresh import context, and each one's log entry is written
							// right after its import.
							foreach (Deployment.Common.VGIDeploymentAction deploymentAction in connectionSource.Actions)
							{
								VGDeploymentImport vgDeploymentImport = new VGDeploymentImport(connectionSource, controllerTarget, _progressReporter);

								deploymentAction.Import(vgDeploymentImport);

								controllerTarget.WriteLogCore(deploymentAction.GetLogEntry(), false);
							}

							// Commit is reached only when every action imported without throwing.
							transaction.Commit();
						}
					}
				}
				finally
				{

				}
			}
			finally
			{

			}
		}

		VGDeploymentRepositoryConnection GetDataConnection(string filename)
		{
			return new VGDeploymentRepositoryConnection(filename);
		}

		/// <summary>
		/// Throws if the type name cannot be resolved, and matches it case-sensitively.
		/// </summary>
		static Type GetType(string typeName)
		{
			VGArgumentValidation.CheckForNullReference(typeName, "typeName");

			return Type.GetType(typeName, true, false);
		}

		/// <summary>
		/// Creates the repository connection class named in the runtime's repository data, passing
		/// the runtime as the only constructor argument, and casts it to the connection interface.
		/// </summary>
		VGIRepositoryConnection GetConnection(VGSecurityRuntime runtime)
		{
			object instance = Activator.CreateInstance(GetType(runtime.RepositoryData.RepositoryConnectionTypeName), runtime);
			VGIRepositoryConnection repositoryConnection = (VGIRepositoryConnection)instance;

			return repositoryConnection;
		}
		#endregion
	}
}
