/*
 * Defines the record saved for each SVN connection (server URL, authentication type, user name and
 * connection type; no password) and a comparer that matches two records when their ServerURL
 * values are equal.
 */
using ProtoBuf;

using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;

using System.Collections.Generic;

namespace Talmerex.VisualExpert.UI.UserControls.SVN
{
    [ProtoContract]
    public class SVNConnection
    {
        /// <summary>
        /// The numbers 1 to 4 are the protobuf field tags, so changing one makes files that were
        /// already saved load into the wrong property.
        /// </summary>
        [ProtoMember(1)]
        public string ServerURL { get; set; }
        [ProtoMember(2)]
        public string AuthenticationType { get; set; }

        [ProtoMember(3)]
        public string UserName { get; set; }

        [ProtoMember(4)]
        public ConnectionType ConnectionType { get; set; }
    }
    public class SVNConnectionComparer : IEqualityComparer<SVNConnection>
    {
        /// <summary>
        /// String == is an ordinal, case-sensitive comparison, so URLs that differ only in case
        /// count as different connections.
        /// </summary>
        public bool Equals(SVNConnection x, SVNConnection y)
        {
            bool isEquals = false;
            if (x.ServerURL == y.ServerURL)
            {
                isEquals = true;
            }
            return isEquals;
        }

        /// <summary>
        /// The hash uses ServerURL only, as Equals does, so two entries that Equals treats as the
        /// same hash alike.
        /// </summary>
        public int GetHashCode(SVNConnection obj)
        {
            return (string.Format("{0}", obj.ServerURL)).GetHashCode();
        }
    }
}
