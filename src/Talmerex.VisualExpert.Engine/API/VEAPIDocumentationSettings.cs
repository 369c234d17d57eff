/*
 * Defines the data objects used by the documentation API: VEDocumentSettings holds generation
 * options, KeyValueDictionary is a small key/value pair, and VELastDocumentGenerated records the
 * last generated document. VEDocumentSettings is stored as XML in the project repository.
 * VELastDocumentGenerated is stored as XML there and as protobuf in config-folder files.
 */
using System;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Common.Language;

namespace Talmerex.VisualExpert.Engine.API
{
    [Serializable]
    public class VEDocumentSettings
    {
        /// <summary>
        /// The constructor leaves Location empty, so callers that need a usable path should use
        /// this method rather than plain construction.
        /// </summary>
        public static VEDocumentSettings GetDefault()
        {
            String location = VEFileSystemHelper.GetVEDocFolder();

            VEDocumentSettings result = new VEDocumentSettings()
            {
                Location = location,
            };

            return result;
        }

        public VEDocumentSettings()
        {
            this.Format = VEDocumentationFormat.RTF;
            this.StyleName = String.Empty;
            this.Location = String.Empty;
            this.Content = VEDocumentationContent.WholeProject;
            // Only Key is set, from the current user language; Value stays null.
            this.Language = new KeyValueDictionary()
            {
                Key = VEUserLanguage.CurrentLanguage.ToString()
            };
        }

        /// <summary>
        /// Set by GetSettings or GetSchedulingSettings each time settings are read, not by the
        /// constructor, so a new instance reports false.
        /// </summary>
        internal Boolean IsSchedulingSettings { get; set; }
        public String StyleName { get; set; }
        public VEDocumentationFormat Format { get; set; }
        public String Location { get; set; }
        public Guid ReportId { get; set; }
        public VEDocumentationContent Content { get; set; }
        public KeyValueDictionary Language { get; set; }
    }

    /// <summary>
    /// Holds one key and one value, used here for the documentation language.
    /// </summary>
    public class KeyValueDictionary
    {
        public String Key { get; set; }
        public String Value { get; set; }
    }

    [Serializable]
#pragma warning disable CS0618 // Le type ou le membre est obsolète
#pragma warning disable CS0618 // Le type ou le membre est obsolète
    [ProtoBuf.ProtoContract]
#pragma warning restore CS0618 // Le type ou le membre est obsolète
#pragma warning restore CS0618 // Le type ou le membre est obsolète
    public class VELastDocumentGenerated
    {
        /// <summary>
        /// Empty strings rather than nulls let a fresh instance fail the File.Exists check on
        /// FilePath without a null path.
        /// </summary>
        public VELastDocumentGenerated()
        {
            this.Format = VEDocumentationFormat.RTF;
            this.FilePath = String.Empty;
            this.DocStartedDateTime = String.Empty;
            this.DocDateTime = String.Empty;
        }

#pragma warning disable CS0618 // Le type ou le membre est obsolète
#pragma warning disable CS0618 // Le type ou le membre est obsolète
        /// <summary>
        /// The protobuf field numbers 1 to 4 identify the fields in the existing .data files.
        /// Renumbering them would stop those files from reading back correctly.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
#pragma warning restore CS0618 // Le type ou le membre est obsolète
#pragma warning restore CS0618 // Le type ou le membre est obsolète
        public VEDocumentationFormat Format { get; set; }

#pragma warning disable CS0618 // Le type ou le membre est obsolète
#pragma warning disable CS0618 // Le type ou le membre est obsolète
        [ProtoBuf.ProtoMember(2)]
#pragma warning restore CS0618 // Le type ou le membre est obsolète
#pragma warning restore CS0618 // Le type ou le membre est obsolète
        public String FilePath { get; set; }

#pragma warning disable CS0618 // Le type ou le membre est obsolète
#pragma warning disable CS0618 // Le type ou le membre est obsolète
        /// <summary>
        /// Both timestamps are strings made by DateTimeHelper.ConvertToString, not DateTime values.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
#pragma warning restore CS0618 // Le type ou le membre est obsolète
#pragma warning restore CS0618 // Le type ou le membre est obsolète
        public String DocStartedDateTime { get; set; }

#pragma warning disable CS0618 // Le type ou le membre est obsolète
#pragma warning disable CS0618 // Le type ou le membre est obsolète
        [ProtoBuf.ProtoMember(4)]
#pragma warning restore CS0618 // Le type ou le membre est obsolète
#pragma warning restore CS0618 // Le type ou le membre est obsolète
        public String DocDateTime { get; set; }
    }
}
