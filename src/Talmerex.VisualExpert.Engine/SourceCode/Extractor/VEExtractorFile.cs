/*
 * Turns one source's bytes into extracted source code. For PowerBuilder sources it checks the
 * expanded full name, skips anything that is not a PowerBuilder file or component, and lets a
 * PBReader return a list of extracted sources. For any other language it decodes the bytes into
 * one extracted source, taking the encoding from metadata and stripping a UTF-8 byte order mark.
 * Results reach listeners through the base class's Getting event. Any exception is traced and then
 * reported, leaving nothing published for that input.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using PBReader;

namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor
{
    /// <summary>
    /// File extractor.
    /// </summary>
    public class VEExtractorFile : VESourceCodeExtractorBase
    {
        #region Constructor

        /// <summary>
        /// Creates a new extractor for file. You will have at least one extracted source code per file.
        /// </summary>
        public VEExtractorFile(IVEProgressInformationReporterAddInfo reporter)
            : base(reporter)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="SourceCode">Source code.</param>
        public override void Transform(VESourceCode SourceCode)
        {
            try
            {
                if (SourceCode.Language == VELanguage.PowerBuilder)
                {
                    string fileFullName =
                        SourceCode.GetMetadata<string>(VEAttributeType.Fullexpandedname);

                    if (PBReader.PBReader.IsPowerBuilderFileOrComponent(fileFullName) == false)
                    {
                        // A non-PowerBuilder file under the PowerBuilder language publishes
                        // nothing, not even an empty list.
                        return;
                    }

                    var pbReader = new PBReader.PBReader();

                    var code = pbReader.GetAllSourceCodeExtracted(SourceCode, Reporter);
                    //.. Store all the source codes.
                    AddSourceCodeExtracted(code);
                }
                else
                {
                    var sce = new VESourceCodeExtracted();

                    var metaData = SourceCode.Metadata;
                    var encConverter = Encoding.UTF8;
                    if (metaData.ContainsKey(VEAttributeType.Encoding))
                    {
                        // The metadata value is treated as a code page number; an unknown number
                        // makes GetEncoding throw, which ends in the catch below.
                        int encoId = (int)metaData[VEAttributeType.Encoding];
                        encConverter = Encoding.GetEncoding(encoId);
                    }

                    //Really strange. UTF8 is UTF8 even a BOM as preamble or not.
                    //For Engine purposes, we want to remove BOM before reading.
                    bool removeBom = false;
                    if (encConverter == Encoding.UTF8)
                    {
                        var uTF8 = new UTF8Encoding(false);
                        using (var sr = new System.IO.StreamReader(new System.IO.MemoryStream(SourceCode.Data), uTF8))
                        {
                            // Reading one character lets StreamReader detect a byte order mark and
                            // switch CurrentEncoding to another object, so a mismatch with the
                            // BOM-less instance means the bytes start with a BOM; empty data reads
                            // nothing and keeps removeBom false.
                            sr.Read();
                            if(Object.Equals(sr.CurrentEncoding, uTF8))
                            {
                                removeBom = false;
                            }
                            else
                            {
                                removeBom = true;
                            }
                        }
                    }

                    if (removeBom)
                    {
                        // The constructor flag only affects encoding, so decoding keeps the BOM as
                        // the character U+FEFF, which RemoveBom then strips.
                        sce.SourceCode = RemoveBom(new UTF8Encoding(removeBom).GetString(SourceCode.Data));
                    }
                    else
                    {
                        sce.SourceCode = encConverter.GetString(SourceCode.Data);
                    }

                    sce.SourceCodeId = SourceCode.Id;
                    sce.Metadata = SourceCode.Metadata;
                    sce.ExtractorID = string.Empty;
                    sce.ParserType = (int)VEParserType.Unknown;

                    AddSourceCodeExtracted(sce);
                }
            }
            catch (System.Exception ex)
            {
                // Traced first, then passed to the reporter, or traced again when there is no
                // reporter.
                VETraceHelper.WriteException(ex);
                WriteException(ex);                
            }
        }

        private static string RemoveBom(string strCode)
        {
            try
            {
                // The UTF-8 preamble decodes to the single character U+FEFF, so a leading BOM
                // costs exactly one character.
                string bytearray = Encoding.UTF8.GetString(Encoding.UTF8.GetPreamble());

                if (strCode.StartsWith(bytearray))
                    strCode = strCode.Remove(0, bytearray.Length);

                // Also drops every embedded null character, so "a\0b" becomes "ab"; only the BOM
                // path does this.
                return strCode.Replace("\0", "");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // Reached only after a caught exception, returning the input with at most the BOM
            // removed.
            return strCode;
        }
        #endregion

    }
}
