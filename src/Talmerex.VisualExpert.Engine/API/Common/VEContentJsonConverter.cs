/*
 * Writes the IVEContentUI interface as a wrapper object with a ContentType tag and a Content body,
 * and reads it back by choosing the concrete class from that tag. The writer stores the tag as the
 * enum member's name, which ToObject<VEContentType> parses back on reading.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Talmerex.VisualExpert.Common.Model;
using System;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    public class VEContentJsonConverter : JsonConverter<IVEContentUI>
    {
        public override IVEContentUI ReadJson(JsonReader reader, Type objectType, IVEContentUI existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            JObject jObject = JObject.Load(reader);
            // A missing ContentType gives null, which falls to the default branch and throws
            // rather than returning an empty object.
            VEContentType? contentType = jObject["ContentType"]?.ToObject<VEContentType>();

            switch (contentType)
            {
                case VEContentType.SourceCode:
                    return jObject["Content"].ToObject<VEContentSourceCodeUI>();

                case VEContentType.AIOutput:
                    return jObject["Content"].ToObject<VEContentAIOutputUI>();

                default:
                    throw new InvalidOperationException("Unknown ContentType");
            }
        }

        public override void WriteJson(JsonWriter writer, IVEContentUI value, JsonSerializer serializer)
        {
            JObject jObject = new JObject();
            // An implementation that is neither of the two known classes matches no branch, so an
            // empty object with no tag is written, and reading that back throws.
            if (value is VEContentSourceCodeUI sourceCodeContent)
            {
                jObject["ContentType"] = VEContentType.SourceCode.ToString();
                jObject["Content"] = JObject.FromObject(sourceCodeContent);
            }
            else if (value is VEContentAIOutputUI aiOutputContent)
            {
                jObject["ContentType"] = VEContentType.AIOutput.ToString();
                jObject["Content"] = JObject.FromObject(aiOutputContent);
            }
            jObject.WriteTo(writer);
        }
    }
}
