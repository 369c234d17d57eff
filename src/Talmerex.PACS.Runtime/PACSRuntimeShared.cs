namespace Talmerex.PACS.Runtime
{
	/// <summary>
	/// This class shares all static members across the library 
	/// </summary>
	internal sealed class PACSRuntimeShared
	{

		/// <summary>
		/// PACS Url: the PACS_BASEURL environment setting when given, else the default
		/// </summary>
        internal static readonly string PACSBASEURL = System.Environment.GetEnvironmentVariable("PACS_BASEURL") ?? "https://pacsservice.example";

		/// <summary>
		/// Check internet connection URL resource
		/// </summary>
	    internal static readonly string CHECKINTERNETURL = "checkinternet.txt";
	}
}
