using System;

namespace Talmerex.VisualExpert.ParserV2.ItemRecorder;


/// <summary>
/// Identifiers used to navigate from an object to its parent, its container and its last ancestor.
/// </summary>
[Serializable]
public class VENavigationInfo
{
    
	/// <summary>
    /// Gets or sets the identifier of the parentPBObject.
    /// </summary>
    /// <value>The id.</value>
    public string ParentId { get; set; }

    /// <summary>
    /// Gets or sets the identifier of the containerPBObject.
    /// </summary>
    /// <value>The id.</value>
    public string ContainerId { get; set; }

    /// <summary>
    /// Gets or sets the identifier of the last ancestor PBObject.
    /// </summary>
    /// <value>The id.</value>
    public string AncestorId { get; set; }
}
