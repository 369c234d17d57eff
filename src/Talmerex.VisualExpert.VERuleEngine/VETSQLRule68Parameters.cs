/*
 * Holds the settings for rule 68 as an object that can be serialized both by the runtime and by
 * Protocol Buffers. It has a name filter strategy, which the property grid edits through
 * VENameFilterStrategyEditor, and a pattern string for names to ignore.
 */
using System;
using System.ComponentModel;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using ProtoBuf;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Parameters of the <see cref="VETSQLRule68"/>.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VETSQLRule68Parameters : IVERuleParameters
    {
        /// <summary>
        /// Builds a new instance of <see cref="VETSQLRule68Parameters"/>.
        /// </summary>
        public VETSQLRule68Parameters()
        {
            // Assigns the enum's default value, which the field would hold anyway.
            this.nameFilterStrategy = default(VENameFilterStrategy);
        }

        private VENameFilterStrategy nameFilterStrategy;
        /// <summary>
        /// The ProtoMember numbers identify each value in serialized data, so renumbering them
        /// would stop data written earlier from being read back into the same properties.
        /// </summary>
        [ProtoMember(1), Editor(typeof(VENameFilterStrategyEditor), typeof(PropertyEditor)), VERLocalizedCategory("CodeRules"), VERLocalizedDisplayName("NameFilterStrategy"), VERLocalizedDescription("NameFilterStrategy")]
        public VENameFilterStrategy NameFilterStrategy { get => nameFilterStrategy; set => nameFilterStrategy = value; }

        /// <summary>
        /// This property has no initializer, so it stays null until something sets it.
        /// </summary>
        [ProtoMember(2), VERLocalizedCategory("CodeRules"), VERLocalizedDisplayName("IgnoreNamesPattern"), VERLocalizedDescription("IgnoreNamesPattern")]
        public string IgnoreNamesPattern { get; set; }
    }
}
