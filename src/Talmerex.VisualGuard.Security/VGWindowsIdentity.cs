/*
 * Holds a Windows account as plain data: a name, a security identifier and group identifiers. It
 * can be built from a Windows token, a directory credential, a set of claims or serialized data.
 * Every path turns its identifiers into VGSecurityIdentifier values and fills the same three
 * readonly fields. GetObjectData and the serialization constructor form a round trip: they write
 * the identifiers as strings and rebuild them from those strings. The identity always reports
 * itself as authenticated, non-anonymous and in Windows mode, whatever built it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Identity of a Windows (Active Directory, Entra) account: its name, its security
    /// identifier and the identifiers of its groups. Serializable, unlike a Windows token.
    /// </summary>
    [Serializable]
    public sealed class VGWindowsIdentity : VGIIdentity, IIdentity, ISerializable
    {
        /// <summary>
        /// Set once by a constructor; Name returns this value and ToString returns it too.
        /// </summary>
        private readonly string _name;
        private readonly VGSecurityIdentifier _sid;
        /// <summary>
        /// Readonly only as a reference: the Groups property returns this same list, so callers can
        /// change its contents.
        /// </summary>
        private readonly List<VGSecurityIdentifier> _groups;

        /// <summary>Identity of the account of a Windows token.</summary>
        public VGWindowsIdentity(WindowsIdentity identity)
        {
            if (identity == null)
                throw new ArgumentNullException("identity");
            _name = identity.Name;
            _sid = new VGSecurityIdentifier(identity.User);
            _groups = new List<VGSecurityIdentifier>();
            // A token with no group list leaves the identity with an empty, non-null group list.
            if (identity.Groups != null)
                foreach (IdentityReference group in identity.Groups)
                {
                    // Only group references that are SecurityIdentifier values are kept; other
                    // IdentityReference kinds, such as an NTAccount, are skipped rather than
                    // translated.
                    SecurityIdentifier groupSid = group as SecurityIdentifier;
                    if (groupSid != null)
                        _groups.Add(new VGSecurityIdentifier(groupSid));
                }
        }

        /// <summary>Identity of an account read from a directory (name, identifier and group identifiers).</summary>
        internal VGWindowsIdentity(VGWindowsInternalCredential credential)
        {
            if (credential == null)
                throw new ArgumentNullException("credential");
            _name = credential.Name;
            _sid = new VGSecurityIdentifier(credential.SID);
            _groups = new List<VGSecurityIdentifier>();
            // A credential with no groups likewise gives an empty list, not null.
            if (credential.Groups != null)
                foreach (string group in credential.Groups)
                    _groups.Add(new VGSecurityIdentifier(group));
        }

        /// <summary>
        /// Called only by ConvertClaims, which has already checked the name and SID and always
        /// passes a non-null group list.
        /// </summary>
        private VGWindowsIdentity(string name, string sid, IEnumerable<string> groups)
        {
            _name = name;
            _sid = new VGSecurityIdentifier(sid);
            _groups = new List<VGSecurityIdentifier>();
            foreach (string group in groups)
                _groups.Add(new VGSecurityIdentifier(group));
        }

        /// <summary>
        /// Identity of a Windows account given by its claims (name, primary SID, group SIDs), for
        /// a Windows identity whose token carries no user SID.
        /// </summary>
        public static VGWindowsIdentity ConvertClaims(IEnumerable<System.Security.Claims.Claim> claims)
        {
            if (claims == null)
                throw new ArgumentNullException("claims");
            string name = null;
            string sid = null;
            List<string> groups = new List<string>();
            foreach (System.Security.Claims.Claim claim in claims)
            {
                // Claims are matched by type. When a type repeats, the last name and the last
                // primary SID win, while every group SID is collected. Example: Name=A,
                // PrimarySid=S1, PrimarySid=S2, GroupSid=G1 gives name A, SID S2 and groups [G1].
                if (claim.Type == System.Security.Claims.ClaimTypes.Name)
                    name = claim.Value;
                else if (claim.Type == System.Security.Claims.ClaimTypes.PrimarySid)
                    sid = claim.Value;
                else if (claim.Type == System.Security.Claims.ClaimTypes.GroupSid)
                    groups.Add(claim.Value);
            }
            // Group claims are optional, but without both a name and a primary SID no identity is
            // built.
            if (name == null || sid == null)
                throw new ArgumentException("The claims hold no Windows account name or primary SID.", "claims");
            return new VGWindowsIdentity(name, sid, groups);
        }

        /// <summary>
        /// Counterpart of GetObjectData: it reads the same three keys, Name, SID and Groups, so
        /// renaming one on either side breaks reading data written before.
        /// </summary>
        private VGWindowsIdentity(SerializationInfo info, StreamingContext context)
        {
            _name = info.GetString("Name");
            _sid = new VGSecurityIdentifier(info.GetString("SID"));
            _groups = new List<VGSecurityIdentifier>();
            string[] groups = (string[])info.GetValue("Groups", typeof(string[]));
            // A null Groups entry yields an empty group list.
            if (groups != null)
                foreach (string group in groups)
                    _groups.Add(new VGSecurityIdentifier(group));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", _name);
            info.AddValue("SID", _sid.ToString());
            // Groups are stored as a string array of each identifier's ToString form, which the
            // serialization constructor passes back to VGSecurityIdentifier.
            info.AddValue("Groups", _groups.ConvertAll(g => g.ToString()).ToArray());
        }

        public string Name { get { return _name; } }

        public VGSecurityIdentifier SecurityIdentifier { get { return _sid; } }

        /// <summary>Identifiers of the groups of the account.</summary>
        public List<VGSecurityIdentifier> Groups { get { return _groups; } }

        public VGAuthenticationMode AuthenticationMode { get { return VGAuthenticationMode.Windows; } }

        public string AuthenticationType { get { return "Windows"; } }

        /// <summary>
        /// Fixed: every instance reports itself authenticated, whatever source built it.
        /// </summary>
        public bool IsAuthenticated { get { return true; } }

        public bool IsAnonymous { get { return false; } }

        public override string ToString()
        {
            return _name;
        }
    }
}
