using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// JSON converter for a class whose properties are typed by interfaces: the object is written
    /// with the .NET type of each such value ($type), so that reading it back creates the same
    /// classes.
    /// </summary>
    public class InterfaceJsonConverter : JsonConverter
    {
        /// <summary>
        /// Resolves the converted class without this converter, so that the object itself is
        /// written and read by the plain serializer.
        /// </summary>
        private sealed class WithoutConverterResolver : DefaultContractResolver
        {
            private readonly Type _type;

            public WithoutConverterResolver(Type type)
            {
                _type = type;
            }

            protected override JsonContract CreateContract(Type objectType)
            {
                JsonContract contract = base.CreateContract(objectType);
                if (objectType == _type)
                {
                    contract.Converter = null;
                }
                return contract;
            }
        }

        private static JsonSerializer CreateSerializer(Type type)
        {
            return JsonSerializer.Create(new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Auto,
                ContractResolver = new WithoutConverterResolver(type)
            });
        }

        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            CreateSerializer(value.GetType()).Serialize(writer, value);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return CreateSerializer(objectType).Deserialize(reader, objectType);
        }
    }
}
