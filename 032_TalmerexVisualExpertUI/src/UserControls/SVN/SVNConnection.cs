using ProtoBuf;

using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;

using System.Collections.Generic;

namespace Talmerex.VisualExpert.UI.UserControls.SVN
{
    [ProtoContract]
    public class SVNConnection
    {
        [ProtoMember(1)]
        public string ServerURL { get; set; }
        [ProtoMember(2)]
        public string AuthenticationType { get; set; }

        [ProtoMember(3)]
        public string UserName { get; set; }

        [ProtoMember(4)]
        public ConnectionType ConnectionType { get; set; }
    }
    /// <summary>
    /// Two entries are equal when ServerURL matches exactly, including case.
    /// </summary>
    public class SVNConnectionComparer : IEqualityComparer<SVNConnection>
    {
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
        /// The hash also mixes in UserName and AuthenticationType. As a result, two entries that
        /// Equals treats as the same can hash differently, which matters when this comparer is used
        /// by hashing collections. The Contains calls in this step use Equals only.
        /// </summary>
        public int GetHashCode(SVNConnection obj)
        {
            return (string.Format("{0}_{1}_{2}", obj.ServerURL, obj.UserName, obj.AuthenticationType)).GetHashCode();
        }
    }
}
