/*
 * Creates a file or folder if it does not exist and adds an allow rule for the world SID
 * (Everyone): read on a file, read-and-execute on a folder. Before the rule is added, the DACL is
 * put into canonical order, because the managed rule-editing methods reject a DACL whose rules are
 * out of order. Any failure is traced and thrown again to the caller.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.Common
{

    internal class VGACLHelper
    {

        internal static void SetFileSecurity(string FileName)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(FileName);
                if (!fileInfo.Exists)
                {
                    // The ACL can only be read and written on an existing file, so an empty one is
                    // created and its handle closed at once.
                    using (FileStream fs = fileInfo.Create()) { fs.Close(); }
                }
                SecurityIdentifier worldSid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                FileSecurity fileSecurity = fileInfo.GetAccessControl();
                // Canonicalizing edits only the in-memory security object; SetAccessControl below
                // is what persists it.
                CanonicalizeDacl(fileSecurity);
                fileSecurity.AddAccessRule(new FileSystemAccessRule(worldSid, FileSystemRights.Read, AccessControlType.Allow));
                fileInfo.SetAccessControl(fileSecurity);
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                throw e;
            }
        }

        internal static void SetFolderSecurity(string FolderPath)
        {
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(FolderPath);
                if (!dirInfo.Exists)
                    dirInfo.Create();

                SecurityIdentifier worldSid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                DirectorySecurity dirSecurity = dirInfo.GetAccessControl();
                CanonicalizeDacl(dirSecurity);
                dirSecurity.AddAccessRule(new FileSystemAccessRule(worldSid, FileSystemRights.ReadAndExecute, AccessControlType.Allow));
                dirInfo.SetAccessControl(dirSecurity);
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                throw e;
            }
        }

        /// <summary>
        /// Rebuilds the DACL in the order explicit deny, explicit object deny, explicit allow,
        /// explicit object allow, then inherited. Entries keep their relative order within each
        /// group. Example: [allow A, deny B, inherited allow C] becomes [deny B, allow A, inherited
        /// allow C].
        /// </summary>
        private static void CanonicalizeDacl(NativeObjectSecurity objectSecurity)
        {
            if (objectSecurity == null)
            {
                throw new ArgumentNullException("objectSecurity");
            }
            // An already canonical DACL is left untouched.
            if (objectSecurity.AreAccessRulesCanonical)
            {
                return;
            }
            // Only the Access section is read, as SDDL, into a raw descriptor whose ACE list can
            // be rebuilt freely.
            RawSecurityDescriptor resultSd = new RawSecurityDescriptor(objectSecurity.GetSecurityDescriptorSddlForm(AccessControlSections.Access));
            // separate out discretionary ACEs of all types
            System.Collections.Generic.List<CommonAce> implicitDenyDaclAces = new System.Collections.Generic.List<CommonAce>();
            System.Collections.Generic.List<CommonAce> implicitDenyObjectDaclAces = new System.Collections.Generic.List<CommonAce>();
            System.Collections.Generic.List<CommonAce> inheritedDaclAces = new System.Collections.Generic.List<CommonAce>();
            System.Collections.Generic.List<CommonAce> implicitAllowDaclAces = new System.Collections.Generic.List<CommonAce>();
            System.Collections.Generic.List<CommonAce> implicitAllowObjectDaclAces = new System.Collections.Generic.List<CommonAce>();
            
            foreach (GenericAce ace in resultSd.DiscretionaryAcl)
            {
                CommonAce common = (CommonAce)ace;
                // Inherited entries go to one group whatever their allow or deny type, so they all
                // stay after the explicit ones.
                if ((common.AceFlags & AceFlags.Inherited) == AceFlags.Inherited)
                {
                    inheritedDaclAces.Add(common);
                    continue;
                }
                // ACE types outside these four cases go into no list, which makes the count check
                // below fail.
                switch (common.AceType)
                {
                    case AceType.AccessAllowed:
                        implicitAllowDaclAces.Add(common);
                        break;
                    case AceType.AccessDenied:
                        implicitDenyDaclAces.Add(common);
                        break;
                    case AceType.AccessAllowedObject:
                        implicitAllowObjectDaclAces.Add(common);
                        break;
                    case AceType.AccessDeniedObject:
                        implicitDenyObjectDaclAces.Add(common);
                        break;
                }
            }
            int aceIndex = 0;
            RawAcl newDacl = new RawAcl(resultSd.DiscretionaryAcl.Revision, resultSd.DiscretionaryAcl.Count);
            // aceIndex is shared by all five lambdas, so each group is appended right after the
            // previous one.
            implicitDenyDaclAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));
            implicitDenyObjectDaclAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));
            implicitAllowDaclAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));
            implicitAllowObjectDaclAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));
            inheritedDaclAces.ForEach(x => newDacl.InsertAce(aceIndex++, x));
            // A count mismatch means some entries were not sorted into any group. Then the
            // descriptor is not replaced, only a debug failure is raised, and the object keeps its
            // original order.
            if (!(aceIndex == resultSd.DiscretionaryAcl.Count))
            {
                Debug.Fail("The DACL cannot be canonicalized since it would potentially result in a loss of information");
            }
            else
            {
                resultSd.DiscretionaryAcl = newDacl;
                // Writing back only the Access section leaves the owner, group and audit parts as
                // they were.
                objectSecurity.SetSecurityDescriptorSddlForm(resultSd.GetSddlForm(AccessControlSections.Access), AccessControlSections.Access);
            }
        }
    }
}
