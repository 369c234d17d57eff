/*
 * Serializable marker type with no data fields of its own. Both directions go through a
 * VGSerializationVersionning helper, so the only state written is whatever that helper already
 * holds.
 */
using System;

using System.Runtime.Serialization;
using System.Security.Permissions;

using Talmerex.VisualGuard.Security.Common;




namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// VGLastUpdateDataInformation
    /// </summary>
    [Serializable]
    public sealed class VGIdentityServerLastUpdateDataInformation : ISerializable
    {

        /// <summary>
        /// Initialised inline so an instance made with the public constructor can still be
        /// serialized. The deserialization constructor replaces it.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();



        #region Constructors

        /// <summary>
        /// VGLastUpdateDataInformation
        /// </summary>
        public VGIdentityServerLastUpdateDataInformation()
        {
        }        


        /// <summary>
        /// VGLastUpdateDataInformation
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="ctxt">StreamingContext</param>
        private VGIdentityServerLastUpdateDataInformation(SerializationInfo info, StreamingContext ctxt)
        {
            _serializationValues = new VGSerializationVersionning(info);             
        }
        #endregion Constructors


        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Nothing is staged first. A round-tripped instance passes on the keys its helper read
            // in, and a new one passes its freshly constructed helper.
            _serializationValues.LoadSerializationInfo(info);
        }
    }
}
