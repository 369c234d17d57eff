/*
 * Describes a source-code view for the UI: the code text, its language, and lists of UI elements
 * such as links, items, containers and blocks, plus the blocks a comparison marked as deleted or
 * inserted. The constructor sets the text to an empty string, every list to empty and the language
 * to Unknown, so consumers can iterate without null checks. ItemRef and Container start null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.API.Common
{
	[JsonConverter(typeof(InterfaceJsonConverter))]
	public class VEContentSourceCodeUI : IVEContentUI
	{
		public VEContentSourceCodeUI()
		{
			this.SourceCode = "";
			Links = new List<IVEUIElement>();
			Items = new List<IVEUIElement>();
			ItemsRef = new List<IVEUIElement>();
			Containers = new List<IVEUIElement>();
			Blocks = new List<IVEUIElement>();
			CompareDeletedBlocks = new List<IVEUIElement>();
			CompareInsertedBlocks = new List<IVEUIElement>();
			ItemRef = null;
			Language = VELanguage.Unknown;
		}

		public string SourceCode { get; set; }

		public IVEUIElement ItemRef { get; set; }

		public List<IVEUIElement> ItemsRef { get; set; }

		public List<IVEUIElement> Links { get; set; }

		public List<IVEUIElement> Items { get; set; }

		public List<IVEUIElement> Containers { get; set; }

		public IVEUIElement Container { get; set; }

		public List<IVEUIElement> Blocks { get; set; }

		/// <summary>
		/// Only the getter is public, so callers add to these comparison lists in place rather than
		/// replacing them.
		/// </summary>
		public List<IVEUIElement> CompareDeletedBlocks { get; private set; }

		public List<IVEUIElement> CompareInsertedBlocks { get; private set; }

		public VELanguage Language { get; set; }
	}
}
