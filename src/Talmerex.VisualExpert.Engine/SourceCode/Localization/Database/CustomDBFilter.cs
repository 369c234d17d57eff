/*
 * Holds a list of owner names and round-trips it both as protobuf member 1 and through
 * ISerializable under the key "Owners".
 */
namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    using Talmerex.VisualExpert.Engine.Tools;
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [ProtoContract]
    public class CustomDBFilter : ISerializable
    {
        [ProtoMember(1)]
        public List<string> Owners { get; set; }

        public CustomDBFilter()
        {
            Owners = new List<string>();
        }

        /// <summary>
        /// The list is read only when the stream has an "Owners" field. Without one, or after a
        /// logged read failure, Owners stays null rather than an empty list, because the
        /// parameterless constructor does not run here.
        /// </summary>
        public CustomDBFilter(SerializationInfo info, StreamingContext context)
        {
            try
            {
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "Owners"))
                {
                    Owners = (List<string>)info.GetValue("Owners", typeof(List<string>));
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Owners", Owners);
        }
    }
}
