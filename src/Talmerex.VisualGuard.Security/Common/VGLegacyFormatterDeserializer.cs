using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

namespace Talmerex.VisualGuard.Security.Common
{
    [VGIObjectController("e6fc3715-06e2-4d19-a81c-06956c7ab99a")]
    internal sealed class VGLegacyFormatterDeserializer : VGILegacyFormatterController
    {
        #region Constants

        private static readonly string _legacyFormatter;

        #endregion Constants

        #region Private fields

        private static readonly DeserializeDelegate _deserialize;
        private static readonly DeserializeDelegate _compressedDeserialize;

        #endregion Private fields

        #region Private delegates

        private delegate object DeserializeDelegate(Stream serializationStream);

        #endregion Private delegates

        #region Constructors

        static VGLegacyFormatterDeserializer()
        {
            _legacyFormatter = "";

            try
            {
                var binaryFormatterType = System.Type.GetType(Encoding.UTF8.GetString(System.Convert.FromBase64String(_legacyFormatter)), true);

                var formatter = CreateFormatter(binaryFormatterType, new VGVersioningDeserializationBinder(), new StreamingContext());
                var compressedFormatter = CreateFormatter(binaryFormatterType, new VGCompressedVersioningDeserializationBinder(), new StreamingContext(StreamingContextStates.All, VGCompressedVersioningDeserializationBinder.SerializationTransformer));

                _deserialize = CreateDeserializeDelegate(binaryFormatterType, formatter);
                _compressedDeserialize = CreateDeserializeDelegate(binaryFormatterType, compressedFormatter);
            }
            catch (System.Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        #endregion Constructors

        #region Public methods

        public T Deserialize<T>(MemoryStream stream, bool useCompression)
        {
            if (stream == null)
            {
                throw new System.ArgumentNullException("stream");
            }

            if (!stream.CanRead)
            {
                throw new System.InvalidOperationException("Stream is not readable.");
            }

            var result = useCompression ? _compressedDeserialize(stream) : _deserialize(stream);
            if (result is T value)
            {
                return value;
            }

            throw new SerializationException("Deserialized object is not of type " + typeof(T).FullName + ".");
        }

        #endregion Public methods

        #region Private methods

        private static object CreateFormatter(System.Type formatterType, SerializationBinder binder, StreamingContext context)
        {
            var formatter = System.Activator.CreateInstance(formatterType);
            formatterType.GetProperty("Binder")?.SetValue(formatter, binder);
            formatterType.GetProperty("Context")?.SetValue(formatter, context);
            return formatter;
        }

        private static DeserializeDelegate CreateDeserializeDelegate(System.Type formatterType, object formatter)
        {
            var deserializeMethod = formatterType.GetMethod("Deserialize", new[] { typeof(Stream) });
            if (deserializeMethod == null)
            {
                throw new System.MissingMethodException(formatterType.FullName, "Deserialize(Stream)");
            }

            return (DeserializeDelegate)System.Delegate.CreateDelegate(typeof(DeserializeDelegate), formatter, deserializeMethod);
        }

        #endregion Private methods
    }
}
