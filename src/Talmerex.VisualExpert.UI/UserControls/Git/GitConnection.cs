/*
 * Holds the saved details of one Git connection (server URL, authentication type, user name,
 * connection type) in a protobuf-serializable form. It also defines a comparer that treats two
 * connections as equal when their ServerURL strings match, whatever their other fields hold.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.UI.UserControls.Git
{
    public class GitConnectionComparer : IEqualityComparer<GitConnection>
    {
        /// <summary>
        /// Uses ordinal string equality on ServerURL only. Both arguments must be non-null, because
        /// their properties are read directly.
        /// </summary>
        public Boolean Equals(GitConnection x, GitConnection y)
        {
            Boolean isSame = false;


            if (x.ServerURL == y.ServerURL)
            {
                isSame = true;
            }
            return isSame;
        }
        /// <summary>
        /// Hashes only ServerURL, so it agrees with Equals: connections that differ only in user or
        /// authentication type land on the same key.
        /// </summary>
        public int GetHashCode(GitConnection obj)
        {
            return String.Format("{0}", obj.ServerURL).GetHashCode();
        }
    }

    [ProtoContract]
    public class GitConnection
    {
        /// <summary>
        /// The ProtoMember numbers identify each field in serialized data, so renumbering them
        /// stops earlier stored connections from reading back correctly.
        /// </summary>
        [ProtoMember(1)]
        public String ServerURL { get; set; }
        
        [ProtoMember(2)]
        public String AuthenticationType { get; set; }
        
        [ProtoMember(3)]
        public String UserName { get; set; }
        [ProtoMember(4)]
        public ConnectionType ConnectionType { get; set; }

    }
}
