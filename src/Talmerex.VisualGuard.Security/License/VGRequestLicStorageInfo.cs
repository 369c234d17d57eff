/*
 * Carries a user's contact details for a license request in eight settable properties, and
 * serializes each under a key of the same name through ISerializable.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security.License
{
    [Serializable]
    internal class VGRequestLicStorageInfo : ISerializable
    {
        #region Constructors
        /// <summary>
        /// Leaves every property at its default: null strings and a Country of 0.
        /// </summary>
        internal VGRequestLicStorageInfo()
        {
        
        }
        #endregion

        #region Properties
        public string Email 
        {
            get;
            set;
        }
        public string FirstName 
        {
            get;
            set;
        }
        public string LastName 
        {
            get;
            set;
        }
        public string CompanyName
        {
            get;
            set;
        }
        public string Phone
        {
            get;
            set;
        }
        public string State
        {
            get;
            set;
        }
        public string AdditionalInfo
        {
            get;
            set;
        }
        /// <summary>
        /// Held and serialized as an int rather than as a culture object.
        /// </summary>
        public int Country
        {
            get;
            set;
        }
        #endregion

        #region ISerializable Members
        /// <summary>
        /// Called by the formatter when deserializing; each key read here must have been written by
        /// GetObjectData, or the read throws.
        /// </summary>
        internal VGRequestLicStorageInfo(SerializationInfo info, StreamingContext context)
        {
            Email = info.GetString("Email");
            FirstName = info.GetString("FirstName");
            LastName = info.GetString("LastName");
            CompanyName = info.GetString("CompanyName");
            Phone = info.GetString("Phone");
            State = info.GetString("State");
            AdditionalInfo = info.GetString("AdditionalInfo");
            Country = info.GetInt32("Country");
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Email", Email);
            info.AddValue("FirstName", FirstName);
            info.AddValue("LastName", LastName);
            info.AddValue("CompanyName", CompanyName);
            info.AddValue("Phone", Phone);
            info.AddValue("State", State);
            info.AddValue("AdditionalInfo", AdditionalInfo);
            // Written with an explicit int type so that the GetInt32 call in the deserialization
            // constructor can read it back.
            info.AddValue("Country", Country, typeof(int));
        }
        #endregion
    }
}
