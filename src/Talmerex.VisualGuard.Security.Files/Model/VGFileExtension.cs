/*
 * Short extension codes, one for each kind of repository object, that the file managers pass to
 * their base classes to name and find their files. GetAllExtensions returns only some of these
 * codes, as a new list on each call.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.Files.Model
{
	/// <summary>
	/// This class defines the known extensions of the file repository.
	/// </summary>
	internal class VGFileExtension
	{
		/// <summary>
		/// Each code becomes the extension of an object's file, and listing searches with "*." plus
		/// the code, so two kinds must not share a code.
		/// </summary>
		internal const String Token = "ts";
		internal const String Role = "rol";
		internal const String Group = "grp";
		internal const String Adfs = "ads";
		internal const String Domain = "dom";
		internal const String WebPortal = "wpm";
		internal const String WebInterface = "wui";
		internal const String Credential = "cre";
		internal const String User = "pri";
		internal const String Folder = "fol";
		internal const String Permission = "per";
		internal const String PermissionSet = "set";
		internal const String Application = "app";
		internal const String Repository = "vgr";
		internal const String RepositoryData = "vgd";
		internal const String Module = "mod";
		internal const String ModuleSource = "mos";
		internal const String ModuleMappedProfile = "mmp";
		internal const String Log = "log";
		internal const String SmtpData = "smt";
		internal const String WorkflowServerData = "wfs";
		internal const String WorkflowData = "wfd";
		internal const String MFAPolicy = "mfap";
		internal const string AuthenticationRequest = "auth";

		/// <summary>
		/// Gets all extensions.
		/// </summary>
		/// <returns>The list of all extensions</returns>
		internal static List<String> GetAllExtensions()
		{
			// Twenty of the declared codes; ModuleMappedProfile, Log, MFAPolicy and
			// AuthenticationRequest are declared above but not included, so callers walking this
			// list never meet files with those extensions.
			return new List<String>
			{
				Token, Role, Group, Adfs, Domain, WebPortal, WebInterface, Credential, User, Folder, Permission, PermissionSet, Application, Repository, RepositoryData, Module, ModuleSource,
				SmtpData, WorkflowServerData, WorkflowData
			};
		}
	}
}
