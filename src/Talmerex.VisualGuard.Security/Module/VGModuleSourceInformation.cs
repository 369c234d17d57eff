/*
 * Stores one module source entry: its data bytes, file name, loading priority, modification time,
 * and whether it contains a module. It serializes these values by name through a versioning
 * helper. The default constructor assigns a new Guid and a MinValue timestamp. The protected
 * constructor restores the six named values, and GetObjectData writes the same six back. TimeStamp
 * is another view of LastModification, and both repository ids return the Id text.
 */
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Module
{
    [Serializable]
    public partial class VGModuleSourceInformation : VGIInformation, ISerializable
    {
        public VGModuleSourceInformation()
        {
            this.Id = Guid.NewGuid();
            this.TimeStamp = DateTime.MinValue;
        }

        /// <summary>
        /// Marked NonSerialized so the helper itself is never written; it only carries values into
        /// or out of the SerializationInfo.
        /// </summary>
        [NonSerialized]
        VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        
        protected VGModuleSourceInformation(SerializationInfo info, StreamingContext ctxt)
        {
            // Reads use the same key names that GetObjectData writes, so renaming a key on one
            // side stops stored entries from reading back.
            _serializationValues = new VGSerializationVersionning(info);
            this.Id = _serializationValues.GetValue<Guid>("Id");
            this.Data = _serializationValues.GetValue<byte[]>("Data");
            this.ContainsVGModule = _serializationValues.GetValue<bool>("ContainsVGModule");
            this.LastModification = _serializationValues.GetValue<DateTime>("LastModification");
            this.LoadingPriority = _serializationValues.GetValue<int>("LoadingPriority");
            this.FileName = _serializationValues.GetValue<String>("FileName");
        }

        [System.Security.SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<Guid>("Id", this.Id);
            _serializationValues.SetValue<byte[]>("Data", this.Data);
            _serializationValues.SetValue<bool>("ContainsVGModule", this.ContainsVGModule);
            _serializationValues.SetValue<DateTime>("LastModification", this.LastModification);
            _serializationValues.SetValue<int>("LoadingPriority", this.LoadingPriority);
            _serializationValues.SetValue<String>("FileName", this.FileName);
            // Values are staged on the helper and copied into info only by this last call, so it
            // must stay after the SetValue calls.
            _serializationValues.LoadSerializationInfo(info);
        }

        public Guid Id
        {
            get;
            set;
        }

        internal Byte[] Data
        {
            get;
            set;
        }

        internal Boolean ContainsVGModule
        {
            get;
            set;
        }

        internal DateTime LastModification
        {
            get;
            set;
        }

        internal Int32 LoadingPriority
        {
            get;
            set;
        }

        internal String FileName
        {
            get;
            set;
        }

        #region IVGIInformation Membres

        public String RepositoryId
        {
            get
            {
                return this.Id.ToString();
            }
        }

        public DateTime TimeStamp
        {
            get
            {
                // Setting TimeStamp writes LastModification, so the MinValue set by the default
                // constructor ends up there.
                return this.LastModification;
            }
            set
            {
                this.LastModification = value;
            }
        }

        public String NewRepositoryId
        {
            get 
            {
                return this.Id.ToString();
            }
        }

        public Boolean IsRepositoryIdChanged
        {
            get 
            {
                // Fixed at false. NewRepositoryId returns the same text as RepositoryId.
                return false;
            }
        }

        #endregion
    }
}
