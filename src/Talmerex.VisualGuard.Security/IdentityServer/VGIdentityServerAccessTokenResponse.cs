/*
 * Holds the token data returned by an identity server (access token, refresh token and expiry) and
 * makes it serializable through ISerializable. Saving goes through GetObjectData, which stages the
 * three values in a versioning helper and then copies them into the SerializationInfo. Loading
 * goes through the private constructor, which rebuilds the helper from that info and reads the
 * same keys back.
 */
using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    [Serializable]
    internal class VGIdentityServerAccessTokenResponse : ISerializable
    {
        private string _accesstoken;
        private string _refreshtoken;
        private int _expiresIn;

        /// <summary>
        /// This helper is excluded from normal field serialization. Each instance starts with an
        /// empty one, and GetObjectData writes the values into it.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        internal VGIdentityServerAccessTokenResponse()
        {

        }
        internal VGIdentityServerAccessTokenResponse(string accesstoken, string refreshtoken, int expiresInSeconds)
        {
            this.AccessToken = accesstoken;
            this.RefreshToken = refreshtoken;
            this.ExpiresIn = expiresInSeconds;
        }

        /// <summary>
        /// Serialization calls this constructor. The keys "accessToken", "refreshToken" and
        /// "expiresIn" must match the ones written in GetObjectData exactly, or the values will not
        /// round-trip.
        /// </summary>
        private VGIdentityServerAccessTokenResponse(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            _accesstoken = _serializationValues.GetValue<string>("accessToken");
            _refreshtoken = _serializationValues.GetValue<string>("refreshToken");

            _expiresIn = _serializationValues.GetValue<int>("expiresIn");
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("accessToken", _accesstoken);
            _serializationValues.SetValue("refreshToken", _refreshtoken);
            _serializationValues.SetValue("expiresIn", _expiresIn);

            // The values are staged first and then copied in one step, so this call must come
            // after all the SetValue calls.
            _serializationValues.LoadSerializationInfo(info);
        }

        public string AccessToken
        {
            get { return this._accesstoken; }
            set { _accesstoken = value; }
        }

        public string RefreshToken
        {
            get { return this._refreshtoken; }
            set { _refreshtoken = value; }
        }

        public int ExpiresIn
        {
            get { return this._expiresIn; }
            set { _expiresIn = value; }
        }
    }
}
