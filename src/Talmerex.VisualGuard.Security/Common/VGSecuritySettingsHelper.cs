/*
 * Writes a VGSecuritySettings object into an application configuration file, and answers questions
 * about such files. SetSecuritySettings makes sure both the main file and a secondary file exist.
 * It then registers a "VisualGuardConfiguration" section whose storage is the secondary file and
 * whose XML serializer knows each repository data type, and writes the settings into that section.
 * CalculateSecondaryFilename derives the secondary name. IsValidConfigurationFile accepts a path
 * only if the file exists and a ConfigurationContext can be opened on it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Security.Permissions;
using System.Xml;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.EntLib.Configuration;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using ConfigurationSettings = Talmerex.VisualGuard.Security.EntLib.Configuration.ConfigurationSettings;

namespace Talmerex.VisualGuard.Security.Common {
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal sealed class VGSecuritySettingsHelper {
		private VGSecuritySettingsHelper() {}

		/// <summary>
		/// Collects the distinct runtime types of the repositories so the serializer can write each
		/// subclass; a type that appears twice is added once.
		/// </summary>
		public static void SetSecuritySettings(string configurationFile, VGSecuritySettings securitySettings) {
			ArrayList repositoriesType = new ArrayList();

			foreach (VGRepositoryData repositoryData in securitySettings.Repositories) {
				if (!repositoriesType.Contains(repositoryData.GetType()))
					repositoriesType.Add(repositoryData.GetType());
			}

			Type[] includeTypes = new Type[repositoriesType.Count];
			repositoriesType.CopyTo(includeTypes);
			SetSecuritySettings(configurationFile, securitySettings, includeTypes);
		}

		public static void SetSecuritySettings(string configurationFile, VGSecuritySettings securitySettings, Type[] includeTypes) {
			if (!File.Exists(configurationFile)) {
				using (File.Create(configurationFile)) {
					// This statement is used to close the File returned by File.Create.
					// It has no interest. We have to use it because of refactoring.
				}
				// VS2005 - 
				// Because of latest restrictions for saving configuration file,
				// We have to create an empty configuration file. Without this code
				// an exception will be raised on saving phase of process.
				XmlDocument document = new XmlDocument();
				XmlElement element = document.CreateElement("configuration");
				document.AppendChild(element);
				document.Save(configurationFile);
			}

			string filename = CalculateSecondaryFilename(configurationFile);
			if (!File.Exists(filename)) {
				using (File.Create(filename)) {
					// This statement is used to close the File returned by File.Create.
					// It has no interest. We have to use it because of refactoring.
				}
			}


			ConfigurationContext configuration = new ConfigurationContext(configurationFile);

			ConfigurationSettings	settings = configuration.GetMetaConfiguration();
			if (settings == null) {
				settings = new ConfigurationSettings();
			}

			// Create transformer data
			XmlSerializerTransformerData	serializerTransformerData = new XmlSerializerTransformerData("securityConfiguration");

			// Add the known types that must be transformed
			foreach(Type type in includeTypes) {
				string typeName = type.AssemblyQualifiedName;
				// Removes the version part of the assembly-qualified name. Example: "N.T, A,
				// Version=v, Culture=c" becomes "N.T, A, Culture=c". The + 10 skips ", Version=",
				// so the name must contain that text followed by another comma.
				int index1 = typeName.IndexOf(", Version=");
				int index2 = typeName.IndexOf(",", index1 + 10) - index1;

				typeName = typeName.Remove(index1, index2);

				XmlIncludeTypeData xmlIncludeTypeData = new XmlIncludeTypeData(type.Name, typeName);
				// Entries are keyed by the short type name, so when two types share a Name in
				// different namespaces, only the later one is kept.
				serializerTransformerData.XmlIncludeTypes[type.Name] = xmlIncludeTypeData;
			}

			ConfigurationSectionData sectionData
				= new ConfigurationSectionData("VisualGuardConfiguration", false,
											   new XmlFileStorageProviderData("Storage", Path.GetFileName(filename)),
											   serializerTransformerData);

			settings.ConfigurationSections["VisualGuardConfiguration"] = sectionData;
			// Only the VisualGuardConfiguration key is replaced, so other sections already in the
			// meta configuration are written back unchanged.
			configuration.WriteMetaConfiguration(settings);

			configuration.WriteConfiguration("VisualGuardConfiguration", securitySettings);
		}


		/// <summary>
		/// Opening a ConfigurationContext is the whole check. Any exception it throws turns into
		/// false, or is traced and rethrown when throwOnerror is set.
		/// </summary>
		public static bool IsValidConfigurationFile(string path, bool throwOnerror) {
			if ((path == null) || (path.Length == 0) || !File.Exists(path)) {
				if (throwOnerror)
					throw VGTrace.TraceException(new ConfigurationErrorsException(SR.ConfigurationFileDoesNotExist(path)));
				return false;
			}

			ConfigurationContext configurationContext = null;

			try {
				configurationContext = new ConfigurationContext(path);
			} catch (Exception e) {
				if (throwOnerror)
					throw VGTrace.TraceException(e);
				return false;
			}				
			return true;
		}

		public static string[] GetConfigurationFileNameList() {
			return new string[] { 
				GetDefaultConfigurationFileName(),
				Path.ChangeExtension("VisualGuardConfiguration", "config")
			};
		}

		public static string GetDefaultConfigurationFileName() {
			return "VisualGuardConfiguration.exe.config";
		}

		/// <summary>
		/// A trailing ".exe.config" becomes ".config"; otherwise ".config" is appended. So
		/// "App.exe.config" gives "App.config" and "app.xml" gives "app.xml.config". A name that is
		/// exactly ".exe.config" fails the length test and becomes ".exe.config.config".
		/// </summary>
		public static string CalculateSecondaryFilename(string configurationFile) {
			VGArgumentValidation.CheckForEmptyString(configurationFile, "configurationFile");
			int extLength = ".exe.config".Length;

			if (configurationFile.Length > extLength &&
				configurationFile.LastIndexOf(".exe.config") == configurationFile.Length - extLength) {
				return configurationFile.Substring(0, configurationFile.Length - extLength) + ".config";
			}

			return configurationFile + ".config";
		}
	}
}
