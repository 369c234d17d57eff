/*
 * Carries an access token, a refresh token, a lifetime count and an internal list of VGException
 * errors. All four are serialised under string keys through a VGSerializationVersionning helper.
 */
using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    [Serializable]
    public class VGIdentityServerAccessToken : ISerializable
    {
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Leaves both tokens null and ExpiresIn at 0, with ErrorList an empty list from its field
        /// initialiser.
        /// </summary>
        public VGIdentityServerAccessToken()
        {
            
        }

        /// <summary>
        /// Chains to the four-argument constructor with a new empty error list, so ErrorList is
        /// never null on this path.
        /// </summary>
        public VGIdentityServerAccessToken(String accesstoken,String refreshtoken,int expiresInSeconds)
            : this(accesstoken,refreshtoken,expiresInSeconds,new System.Collections.Generic.List<VGException>())
        {
        }

        public VGIdentityServerAccessToken(String accesstoken, String refreshtoken, int expiresInSeconds, List<VGException> listErrors)
        {
            AccessToken = accesstoken;
            RefreshToken = refreshtoken;
            ExpiresIn = expiresInSeconds;
            // The given list is kept by reference, not copied, so later changes the caller makes
            // to it show in ErrorList. Null is stored as given.
            ErrorList = listErrors;
        }

        private List<VGException> _errorList = new List<VGException>();

        private String _accesstoken;

        private String _refreshtoken;
        private int _expiresIn;
        public String AccessToken
        {
            get { return _accesstoken; }
            set { _accesstoken = value; }
        }

        public String RefreshToken
        {
            get { return _refreshtoken; }
            set { _refreshtoken = value; }
        }

        /// <summary>
        /// Stores the int unchanged; the constructors name it as a number of seconds.
        /// </summary>
        public int ExpiresIn
        {
            get { return _expiresIn; }
            set { _expiresIn = value; }
        }

        /// <summary>
        /// Internal, so only this assembly reads or replaces the errors.
        /// </summary>
        internal List<VGException> ErrorList
        {
            get { return _errorList; }
            set { _errorList = value; }
        }



        private VGIdentityServerAccessToken(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            _accesstoken = _serializationValues.GetValue<String>("accessToken");
            _refreshtoken = _serializationValues.GetValue<String>("refreshToken");
            _expiresIn = _serializationValues.GetValue<int>("expiresIn");
            // Reads the list under "lstError", the same key GetObjectData writes.
            _errorList = _serializationValues.GetValue<List<VGException>>("lstError");
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<String>("accessToken", _accesstoken);
            _serializationValues.SetValue<String>("refreshToken", _refreshtoken);
            _serializationValues.SetValue<int>("expiresIn", _expiresIn);
            _serializationValues.SetValue<List<VGException>>("lstError", _errorList);
            _serializationValues.LoadSerializationInfo(info);
        }
    }
}
