/*
 * Builds one shared BinaryFormatter in the static constructor, with a
 * VEVersioningDeserializationBinder as its Binder to resolve types during deserialization.
 */
using Talmerex.VisualExpert.Parser.Helpers;
using System.Runtime.Serialization.Formatters.Binary;


namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VESerializeHelper
    {
        static VESerializeHelper()
        {
			_binaryFormatter = new BinaryFormatter();
			_binaryFormatter.Binder = new VEVersioningDeserializationBinder();
        }

		private static BinaryFormatter _binaryFormatter;

	}
}
