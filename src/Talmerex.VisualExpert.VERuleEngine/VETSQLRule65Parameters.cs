/*
 * Holds the user-settable options for VETSQLRule65: a date-skipping flag, the allowed occurrence
 * count, and a name pattern with its matching strategy. The class is marked for protobuf-net by
 * the member numbers below and as [Serializable], and the localized attributes and editor present
 * each property in a property grid.
 */
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using ProtoBuf;
using System.ComponentModel;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    [ProtoContract]
    [Serializable]
    public class VETSQLRule65Parameters : IVERuleParameters
    {
        VENameFilterStrategy nameFilterStrategy = VENameFilterStrategy.IsEquals;
        int noOfOccurrences = 1;

        /// <summary>
        /// The ProtoMember numbers identify the fields in stored data, so changing them breaks
        /// reading data already saved.
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IgnoreDateTimeString")]
        [VERLocalizedDescription("IgnoreDateTimeString")]
        public bool IgnoreDateTimeString { get; set; }

        [ProtoMember(2)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("NoOfOccurrences")]
        [VERLocalizedDescription("NoOfOccurrences")]
        public int NoOfOccurrences
        {
            get => this.noOfOccurrences;
            set
            {
                // Zero or negative values are ignored and the previous value stays; setting 0
                // leaves the default 1.
                if (value > 0)
                    this.noOfOccurrences = value;
            }
        }

        [ProtoMember(3)]
        [Editor(typeof(VENameFilterStrategyEditor), typeof(PropertyEditor))]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("NameFilterStrategy")]
        [VERLocalizedDescription("NameFilterStrategy")]
        public VENameFilterStrategy NameFilterStrategy { get => this.nameFilterStrategy; set => this.nameFilterStrategy = value; }

        /// <summary>
        /// No initializer, so the pattern is null until assigned.
        /// </summary>
        [ProtoMember(4)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IgnoreNamesPattern")]
        [VERLocalizedDescription("IgnoreNamesPattern")]
        public string IgnoreNamesPattern { get; set; }
    }
}
