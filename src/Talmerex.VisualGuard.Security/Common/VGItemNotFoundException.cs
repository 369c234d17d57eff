namespace Talmerex.VisualGuard.Security.Common
{
	using System;

	/// <summary>
	/// VGItemNotFoundException.
	/// </summary>
	[Serializable]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class VGItemNotFoundException : Exception
	{
		#region constructors

		/// <summary>Initializes a new instance of the <see cref="VGItemNotFoundException"/> class.</summary>
		/// <param name="errorMessage">The error message.</param>
		public VGItemNotFoundException(string errorMessage)
			: this(errorMessage, null)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="VGItemNotFoundException"/> class.</summary>
		/// <param name="errorMessage">The error message.</param>
		/// <param name="innerException">The inner exception.</param>
		public VGItemNotFoundException(string errorMessage, Exception innerException)
			: base(errorMessage, innerException)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="VGItemNotFoundException"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		public VGItemNotFoundException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
	}
}
