/*
 * Stores a source code location as a row: the whole VESourceCodeLocationBase is kept as bytes in
 * Location, while its name, description, type, language, version and hash are also copied into
 * flat columns. Assigning Source fills those columns and writes the object with Protobuf. Reading
 * Source deserializes Location, trying Protobuf and then the binary format, and puts the row's Id
 * and Name on the result. The four navigation collections start as empty lists.
 */
#pragma warning disable IDE1006 // Styles d'affectation de noms
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class SourceCodeLocation
    {
        /// <summary>
        /// Formats the stored integer as text and parses it back into the enum; a number with no
        /// named member still parses, to that numeric value.
        /// </summary>
        public VELanguage GetLanguage()
        {
            return (VELanguage)Enum.Parse(typeof(VELanguage), VELanguage.ToString());
        }

        [NotMapped]
        public VESourceCodeLocationBase Source
        {
            // Each read builds a new object from Location, so edits to the returned object are
            // kept only if it is assigned back to Source.
            get
            {
                var loc = DeserializeSourceCodeLocationBase(Location);
                // Id and Name are taken from the row, so if they differ from the serialized bytes
                // the row's values win.
                loc.Id = Id;
                loc.Name = Name;

                return loc;
            }
            // The flat columns are copied before the whole object is serialized into Location;
            // Version is stored as text, which SourceVersion parses back.
            set
            {
                var loc = value;

                Description = loc.Description;
                HashCode = loc.GetUniqueHashCode();
                Name = loc.Name;
                SourceType = loc.SourceType;
                VELanguage = Convert.ToInt32(loc.VELanguage);
                Version = Convert.ToString(loc.Version);
                Location = VECommonSerializeHelper.ProtobufSerialize(loc);                
            }
        }


        /// <summary>
        /// Deserialize a VESourceCodeLocationBase
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        /// <remarks>This method tries to deserialize using Protobuf and if the result is null or an exception occurs, deserialize using a Binary formater.
        /// The actual version format is Protobuf. The binary format is for backward compatibility.
        /// </remarks>
        public VESourceCodeLocationBase DeserializeSourceCodeLocationBase(byte[] location)
        {
            VESourceCodeLocationBase result = null;
            try
            {
                // If Protobuf returns null and the binary read then throws, the catch runs the
                // binary read once more, and an exception from that second attempt reaches the
                // caller.
                result = VECommonSerializeHelper.ProtobufDeserialize<VESourceCodeLocationBase>(location);
                if (result == null)
                {
                    // attempt to deserialize using the binary formater for backward compatibility
                    result = VESerializeHelper.BinaryDeserialize<VESourceCodeLocationBase>(location);
                }
            }
            catch
            {
                // attempt to deserialize using the binary formater for backward compatibility
                result = VESerializeHelper.BinaryDeserialize<VESourceCodeLocationBase>(location);
            }
            return result;
        }
        /// <summary>
        /// Parses the Version column on every read; new Version throws when the text is null or has
        /// fewer than two parts, while "2.1" gives major 2, minor 1.
        /// </summary>
        public Version SourceVersion
        {
            get
            {
                return new Version(Version);
            }
        }

        public int Id { get; set; }

        public int VELanguage { get; set; }

        public int HashCode { get; set; }

        public bool? IsActive { get; set; }

        public string Version { get; set; } = null;

        public string Name { get; set; } = null;

        public string SourceType { get; set; } = null;

        public byte[] Location { get; set; } = null;

        public string Description { get; set; } = null;

        /// <summary>
        /// These collections have no setter, so callers add to or remove from the existing list
        /// instances.
        /// </summary>
        public virtual ICollection<SourceCodeLocationRef> SourceCodeLocationRefSources { get; } = new List<SourceCodeLocationRef>();

        public virtual ICollection<SourceCodeLocationRef> SourceCodeLocationRefTargets { get; } = new List<SourceCodeLocationRef>();

        public virtual ICollection<SourceComparison> SourceComparisonSources { get; } = new List<SourceComparison>();

        public virtual ICollection<SourceComparison> SourceComparisonTargets { get; } = new List<SourceComparison>();
    }
}
