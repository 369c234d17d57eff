/*
 * Custom installer action that sets up IIS hosting for an identity server. Install creates an
 * "AspNetCore" application pool with no managed runtime. It creates or reuses a website bound to a
 * port on all addresses and points the site and its applications at that pool. It then grants the
 * IIS worker account full control of the target folder and deletes two configuration files there.
 * Uninstall and Rollback remove a virtual directory through the IIS ADSI provider and delete the
 * target folder, retrying if that fails. Most steps catch and log their own errors through Logger
 * with distinct event ids, so a failing step does not stop the steps after it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.DirectoryServices;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Web.Administration;
using Talmerex.VisualGuard.Security.Installer;
using System.ComponentModel;
using System.Linq;

namespace VGIdentityServerCustomAction
{
    /// <summary>
    /// RunInstaller(true) lets installer tools that scan the assembly find and run this Installer
    /// subclass.
    /// </summary>
    [RunInstaller(true)]
    public class VGIdentityServerInstaller : Installer
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Pool name used both when creating the pool and when assigning it to the site. No install
        /// parameter changes it.
        /// </summary>
        private string AspNetCore_IdentityPool = "AspNetCore";
        /// <summary>
        /// Default site name. Install replaces it with the SITE parameter when that parameter is
        /// non-empty.
        /// </summary>
        private string VG_IdServer_Website = "VisualGuardIdentityServer";
        public VGIdentityServerInstaller()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Context.Parameters is a case-insensitive string dictionary, so a key that was not passed
        /// yields null rather than throwing.
        /// </summary>
        private string SiteName
        {
            get
            {
                return this.Context.Parameters["SITE"];
            }
        }
        private string VirtualDirectory
        {
            get
            {
                return this.Context.Parameters["VDIR"];
            }
        }
        /// <summary>
        /// Target folder. It is the site's physical path, the folder that gets the permission
        /// grant, and the folder that Uninstall and Rollback delete.
        /// </summary>
        private string Directory
        {
            get
            {
                return this.Context.Parameters["TDIR"];
            }
        }

        /// <summary>
        /// Listening port as text. CreateIISWebsite falls back to 5000 when it is null or empty.
        /// </summary>
        private string Port
        {
            get
            {
                return this.Context.Parameters["PORT"];
            }
        }


        /// <summary>
        /// The pool is created before the site so that the site can be assigned to it. The folder's
        /// config files are removed last. Throwing out of Install makes the installer framework
        /// start Rollback.
        /// </summary>
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            try
            {
                base.Install(stateSaver);

                CreateApplicationPool(AspNetCore_IdentityPool);
                // A non-empty SITE overrides the default name. The field itself is overwritten.
                if (!string.IsNullOrEmpty(this.SiteName))
                {
                    VG_IdServer_Website = SiteName;
                }
                CreateIISWebsite(VG_IdServer_Website, string.Empty, this.Directory, this.AspNetCore_IdentityPool);

                AssignWritePermissionOnFolder(this.Directory);

                RemoveVGConfigFiles();
            }
            catch (Exception exc)
            {
                // Inside a development environment, LogError with runThrow true rethrows before
                // the throw below. Elsewhere the throw below aborts the install.
                Logger.LogError(exc, System.Diagnostics.EventLogEntryType.Error, 5000, true);
                throw exc;
            }
        }

        /// <summary>
        /// Deletes only the two named files and only if they exist. A null or empty TDIR skips the
        /// whole step. Errors are logged as event 5100 and rethrown only in a development
        /// environment.
        /// </summary>
        private void RemoveVGConfigFiles()
        {
            String directory = this.Directory;
            try
            {
                if (!String.IsNullOrEmpty(directory))
                {
                    List<string> files = new List<string>();
                    files.Add("VisualGuardConfiguration.config");
                    files.Add("VisualGuardConfiguration.exe.config");
                    foreach (string file in files)
                    {
                        var filePath = Path.Combine(directory,file);
                        if (File.Exists(filePath))
                        {
                            File.Delete(filePath);
                        }
                    }                   
                }
            }
            catch (Exception exc)
            {
                Logger.LogError(exc, System.Diagnostics.EventLogEntryType.Error, 5100, true);
            }
        }

        /// <summary>
        /// Only delegates to the base class. A failure is logged as event 5200 and, outside a
        /// development environment, swallowed.
        /// </summary>
        public override void Commit(IDictionary savedState)
        {
            try
            {
                base.Commit(savedState);
            }
            catch (Exception exc)
            {
                Logger.LogError(exc, System.Diagnostics.EventLogEntryType.Error, 5200, true);
            }
        }

        /// <summary>
        /// The virtual directory is removed before the folder is deleted. RemoveVirtualDirectory
        /// swallows its own errors, so folder deletion still runs.
        /// </summary>
        public override void Uninstall(IDictionary savedState)
        {
            try
            {
                base.Uninstall(savedState);
                this.RemoveVirtualDirectory();
                this.RemoveDirectory();
            }
            catch (Exception exc)
            {
                Logger.LogError(exc, System.Diagnostics.EventLogEntryType.Error, 5300, true);
            }
        }

        /// <summary>
        /// Performs the same cleanup as Uninstall, but logs under event id 5400.
        /// </summary>
        public override void Rollback(IDictionary savedState)
        {
            try
            {
                base.Rollback(savedState);
                this.RemoveVirtualDirectory();
                this.RemoveDirectory();
            }
            catch (Exception exc)
            {
                Logger.LogError(exc, System.Diagnostics.EventLogEntryType.Error, 5400, true);
            }
        }

        #region Creation of objects (ApplicationPool, IISWebsite and folders)

        /// <summary>
        /// Does nothing if a pool with this name exists, so a repeated install keeps the existing
        /// pool's settings. An empty ManagedRuntimeVersion means "No Managed Code", the setting IIS
        /// uses for ASP.NET Core apps. The other settings run the pool as a 64-bit
        /// Integrated-pipeline worker.
        /// </summary>
        private void CreateApplicationPool(string appPoolName) 
        {
            try
            {
                using (ServerManager serverManager = new ServerManager())
                {
                    var apps = serverManager.ApplicationPools.FirstOrDefault(x => x.Name == appPoolName);
                    if(apps == null)
                    {
                        ApplicationPool newPool = serverManager.ApplicationPools.Add(appPoolName);
                        newPool.ManagedRuntimeVersion = "";
                        newPool.Enable32BitAppOnWin64 = false;
                        newPool.ManagedPipelineMode = ManagedPipelineMode.Integrated;

                        serverManager.CommitChanges();
                        // The only caller passes this same field as appPoolName, so the message
                        // names the pool that was created.
                        Logger.WriteMessage("Application Pool : " + AspNetCore_IdentityPool + " Created");
                    }

                }
            }
            catch (Exception exc)
            {
                // runThrow is false, so a failure here never aborts the install. The user is told
                // to create the pool by hand.
                Logger.LogError(exc, System.Diagnostics.EventLogEntryType.Error, 1, false);
                Logger.WriteMessage("Error while creating app Pool " + AspNetCore_IdentityPool + " , Please create it manually");
            }
        }

        /// <summary>
        /// Looks the site up by name. An existing site keeps its bindings and physical path, and
        /// only its pool assignments change. The hostname argument is not used in the body.
        /// </summary>
        private void CreateIISWebsite(string websiteName, string hostname, string phyPath, string appPool)
        {
            try
            {
                using (ServerManager serverManager = new ServerManager())
                {
                    var port = Port;
                    // The port check reads the Port property rather than the local variable.
                    // Example: with PORT empty, port becomes "5000" and the binding is "*:5000:",
                    // meaning all IP addresses, port 5000 and no host header.
                    if (String.IsNullOrEmpty(Port))
                    {
                        port = "5000";
                    }
                    var site = serverManager.Sites.FirstOrDefault(x => x.Name == websiteName);
                    if (site == null)
                    {
                        serverManager.Sites.Add(websiteName, "http", string.Format("*:{0}:", port), phyPath);
                    }
                    // The name indexer finds the site whether it was just added or already
                    // existed. Setting ApplicationDefaults covers applications added later, and
                    // the loop reassigns existing ones, including the root application.
                    serverManager.Sites[websiteName].ApplicationDefaults.ApplicationPoolName = appPool;
                    foreach (var app in serverManager.Sites[websiteName].Applications)
                    {
                        app.ApplicationPoolName = appPool;
                    }
                    // A single commit writes the new site and all pool assignments together.
                    serverManager.CommitChanges();
                    Logger.WriteMessage("IIS website : " + websiteName + " Created");
                }
            }
            catch (Exception exc)
            {
                Logger.LogError(exc, System.Diagnostics.EventLogEntryType.Error, 1, false);
                Logger.WriteMessage("Error while creating website " + websiteName + " , Please create it manually");
            }
        }

        /// <summary>
        /// Grants FullControl, not only write access, to a worker account chosen from the OS
        /// version. Major version 5 gives ASPNET. Major 6 and above give IIS_IUSRS. Any lower major
        /// version falls back to ASPNET. On a platform other than Win32NT the account name stays
        /// empty.
        /// </summary>
        private void AssignWritePermissionOnFolder(string path)
        {
            string usrAccount = string.Empty;
            OperatingSystem os = System.Environment.OSVersion;
            Version vs = os.Version;
            if (os.Platform == PlatformID.Win32NT)
            {
                if (vs.Major == 5)
                {
                    if (vs.Minor == 0)
                    {
                        //Windows 2000
                        usrAccount = "ASPNET";
                    }
                    else
                    {
                        //Windows XP
                        usrAccount = "ASPNET";
                    }
                }
                else if (vs.Major == 6)
                {
                    if (vs.Minor == 0)
                    {
                        //Windows Vista
                        usrAccount = "IIS_IUSRS";
                    }
                    else
                    {
                        //Windows 7
                        usrAccount = "IIS_IUSRS";
                    }
                }
                else if (vs.Major >= 7)
                {
                    usrAccount = "IIS_IUSRS";
                }
                else
                {
                    usrAccount = "ASPNET";
                }
            }
            try
            {
                // AddDirectorySecurity catches and logs its own exceptions as event 5.
                AddDirectorySecurity(path, usrAccount, FileSystemRights.FullControl, AccessControlType.Allow);
                Logger.WriteMessage("Assigning permission to account-" + usrAccount + " successful");
            }
            catch (Exception)
            {
                Logger.WriteMessage("Assigning permission to account-" + usrAccount + " failed, Set it manually");
            }
        }

        #endregion

        /// <summary>
        /// Reads the folder's access rules, puts them in canonical order, and writes them back
        /// without adding any rule. Failures are logged as event 5 and not rethrown.
        /// </summary>
        private void AddDirectorySecurity2(String FileName, String Account, FileSystemRights Rights, AccessControlType ControlType)
        {
            try
            {
                DirectoryInfo directory = new DirectoryInfo(FileName);
                DirectorySecurity directorySecurity = directory.GetAccessControl(AccessControlSections.Access);
                CanonicalizeDacl2(directorySecurity);
                directory.SetAccessControl(directorySecurity);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, System.Diagnostics.EventLogEntryType.Error, 5, false);
            }
        }

        #region CanonicalizeDacl
        /// <summary>
        /// Same reordering as CanonicalizeDacl below, applied in memory to the object passed in.
        /// </summary>
        private static void CanonicalizeDacl2(NativeObjectSecurity objectSecurity)
        {
            if (objectSecurity == null)
            {
                throw new ArgumentNullException("objectSecurity");
            }
            if (objectSecurity.AreAccessRulesCanonical)
            {
                return;
            }
            // DACLs are documented to have allowed aces, denied
            // aces, object aces, and "combined" object aces. The
            // combined object ace was removed in Windows 2000,
            // so we put allowed and denied regular aces in one
            // bucket, and allowed and denied object aces in a
            // second bucket.
            RawSecurityDescriptor descriptor = new RawSecurityDescriptor(objectSecurity.GetSecurityDescriptorSddlForm(AccessControlSections.Access));
            List<CommonAce> implicitDenyDacl = new List<CommonAce>();
            List<CommonAce> implicitDenyObjectDacl = new List<CommonAce>();
            List<CommonAce> inheritedDacl = new List<CommonAce>();
            List<CommonAce> implicitAllowDacl = new List<CommonAce>();
            List<CommonAce> implicitAllowObjectDacl = new List<CommonAce>();
            // split DACL into 4 groups that we care about

            foreach (CommonAce ace in descriptor.DiscretionaryAcl)
            {
                // an interesting piece of history here:
                // The current Windows implementation of
                // SetSecurityDescriptorDacl checks for a
                // null ACE pointer, and if it finds one,
                // adds a DENY ACE for the Everyone account.
                // Therefore whenever you call
                // SetSecurityDescriptorDacl with a null DACL,
                // you end up with a DACL with a single DENY
                // for Everyone ACE. Previous implementations
                // implemented a null DACL by setting the
                // SE_DACL_PRESENT flag without appending an
                // ACL buffer. Apps (including IIS) dependent
                // on this behavior will fail. Those apps
                // should be modified to explicitly create a
                // DACL with an allow-all-access ACE for the
                // Everyone account instead of passing in a
                // null DACL.
                //
                // Therefore we'll never see a single ACE
                // that is implicit deny all.
                if ((ace.AceFlags & AceFlags.Inherited) == AceFlags.Inherited)
                {
                    inheritedDacl.Add(ace);
                }
                else
                {
                    switch (ace.AceType)
                    {
                        case AceType.AccessAllowed:
                            implicitAllowDacl.Add(ace);
                            break;
                        case AceType.AccessDenied:
                            implicitDenyDacl.Add(ace);
                            break;
                        case AceType.AccessAllowedObject:
                            implicitAllowObjectDacl.Add(ace);
                            break;
                        case AceType.AccessDeniedObject:
                            implicitDenyObjectDacl.Add(ace);
                            break;
                }
                }
            }
            // New order: explicit deny, explicit deny-object, explicit allow, explicit
            // allow-object, then all inherited entries, each group keeping its original order.
            // Example: [allow A, inherited allow B, deny C] becomes [deny C, allow A, inherited
            // B].
            int aceIndex = 0;
            RawAcl newDacl = new RawAcl(descriptor.DiscretionaryAcl.Revision, descriptor.DiscretionaryAcl.Count);
            implicitDenyDacl.ForEach(delegate(CommonAce x) { newDacl.InsertAce(aceIndex++, x); });
            implicitDenyObjectDacl.ForEach(delegate(CommonAce x) { newDacl.InsertAce(aceIndex++, x); });
            implicitAllowDacl.ForEach(delegate(CommonAce x) { newDacl.InsertAce(aceIndex++, x); });
            implicitAllowObjectDacl.ForEach(delegate(CommonAce x) { newDacl.InsertAce(aceIndex++, x); });
            inheritedDacl.ForEach(delegate(CommonAce x) { newDacl.InsertAce(aceIndex++, x); });
            // ACE types outside the four cases, such as audit entries, land in no bucket, so the
            // counts differ. In that case the original DACL is kept rather than dropping those
            // entries.
            if (aceIndex != descriptor.DiscretionaryAcl.Count)
            {
                return;
            }
            descriptor.DiscretionaryAcl = newDacl;
            objectSecurity.SetSecurityDescriptorSddlForm(descriptor.GetSddlForm(AccessControlSections.Access), AccessControlSections.Access);
        }
        #endregion

        #region Deletion of IIS Website and Folder
        private void RemoveVirtualDirectory()
        {
            try
            {
                string virtualDir = this.VirtualDirectory;
                if (!String.IsNullOrEmpty(virtualDir))
                {
                    DirectoryEntry wwwDir;
                    PropertyValueCollection collection;

                    using (wwwDir = new DirectoryEntry(this.SiteName.Replace("/LM", "IIS://localhost") + "/ROOT"))
                    {
                        collection = wwwDir.Properties["Path"];
                        string FullPath = collection.Value.ToString();
                        // Each child entry is disposed after it is checked. A matching child is
                        // deleted through its parent by schema class and name, and the parent
                        // commits each deletion.
                        foreach (DirectoryEntry ChildDirEntry in wwwDir.Children)
                        {
                            using (ChildDirEntry)
                            {
                                if (ChildDirEntry.Name == virtualDir)
                                {
                                    FullPath += @"\" + ChildDirEntry.Name;
                                    if (ChildDirEntry.Properties["KeyType"].Value.ToString().Trim().ToLower() == "iiswebvirtualdir")
                                    {
                                        FullPath = ChildDirEntry.Properties["Path"].Value.ToString();
                                    }
                                    wwwDir.Invoke("Delete", new object[] { ChildDirEntry.SchemaClassName, virtualDir });
                                    wwwDir.CommitChanges();
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception exc)
            {
                Logger.LogError(exc, System.Diagnostics.EventLogEntryType.Error, 20, false);
            }
        }

        /// <summary>
        /// Deletes the target folder recursively. If the first attempt fails, it retries up to five
        /// times, five seconds apart (about 25 seconds at most), and returns on the first success.
        /// If all retries fail, it rethrows the first exception, which Uninstall or Rollback then
        /// logs.
        /// </summary>
        private void RemoveDirectory()
        {
            String directory = this.Directory;
            try
            {
                if (!String.IsNullOrEmpty(directory))
                {
                    System.IO.Directory.Delete(directory, true);
                }
            }
            catch (Exception exc)
            {
                for (int i = 0; i < 5; i++)
                {
                    System.Threading.Thread.Sleep(5000);
                    try
                    {
                        // An empty TDIR counts as success and ends the retries.
                        if (!String.IsNullOrEmpty(directory))
                        {
                            System.IO.Directory.Delete(directory, true);
                        }
                        return;
                    }
                    catch (Exception)
                    {
                    }
                }
                throw exc;
            }
        }
        #endregion

        /// <summary>
        /// The ACL is put in canonical order first because AddAccessRule on a non-canonical ACL
        /// throws. The two rules make subfolders (ContainerInherit) and files (ObjectInherit)
        /// inherit the grant. Any failure, including an unresolvable account name, is logged as
        /// event 5 and swallowed.
        /// </summary>
        internal static void AddDirectorySecurity(String FileName, String Account, FileSystemRights Rights, AccessControlType ControlType)
        {
            try
            {
                //if exists, change the ACL Set of the directory  
                DirectoryInfo directory = new DirectoryInfo(FileName);
                DirectorySecurity directorySecurity1 = directory.GetAccessControl(AccessControlSections.Access);
                CanonicalizeDacl(directorySecurity1);

                var accessRule = new FileSystemAccessRule(
                    Account,
                    Rights,
                    InheritanceFlags.ContainerInherit,
                    PropagationFlags.None,
                    ControlType);
                directorySecurity1.AddAccessRule(accessRule);

                var accessRule2 = new FileSystemAccessRule(
                    Account,
                    Rights,
                    InheritanceFlags.ObjectInherit,
                    PropagationFlags.None,
                    ControlType);
                directorySecurity1.AddAccessRule(accessRule2);
                // Nothing changes on disk until this call writes the in-memory security object
                // back to the folder.
                directory.SetAccessControl(directorySecurity1);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, System.Diagnostics.EventLogEntryType.Error, 5, false);
            }

        }

        /// <summary>
        /// Puts DACL entries in Windows canonical order so that access rules can be added. It works
        /// on an SDDL round-trip of the access section and writes the result back into
        /// objectSecurity in memory only. The caller has to persist it with SetAccessControl.
        /// </summary>
        private static void CanonicalizeDacl(NativeObjectSecurity objectSecurity)
        {
            if (objectSecurity == null)
            {
                throw new ArgumentNullException("objectSecurity");
            }
            // An ACL already in canonical order is left untouched.
            if (objectSecurity.AreAccessRulesCanonical)
            {
                return;
            }
            // DACLs are documented to have allowed aces, denied
            // aces, object aces, and "combined" object aces. The
            // combined object ace was removed in Windows 2000,
            // so we put allowed and denied regular aces in one
            // bucket, and allowed and denied object aces in a
            // second bucket.
            RawSecurityDescriptor descriptor = new RawSecurityDescriptor(objectSecurity.GetSecurityDescriptorSddlForm(AccessControlSections.Access));
            // The five buckets hold explicit deny, explicit deny-object, inherited (of any type),
            // explicit allow and explicit allow-object entries.
            List<CommonAce> implicitDenyDacl = new List<CommonAce>();
            List<CommonAce> implicitDenyObjectDacl = new List<CommonAce>();
            List<CommonAce> inheritedDacl = new List<CommonAce>();
            List<CommonAce> implicitAllowDacl = new List<CommonAce>();
            List<CommonAce> implicitAllowObjectDacl = new List<CommonAce>();
            // split DACL into 4 groups that we care about

            foreach (CommonAce ace in descriptor.DiscretionaryAcl)
            {
                // an interesting piece of history here:
                // The current Windows implementation of
                // SetSecurityDescriptorDacl checks for a
                // null ACE pointer, and if it finds one,
                // adds a DENY ACE for the Everyone account.
                // Therefore whenever you call
                // SetSecurityDescriptorDacl with a null DACL,
                // you end up with a DACL with a single DENY
                // for Everyone ACE. Previous implementations
                // implemented a null DACL by setting the
                // SE_DACL_PRESENT flag without appending an
                // ACL buffer. Apps (including IIS) dependent
                // on this behavior will fail. Those apps
                // should be modified to explicitly create a
                // DACL with an allow-all-access ACE for the
                // Everyone account instead of passing in a
                // null DACL.
                //
                // Therefore we'll never see a single ACE
                // that is implicit deny all.
                if ((ace.AceFlags & AceFlags.Inherited) == AceFlags.Inherited)
                {
                    // The inherited check comes before the type switch, so an inherited deny lands
                    // here and ends up after every explicit entry.
                    inheritedDacl.Add(ace);
                }
                else
                {
                    switch (ace.AceType)
                    {
                        case AceType.AccessAllowed:
                            implicitAllowDacl.Add(ace);
                            break;
                        case AceType.AccessDenied:
                            implicitDenyDacl.Add(ace);
                            break;
                        case AceType.AccessAllowedObject:
                            implicitAllowObjectDacl.Add(ace);
                            break;
                        case AceType.AccessDeniedObject:
                            implicitDenyObjectDacl.Add(ace);
                            break;
                    }
                }
            }
            int aceIndex = 0;
            // Capacity is the original ACE count, which the check below compares against before
            // the new DACL replaces the old one.
            RawAcl newDacl = new RawAcl(descriptor.DiscretionaryAcl.Revision, descriptor.DiscretionaryAcl.Count);
            implicitDenyDacl.ForEach(delegate(CommonAce x) { newDacl.InsertAce(aceIndex++, x); });
            implicitDenyObjectDacl.ForEach(delegate (CommonAce x) { newDacl.InsertAce(aceIndex++, x); });
            implicitAllowDacl.ForEach(delegate(CommonAce x) { newDacl.InsertAce(aceIndex++, x); });
            implicitAllowObjectDacl.ForEach(delegate (CommonAce x) { newDacl.InsertAce(aceIndex++, x); });
            inheritedDacl.ForEach(delegate(CommonAce x) { newDacl.InsertAce(aceIndex++, x); });
            if (aceIndex != descriptor.DiscretionaryAcl.Count)
            {
                return;
            }
            descriptor.DiscretionaryAcl = newDacl;
            // Replaces the access section of the security object with the reordered DACL.
            objectSecurity.SetSecurityDescriptorSddlForm(descriptor.GetSddlForm(AccessControlSections.Access), AccessControlSections.Access);
        }

        #region Component Designer generated code
        /// <summary>
        /// Releases the component container created by InitializeComponent, then lets the base
        /// Installer dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }

}
