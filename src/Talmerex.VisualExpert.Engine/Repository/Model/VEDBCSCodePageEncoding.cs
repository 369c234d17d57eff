using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualExpert.Engine.Repository.Model;

/// <summary>
/// Reads back a DBCS code-page encoding (System.Text.DBCSCodePageEncoding) stored by older versions with the BinaryFormatter
/// (VEVersioningDeserializationBinder); the readers then use the matching System.Text encoding.
/// </summary>
[Serializable]
public class VEDBCSCodePageEncoding : ISerializable
{
	public VEDBCSCodePageEncoding()
	{
	}

	/// <summary>
	/// Deserialization constructor. Only the type tells the encoding, so nothing is read here.
	/// </summary>
	public VEDBCSCodePageEncoding(SerializationInfo info, StreamingContext context)
	{
	}

	public void GetObjectData(SerializationInfo info, StreamingContext context)
	{
	}
}
