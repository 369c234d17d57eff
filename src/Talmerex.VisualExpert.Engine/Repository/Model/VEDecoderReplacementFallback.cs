/*
 * Supplies a field-less decoder fallback that is marked serializable through ISerializable; its
 * serialization constructor and GetObjectData neither write nor read any values.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace Talmerex.VisualExpert.Engine.Repository.Model;

[Serializable]
public class VEDecoderReplacementFallback : DecoderFallback, ISerializable
{
	public VEDecoderReplacementFallback()
	{
	}
	public VEDecoderReplacementFallback(SerializationInfo info, StreamingContext context)
	{
	}

	/// <summary>
	/// int.MaxValue reports no upper bound on how many characters a single fallback may produce.
	/// </summary>
	public override int MaxCharCount => int.MaxValue;

	public override DecoderFallbackBuffer CreateFallbackBuffer() => null;

	public void GetObjectData(SerializationInfo info, StreamingContext context)
	{
	}
}
