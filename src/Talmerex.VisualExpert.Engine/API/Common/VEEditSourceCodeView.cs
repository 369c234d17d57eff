/*
 * Holds the state of a source-code edit view: the code in several forms, the items involved, its
 * language, metadata, hash and location, and a success flag with an error message. The constructor
 * sets strings to empty, references to null and IsSuccess to true. Metadata stays unset until
 * TransformToVEEditSourceCodeView fills it from a database row.
 */
using Microsoft.Data.SqlClient;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.SourceCode;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO.Compression;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    public class VEEditSourceCodeView
    {
        public VEEditSourceCodeView()
        {
            this.SourceCode = string.Empty;
            this.AllSourceCode = string.Empty;
            this.EditedSourceCode = string.Empty;
            this.SourceType = string.Empty;
            this.SourceHash = null;
            this.EditItem = null;
            this.ContainerItem = null;
            this.SourceItem = null;
            this.Language = VELanguage.Unknown;
            this.SourceCodeLocation = null;
            this.IsSuccess = true;
            this.IsSourceCodeLocationInfoLoaded = false;
            this.ErrorMessage = string.Empty;
        }

        public VESourceCodeLocationBase SourceCodeLocation
        {
            get;
            set;
        }

        public string SourceCode { get; set; }

        public string AllSourceCode { get; set; }

        public string EditedSourceCode { get; set; }

        public VEItemUI EditItem { get; set; }

        public VEItemUI ContainerItem { get; set; }

        public VEItemUI SourceItem { get; set; }

        public VELanguage Language { get; set; }

        public string SourceType { get; set; }

        public Dictionary<VEAttributeType, Object> Metadata { get; set; }

        public string SourceHash { get; set; }

        public bool IsSuccess { get; set; }

        public bool IsSourceCodeLocationInfoLoaded { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// Reads the SCEMetadata, SCMetadata, SourceType, VeLanguage and Location columns of the
        /// current row with direct casts, which throw if a column holds DBNull or another type. It
        /// does not touch the text, item or status members.
        /// </summary>
        internal void TransformToVEEditSourceCodeView(SqlDataReader reader)
        {
            this.Metadata = VESourceCodeExtracted.GetMetadata((byte[])reader["SCEMetadata"]);
            var metadata = VESourceCodeExtracted.GetMetadata((byte[])reader["SCMetadata"]);
            SourceType = (string)reader["SourceType"];
            // The integer is cast to VELanguage without a range check, so an unlisted number
            // becomes an unnamed enum value.
            this.Language = (VELanguage)((int)reader["VeLanguage"]);

            this.SourceCodeLocation = VECommonSerializeHelper.TryDeserialize<VESourceCodeLocationBase>((byte[])reader["Location"]);
        }

    }
}
