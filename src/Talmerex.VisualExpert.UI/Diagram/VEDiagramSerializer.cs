/*
 * Converts diagram data to and from strings; every exception is caught and traced, and null is
 * returned instead. The two directions use different formats: ObjectToString writes DevExpress
 * Xtra XML, while StringToObject reads a protobuf string into a VEDiagramSerializeInfo, so the
 * output of one is not input for the other.
 */
using DevExpress.Utils.Serializing;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.IO;

namespace Talmerex.VisualExpert.UI.Diagram
{
    public class VEDiagramSerializer
    {
        public static string ObjectToString(object data)
        {
            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    var serializer = new XmlXtraSerializer();
                    // The XML is written to memory under the application name "Visual Expert", and
                    // the stream is rewound before it is read back as text.
                    serializer.SerializeObject(data, stream, "Visual Expert");

                    stream.Position = 0;
                    using (StreamReader sr = new StreamReader(stream))
                    {
                        return sr.ReadToEnd();
                    }
                }

            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }

            return null;
        }

        public static VEDiagramSerializeInfo StringToObject(string data)
        {
            try
            {
                return VECommonSerializeHelper.ProtobufDeserializeFromString<VEDiagramSerializeInfo>(data);
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }

            return null;
        }
    }
}
