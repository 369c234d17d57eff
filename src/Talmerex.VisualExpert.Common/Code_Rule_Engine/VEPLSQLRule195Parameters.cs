/*
 * Holds the settings object for a code rule: six string prefixes and two string suffixes, each
 * given a default in the constructor. The class implements IVERuleParameters and is serialized by
 * protobuf-net through numbered members. Every property is tagged with localized attributes under
 * the single Configuration category.
 */
using System;
using Talmerex.VisualExpert.Common.Translation;
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Code_Rule_Engine
{
	[ProtoContract, Serializable]
	public class VEPLSQLRule195Parameters : IVERuleParameters
	{
		/// <summary>
		/// These defaults apply to new instances. Under protobuf-net's default settings they also
		/// apply to any member missing from a stored stream, because the constructor runs before
		/// the stream is read.
		/// </summary>
		public VEPLSQLRule195Parameters()
		{
			this.ParameterPrefix = "p_";
			this.LocalIdentifierPrefix = "l_";
			this.GlobalIdentifierPrefix = "g_";
			this.ConstantPrefix = "k_";
			this.CursorPrefix = "c_";
			this.RecordVariablePrefix = "r_";
			// The last two values are suffixes, so their underscore comes first, whereas each of
			// the six prefixes above ends with one.
			this.RecordTypeSuffix = "_rectype";
			this.TableTypeSuffix = "_tt";
		}
    
		/// <summary>
		/// Members are numbered 1 to 8 in constructor order. The stored data is keyed by these
		/// numbers, not by the property names, so the numbers must stay unchanged.
		/// </summary>
		[ProtoMember(1)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("ParameterPrefix"), LocalizedDescriptionAttribute("ParameterPrefix")]
		public string ParameterPrefix { get; set; }

		[ProtoMember(2)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("LocalIdentifierPrefix"), LocalizedDescriptionAttribute("LocalIdentifierPrefix")]
		public string LocalIdentifierPrefix { get; set; }

		[ProtoMember(3)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("GlobalIdentifierPrefix"), LocalizedDescriptionAttribute("GlobalIdentifierPrefix")]
		public string GlobalIdentifierPrefix { get; set; }

		[ProtoMember(4)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("ConstantPrefix"), LocalizedDescriptionAttribute("ConstantPrefix")]
		public string ConstantPrefix { get; set; }

		[ProtoMember(5)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("CursorPrefix"), LocalizedDescriptionAttribute("CursorPrefix")]
		public string CursorPrefix { get; set; }

		[ProtoMember(6)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("RecordVariablePrefix"), LocalizedDescriptionAttribute("RecordVariablePrefix")]
		public string RecordVariablePrefix { get; set; }

		[ProtoMember(7)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("RecordTypeSuffix"), LocalizedDescriptionAttribute("RecordTypeSuffix")]
		public string RecordTypeSuffix { get; set; }

		[ProtoMember(8)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("TableTypeSuffix"), LocalizedDescriptionAttribute("TableTypeSuffix")]
		public string TableTypeSuffix { get; set; }
	}
}
