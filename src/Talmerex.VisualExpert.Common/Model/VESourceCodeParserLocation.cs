using Talmerex.VisualExpert.Common.PowerBuilder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Represent a "parser" for a source code.
    /// </summary>
    public class VESourceCodeParserLocation
    {
        /// <summary>
        /// Leaves Metadata null; GetValue copes with that, but SetValue would throw until Metadata
        /// is assigned.
        /// </summary>
        public VESourceCodeParserLocation()
        {
            
        }
        
        /// <summary>
        /// Constructor of VESourceCodeParserLocation.
        /// </summary>
        /// <param name="language">the language.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted.</param>
        public VESourceCodeParserLocation(VELanguage language, int sourceCodeExtractedId)
        {
            this.Language = language;
            this.SourceCodeExtractedId = sourceCodeExtractedId;
            this.Metadata = new Dictionary<VEAttributeType, object>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VESourceCodeParserLocation"/> class.
        /// Constructor of VESourceCodeParserLocation.
        /// </summary>
        /// <param name="language">The parser language.</param> 
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        /// <param name="parserType">the parser type (PARSE/EXTRACTOR).</param>
        public VESourceCodeParserLocation(VELanguage language, int sourceCodeExtractedId, VEParserType parserType) :
            this(language, sourceCodeExtractedId, parserType, new Dictionary<VEAttributeType, object>())
        {
           
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VESourceCodeParserLocation"/> class.
        /// Constructor of VESourceCodeParserLocation.
        /// </summary>
        /// <param name="language">The parser language.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted id.</param>
        /// <param name="parserType">the parser type (PARSE/EXTRACTOR).</param>
        /// <param name="metadata">The Metadata.</param>
        public VESourceCodeParserLocation(VELanguage language, int sourceCodeExtractedId, VEParserType parserType, Dictionary<VEAttributeType, object> metadata)
        {
            this.Language = language;
            this.SourceCodeExtractedId = sourceCodeExtractedId;
            this.ParserType = parserType;
            this.Metadata = metadata;
        }

        /// <summary>
        /// Gets or sets the metadata.
        /// </summary>
        public Dictionary<VEAttributeType, object> Metadata { get; set; }

        /// <summary>
        /// Gets or sets the SourceCodeID.
        /// </summary>
        public int SourceCodeId { get; set; }

        /// <summary>
        /// Gets or sets the sourceCodeExtracted.
        /// </summary>
        public int SourceCodeExtractedId { get; set;  }

        /// <summary>
        /// Gets or sets the language,
        /// </summary>
        public VELanguage Language { get; set; }

        /// <summary>
        /// The root node.
        /// </summary>
        public IVEItem RootFileNode { get; set; }

        /// <summary>
        /// The Base of RootFileNode.
        /// </summary>
        public VEParserItemBase RootFileNodeBase { get; set; }

        /// <summary>
        /// Gets or sets the encoding.
        /// </summary>
        public System.Text.Encoding Encoding
        {
            get
            {
                // A missing entry gives code page 0 from GetValue, which is passed on to
                // GetEncoding as is.
                int encoding = this.GetValue<int>(VEAttributeType.Encoding);
                return System.Text.Encoding.GetEncoding(encoding);
            }
            set
            {
                // Setting null is ignored and keeps the previously stored code page.
                if ((value != null))
                {
                    this.SetValue(VEAttributeType.Encoding, value.CodePage);
                }
            }
        }

        /// <summary>
        /// gets or sets the parserType.
        /// </summary>
        public VEParserType ParserType { get; set; }

        /// <summary>
        /// Gets name of the root item.
        /// </summary>
        public string Name
        {
            get
            {
                // The name is the PB component-name attribute, so it is null when that attribute
                // was never set.
                return this.GetValue<string>(VEAttributeType.PB_ComponentName);
            }
        }

        /// <summary>
        /// Set a metadata, an information about the CRA.
        /// </summary>
        /// <param name="metaId">The attribute type.</param>
        /// <param name="value">The value.</param>
        public void SetValue(VEAttributeType metaId, object value)
        {
            // Adds the value or overwrites an existing one; there is no null check on the value.
            if (this.Metadata.ContainsKey(metaId))
            {
                this.Metadata[metaId] = value;
            }
            else
            {
                this.Metadata.Add(metaId, value);
            }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <typeparam name="T">The type of value associated to the VEAttributeType.</typeparam>
        /// <param name="metadata">the VEAttributeType.</param>
        /// <returns>a value of type T associated with the VEAttributeType.</returns>
        public T GetValue<T>(VEAttributeType metadata)
        {
            if (this.Metadata == null)
            {
                return default(T);
            }

            if (this.Metadata.ContainsKey(metadata))
            {
                object value = this.Metadata[metadata];
                Type t = typeof(T);
                if (t.IsEnum)
                {
                    // Enums go through Enum.ToObject because Convert.ChangeType cannot produce
                    // enum types from a stored int.
                    return (T)Enum.ToObject(typeof(T), value);
                }

                try
                {
                    // A failed conversion falls back to default(T), so a mismatch reads as 0,
                    // false or null, the same as a missing entry.
                    return (T)Convert.ChangeType(value, typeof(T));
                }
                catch
                {
                    return default(T);
                }
            }

            return default(T);
        }

        /// <summary>
        /// Get type from VE code.
        /// </summary>
        /// <param name="pbObectType">item type in int.</param>
        /// <returns>type as PBTypeReader.</returns>
        public PBTypeReader GetItemType(int pbObectType)
        {
            // Parsing the string form accepts any integer value, so a number with no named member
            // is still returned rather than e_PbType_ERROR.
            if (!Enum.TryParse(pbObectType.ToString(), out PBTypeReader itemType))
            {
                return PBTypeReader.e_PbType_ERROR;
            }
            return itemType;
        }
    }
}
