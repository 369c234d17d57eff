namespace Talmerex.VisualExpert.ParserManagerV2.Resolvers
{
	/// <summary>
	/// Constants of the PowerBuilder resolver (written from its callers: the class was not shipped).
	/// </summary>
	internal static class VEConstants
	{
		/// <summary>
		/// Offset from a generic item kind to its PowerBuilder kind. VEItemType holds the
		/// PowerBuilder kinds as members of their own, so the offset is zero.
		/// </summary>
		public const int GenericTypeForPowerBuilder = 0;
	}
}
