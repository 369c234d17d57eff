/*
 * Supplies a field-less encoder fallback that is marked serializable through ISerializable; its
 * serialization constructor and GetObjectData neither write nor read any values.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace Talmerex.VisualExpert.Engine.Repository.Model;

[Serializable]
public class VEEncoderReplacementFallback : EncoderFallback, ISerializable
{
	public VEEncoderReplacementFallback()
	{
	}
	public VEEncoderReplacementFallback(SerializationInfo info, StreamingContext context)
	{
	}

	/// <summary>
	/// int.MaxValue reports no upper bound on how many characters a single fallback may produce.
	/// </summary>
	public override int MaxCharCount => int.MaxValue;

	public override EncoderFallbackBuffer CreateFallbackBuffer() => null;

	public void GetObjectData(SerializationInfo info, StreamingContext context)
	{
	}
}
