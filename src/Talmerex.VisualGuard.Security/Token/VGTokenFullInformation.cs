/*
 * Holds one stored token record: the token string wrapped as a VGToken, two encoded byte arrays
 * and its dates. SecureInfo and DetailsInfo decode those arrays through TokenTools on every access
 * instead of caching, and SecureInfo also passes the token's Data string.
 */
using System;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;

namespace Talmerex.VisualGuard.Security.Token
{
    public sealed class VGTokenFullInformation
    {
        #region Private Fields ...

        private byte[] _secureInfo;
        private byte[] _clientCard;
        private DateTime _updateDate;
        private DateTime _creationDate;
        private VGToken _token;

        #endregion

        internal VGTokenFullInformation(string token, byte[] secureInfo, byte[] clientCard, DateTime updateDate, DateTime creationDate)
        {
            _token = new VGToken(token);
            _secureInfo = secureInfo;
            _clientCard = clientCard;
            _updateDate = updateDate;
            _creationDate = creationDate;
        }

        /// <summary>
        /// Returns the held array itself, so a caller can change its contents.
        /// </summary>
        internal byte[] SecureData
        {
            get
            {
                return _secureInfo;
            }
        }

        internal byte[] InfoData
        {
            get
            {
                return _clientCard;
            }
        }

        internal VGToken Token
        {
            get
            {
                return _token;
            }
        }

        internal VGTokenSecureInformation SecureInfo
        {
            get
            {
                // Decoded again on each access, so keep the result when it is needed repeatedly.
                return TokenTools.DecryptAuthorization(_secureInfo, this.Token.Data);
            }
        }

        internal VGTokenDetailsInformation DetailsInfo
        {
            get
            {
                return TokenTools.DeserializeTokenDetailsInformation(_clientCard);
            }
        }

        /// <summary>
        /// The only value that can change after construction.
        /// </summary>
        internal DateTime UpdateDate
        {
            get
            {
                return _updateDate;
            }
            set
            {
                _updateDate = value;
            }
        }
    }
}
