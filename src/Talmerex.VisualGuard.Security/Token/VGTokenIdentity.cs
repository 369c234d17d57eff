/*
 * Exposes a VGToken as an IIdentity: the name is the token's data string, the identity always
 * reports itself authenticated, and serialization stores only the token, under the key "token".
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.Token
{
    /// <summary>
    /// The VGIdentity class represents a user obtained in the VisualGuard Security Framework.
    /// </summary>
    [Serializable()]
    internal class VGTokenIdentity : VGIIdentity, IIdentity, ISerializable
    {
        #region Private Fields ...

        private VGToken _token = null;
        #endregion
        
        #region Constructor ...
        internal VGTokenIdentity(VGToken token)
        {
            _token = token;
        }

        internal VGTokenIdentity(SerializationInfo info, StreamingContext context)
        {
            _token = (VGToken)info.GetValue("token", typeof(VGToken));
        }
        #endregion

        #region Properties ...
        internal VGToken TokenSecurity
        {
            get
            {
                return _token;
            }
        }

        /// <summary>
        /// Gets the type of authentication used.
        /// </summary>
        /// <value></value>
        /// <returns>The type of authentication used to identify the user.</returns>
        public string AuthenticationType
        {
            get
            {
                // The runtime type's full name, so a derived class would report its own name
                // rather than this one.
                return this.GetType().FullName;
            }
        }

        public bool IsAuthenticated
        {
            get
            {
                // Holding a token counts as authenticated, so IsAnonymous below is always false.
                return true;
            }
        }

        public string Name
        {
            get
            {
                // Throws NullReferenceException when the identity was built with a null token.
                return _token.Data;
            }
        }
        #endregion

        #region ISerializable Membres
        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The token is stored as an object, so VGToken's own GetObjectData writes its data;
            // the constructor above reads it back by the same key.
            info.AddValue("token", _token);
        }

        #endregion

        #region IIdentity Membres
        public bool IsAnonymous
        {
            get
            {
                return (!IsAuthenticated);
            }
        }

        #endregion
    }
}
