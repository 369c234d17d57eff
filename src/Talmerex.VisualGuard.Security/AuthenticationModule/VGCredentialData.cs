using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.AuthenticationModule
{
    /// <summary>
    /// Base of the credentials checked without opening a session (ValidateCredential): each
    /// kind of credential gives its module, its user and how it is compared.
    /// </summary>
    [Serializable]
    public abstract class VGCredentialData : VGICredential
    {
        public abstract string VGModuleName { get; }
        public abstract string IdentityName { get; }
        public abstract bool IsSameCredential(VGICredential credential);
        public abstract string GetHashID();
        public abstract void GetObjectData(SerializationInfo info, StreamingContext context);
    }
}
