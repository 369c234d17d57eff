using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Talmerex.VisualGuard.Security.Scripting
{
	/// <summary>
	/// This class represents an exception which is thrown when a script cannot be compiled
	/// </summary>
	[Serializable()]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class VGCompilationErrorException : Exception
	{
		/// <summary>
		/// Create an instance of <see cref="VGCompilationErrorException"/>
		/// </summary>
		/// <param name="errorMessage">Error message that describes the error.</param>
		public VGCompilationErrorException(string errorMessage) : this(errorMessage, null)
		{}
		
		/// <summary>
		/// Create an instance of <see cref="VGCompilationErrorException"/>
		/// </summary>
		/// <param name="errorMessage">Error message that describes the error.</param>
		/// <param name="innerException">Inner exception associated with this exception.</param>
		public VGCompilationErrorException(string errorMessage, Exception innerException) : base(errorMessage, innerException)
		{}
		
		/// <summary>
		/// Initializes a new instance of the VGCompilationErrorException class using the specified serialization data and context.
		/// </summary>
		/// <param name="info">The object that holds the serialized object data.</param>
		/// <param name="context">The contextual information about the source or destination.</param>
		public VGCompilationErrorException (SerializationInfo info,  StreamingContext context) : base ( info, context ) 
		{}
	}
}
