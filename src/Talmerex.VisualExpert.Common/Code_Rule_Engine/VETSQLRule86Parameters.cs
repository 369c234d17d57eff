/*
 * Holds the settings object for a code rule: name prefixes for functions, stored procedures,
 * views, triggers, keys, indexes, types and sequences, each given a default in the constructor.
 * The class implements IVERuleParameters and stores its twelve string properties through
 * protobuf-net members 1 to 12. Each property is labeled with localized attributes in the
 * Configuration category. As in the other rule parameter classes, members missing from a stored
 * stream keep these constructor defaults under protobuf-net's default settings.
 */
using System;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Translation;
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Code_Rule_Engine
{
	[ProtoContract, Serializable]
	public class VETSQLRule86Parameters : IVERuleParameters
	{
		/// <summary>
		/// PrimaryKey and PrimaryKeyClusteredIndex both default to "PK_", but they are separate
		/// members (5 and 10), so changing one leaves the other unchanged.
		/// </summary>
		public VETSQLRule86Parameters()
		{
			// The defaults mix two styles: the function, stored procedure and view prefixes have
			// no underscore, while the trigger, key and index prefixes end in one.
			this.FunctionPrefix = "ufn";
			this.StoredProcedurePrefix = "usp";
			this.ViewPrefix = "v";
			this.TriggerPrefix = "TR_";
			this.PrimaryKey = "PK_";
			this.ForeignKey = "FK_";
			this.UniqueKey = "UK_";
			this.UniqueNonclusteredIndex = "AK_";
			this.NonuniqueNonclusteredIndex = "IX_";
			this.PrimaryKeyClusteredIndex = "PK_";
			// TypePrefix and SequencePrefix start as empty strings rather than null, so a freshly
			// constructed instance never returns null for them.
			this.TypePrefix = "";
			this.SequencePrefix = "";
		}

		[ProtoMember(1)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("FunctionPrefix"), LocalizedDescriptionAttribute("FunctionPrefix")]
		public string FunctionPrefix { get; set; }

		[ProtoMember(2)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("StoredProcedurePrefix"), LocalizedDescriptionAttribute("StoredProcedurePrefix")]
		public string StoredProcedurePrefix { get; set; }

		[ProtoMember(3)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("ViewPrefix"), LocalizedDescriptionAttribute("ViewPrefix")]
		public string ViewPrefix { get; set; }

		[ProtoMember(4)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("TriggerPrefix"), LocalizedDescriptionAttribute("TriggerPrefix")]
		public string TriggerPrefix { get; set; }

		[ProtoMember(5)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("PrimaryKey"), LocalizedDescriptionAttribute("PrimaryKey")]
		public string PrimaryKey { get; set; }

		[ProtoMember(6)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("ForeignKey"), LocalizedDescriptionAttribute("ForeignKey")]
		public string ForeignKey { get; set; }

		[ProtoMember(7)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("UniqueKey"), LocalizedDescriptionAttribute("UniqueKey")]
		public string UniqueKey { get; set; }

		[ProtoMember(8)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("UniqueNonclusteredIndex"), LocalizedDescriptionAttribute("UniqueNonclusteredIndex")]
		public string UniqueNonclusteredIndex { get; set; }

		[ProtoMember(9)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("NonuniqueNonclusteredIndex"), LocalizedDescriptionAttribute("NonuniqueNonclusteredIndex")]
		public string NonuniqueNonclusteredIndex { get; set; }
  
		[ProtoMember(10)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("PrimaryKeyClusteredIndex"), LocalizedDescriptionAttribute("PrimaryKeyClusteredIndex")]
		public string PrimaryKeyClusteredIndex { get; set; }

		[ProtoMember(11)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("TypePrefix"), LocalizedDescriptionAttribute("TypePrefix")]
		public string TypePrefix { get; set; }

		[ProtoMember(12)]
		[LocalizedCategoryAttribute("Configuration"), LocalizedDisplayNameAttribute("SequencePrefix"), LocalizedDescriptionAttribute("SequencePrefix")]
		public string SequencePrefix { get; set; }
	}
}
