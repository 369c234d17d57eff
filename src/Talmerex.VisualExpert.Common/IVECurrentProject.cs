/*
 * Declares one logging call that takes a title, a message and a TraceLevel severity.
 */
using System.Diagnostics;

namespace Talmerex.VisualExpert.Common
{
	public interface IVECurrentProject
	{
		void WriteLog(string title, string message, TraceLevel severity);
	}
}
