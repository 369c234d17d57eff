/*
 * Bundles the inputs for one parse: task and source code ids, the application item and its name,
 * file contents and a default source item.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
	public class ParseInput
	{
		public ParseInput()
		{ }

		public int CurrentTaskId { get; set; }
		public IVEItem Application { get; set; }
		public string ApplicationName { get; set; }
		public int SourceCodeId { get; set; }
		public string FileContents { get; set; }
		public IVEItem DefaultSourceItem { get; set; }
	}
}
