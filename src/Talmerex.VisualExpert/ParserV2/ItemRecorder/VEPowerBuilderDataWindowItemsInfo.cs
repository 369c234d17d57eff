using System;
using System.Collections.Generic;

using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.ItemRecorder;


/// <summary>
/// Data window items keyed by name, together with the literal links found in the data window.
/// </summary>
[Serializable]
public class VEPowerBuilderDataWindowItemsInfo
{
	/// <summary>
	/// Gets or sets the PowerBuilderObject Items
	/// </summary>
	public Dictionary<string, VEPowerBuilderObjectItem> Items { get; set; }
    /// <summary>
    /// Gets or sets the PowerBuilderObject Literals
    /// </summary>
    public List<VELink> Literals { get; set; }

    public VEPowerBuilderDataWindowItemsInfo(Dictionary<string, VEPowerBuilderObjectItem> items,
        List<VELink> links)
    {
        Items = items;
        Literals = links;
    }
}
