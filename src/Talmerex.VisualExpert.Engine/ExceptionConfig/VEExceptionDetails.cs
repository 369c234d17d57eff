/*
 * Carries an exception entry: an id, a name, the allowed parameters and the selected one, on top
 * of members inherited from VEException. It supports two serializers. Protobuf-net works through
 * the ProtoMember numbers, and the ISerializable path works through GetObjectData and the matching
 * constructor, which must use the same keys. VEExceptionParameter is the id-and-name pair listed
 * in ParametersAllow.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using System.Xml.Serialization;


namespace Talmerex.VisualExpert.Engine.ExceptionConfig
{
    /// <summary>
    /// Tags 100 and 200 are taken by the included types, so ProtoMember numbers must avoid them.
    /// </summary>
    [Serializable]
    [ProtoContract]
    [ProtoInclude(100, typeof(VEExceptionParameter))]
    [ProtoInclude(200, typeof(VEParserItemBase))]
    public sealed class VEExceptionDetails 
        : VEException, ISerializable
    {
        /// <summary>
        /// These defaults keep the strings non-null and the list empty. The serialization
        /// constructor runs this first, so any key it does not read keeps these values.
        /// </summary>
        public VEExceptionDetails()
        {
            ParametersAllow = new List<VEExceptionParameter>();
            ItemNameFormat = "%1";
            ItemName = string.Empty;
            Name = string.Empty;
            ParentName = string.Empty;
            SelectedParameter = string.Empty;
        }

        #region Serialization
        public VEExceptionDetails(SerializationInfo info, StreamingContext context)
            : this()
        {
            ItemName = info.GetString("ItemName");
            ParentName = info.GetString("ParentName");
            // The key Paramters must stay identical to the one GetObjectData writes, or saved data
            // will not load.
            Parameters = (List<String>)info.GetValue("Paramters", typeof(List<String>));            
            ItemNameFormat = info.GetString("ItemNameFormat");
            CategoryItem = (VEParserItemBase)info.GetValue("CategoryItem", typeof(VEParserItemBase));
            ExceptionItemType = (VEExceptionItemType)info.GetValue("ExceptionItemType", typeof(VEExceptionItemType));

            // Keys in this block are optional: a missing one throws, is logged, and skips the
            // reads after it. Example: without ParametersAllow, Name, ExceptionType and Id keep
            // their defaults.
            try
            {
                ParametersAllow = (List<VEExceptionParameter>)info.GetValue("ParametersAllow", typeof(List<VEExceptionParameter>));
                Name = info.GetString("Name");
                ExceptionType = (VEExceptionType)info.GetValue("ExceptionType", typeof(VEExceptionType));
                Id = (Int32)info.GetInt32("Id");
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }

        }

        /// <summary>
        /// Writes the same keys the constructor reads; SelectedParameter is not written on this
        /// path.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ItemName", ItemName);
            info.AddValue("ParentName", ParentName);
            info.AddValue("ItemNameFormat", ItemNameFormat);
            info.AddValue("CategoryItem", CategoryItem);
            info.AddValue("ExceptionItemType", ExceptionItemType);
            info.AddValue("Paramters", Parameters, typeof(List<String>));

            try
            {
                info.AddValue("ParametersAllow", ParametersAllow, typeof(List<VEExceptionParameter>));

                info.AddValue("ExceptionType", ExceptionType);
                info.AddValue("Name", Name);
                info.AddValue("Id", Id);
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }

        }
        #endregion

        [ProtoMember(1)]
        public int Id { get; set; }

        [ProtoMember(2)]
        public string Name { get; set; }

        /// <summary>
        /// Returns a fixed text regardless of state.
        /// </summary>
        public string GetDescription()
        {
            return "No Description";
        }

        [ProtoMember(3)]
        public List<VEExceptionParameter> ParametersAllow { get; set; }

        [ProtoMember(4)]
        public string SelectedParameter { get; set; }


    }

    
    /// <summary>
    /// The keys ParameterId and Name are shared by GetObjectData and the serialization constructor;
    /// renaming either one stops saved data from loading.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VEExceptionParameter : ISerializable
    {
        public VEExceptionParameter()
        {
            
        }

        #region Serialization
        public VEExceptionParameter(SerializationInfo info, StreamingContext context)
        {
            ParameterId = info.GetString("ParameterId");
            Name = info.GetString("Name");
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ParameterId", this.ParameterId);
            info.AddValue("Name", this.Name);
        }
        #endregion

        [ProtoMember(1)]
        public string ParameterId { get; set; }
        [ProtoMember(2)]
        public string Name { get; set; }
    }
}
