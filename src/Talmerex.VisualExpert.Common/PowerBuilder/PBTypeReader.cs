namespace Talmerex.VisualExpert.Common.PowerBuilder;

/// <summary>
/// Object kinds use 1 to 11 and error is 0; the special kinds use negative values, except
/// e_PbType_PBPERFORMANCE at positive 103.
/// </summary>
public enum PBTypeReader
{
	e_PbType_ERROR = 0,

	e_PbType_DATAWINDOW = 1,
	e_PbType_FUNCTION = 2,
	e_PbType_MENU = 3,
	e_PbType_QUERY = 4,
	e_PbType_STRUCTURE = 5,
	e_PbType_USEROBJECT = 6,
	e_PbType_WINDOW = 7,
	e_PbType_PIPELINE = 8,
	e_PbType_PROJECT = 9,
	e_PbType_PBL = 10,
	e_PbType_APPLICATION = 11,
	e_PbType_SOURCE = -100,
	e_PbType_INTERNAL = -101,
	e_PbType_UNKNOWN = -102,
	e_PbType_PBPERFORMANCE = 103,
	/// <summary>cross-reference table entry (RPO); the PBL reader gives no such kind.</summary>
	e_PbType_RPO = 12,
	/// <summary>visual user object.</summary>
	e_PbType_USERVISUALOBJECT = 13,
	/// <summary>visual user object inherited from another.</summary>
	e_PbType_INHERITEDVISUALOBJECT = 14,
	/// <summary>non-visual user object inherited from another.</summary>
	e_PbType_INHERITEDINVOBJECT = 15,
	/// <summary>proxy object (.srx).</summary>
	e_PbType_PROXYOBJECT = 16,
}
