using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualExpert.Engine.Repository.Model;

/// <summary>
/// Reads back System.Text.UTF8Encoding stored by older versions with the BinaryFormatter
/// (VEVersioningDeserializationBinder); the readers then use the matching System.Text encoding.
/// </summary>
[Serializable]
public class VEUTF8Encoding : ISerializable
{
	public VEUTF8Encoding()
	{
	}

	/// <summary>
	/// Deserialization constructor. Only the type tells the encoding, so nothing is read here.
	/// </summary>
	public VEUTF8Encoding(SerializationInfo info, StreamingContext context)
	{
	}

	public void GetObjectData(SerializationInfo info, StreamingContext context)
	{
	}
}
