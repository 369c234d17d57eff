/*
 * Groups an item with its parser id and a list of container items; no member is initialised, so
 * the list starts null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Newtonsoft.Json.Linq;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;

namespace Talmerex.VisualExpert.Engine.API.Defects
{
	public class VEDefectListContainer
	{
		public string ItemParserId { get; set; }

		public VEItemUI Item { get; set; }

		public List<VEItemUI> ItemLocationContainers { get; set; }
	}
}
