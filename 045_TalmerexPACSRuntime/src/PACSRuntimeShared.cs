namespace Talmerex.PACS.Runtime
{
	using System.Windows.Forms;

	/// <summary>
	/// This class shares all static members across the library 
	/// </summary>
	internal sealed class PACSRuntimeShared
	{

		/// <summary>
		/// Default PACS Url
		/// </summary>
        internal static readonly string PACSBASEURL = "https://pacsservice.example";

		/// <summary>
		/// Check internet connection URL resource
		/// </summary>
	    internal static readonly string CHECKINTERNETURL = "checkinternet.txt";
	}
}
