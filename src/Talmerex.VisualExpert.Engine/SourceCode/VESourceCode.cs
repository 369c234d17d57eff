/*
 * Holds one stored source code unit with its attribute metadata, and turns it into a
 * VEItemRecorder node for the parser. Metadata travels as bytes: the static SetMetadata writes
 * JSON, and the static GetMetadata reads JSON, falling back to the binary format. GetVEItemV2
 * serializes the live Metadata, reads it back as attributes, then sets name, type and icon from
 * the storage type and language. It then widens EndIndex to the real file length and retypes
 * performance files. Data reads the file from disk except for the PBG and PBL extracted kinds.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.SourceCode
{
    public class VESourceCode : IDisposable
    {
        /// <summary>
        /// User version of the source code
        /// </summary>
        public string EditSourceCode { get; set; }

        /// <summary>
        /// Origine of this source code. Known origin is Database, PBG file, PBL file
        /// </summary>
        internal string Filename { get; private set; }

        /// <summary>
        /// Backing store for Metadata; the property setter replaces it wholesale, so it can become
        /// null, which GetMetadata&lt;T&gt; checks for.
        /// </summary>
        private Dictionary<VEAttributeType, object> _metadata = new Dictionary<VEAttributeType, object>();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="filename"></param>
        public VESourceCode(string filename)
        {
            // Data reads this path from disk for every type other than PBG and PBL extracted code.
            Filename = filename;
        }

        /// <summary>
        /// MetaData
        /// </summary>
        /// <param name="metadata"></param>
        /// <returns></returns>
        public static byte[] SetMetadata(Dictionary<VEAttributeType, object> metadata)
        {
            // Produces the byte form that the instance GetMetadata() returns and that
            // GetAttributs/GetAttributsV2 read back.
            var metaDataSerialized = VECommonSerializeHelper.JsonSerializeToBytes(metadata);
            return metaDataSerialized;
        }

        /// <summary>
        /// Deserialize 3.9.9 metadatas
        /// </summary>
        /// <param name="metadata"></param>
        /// <returns></returns>
        public static Dictionary<VEAttributeType, object> GetMetadata(byte[] metadata)
        {
            // JSON is tried first and any exception falls back to the binary format, so blobs in
            // either format load; if both fail, the binary reader's exception reaches the caller.
            try
            {
                return VECommonSerializeHelper.JsonDeserializeFromBytes<Dictionary<VEAttributeType, object>>(metadata);
            }
            catch
            {
                return VECommonSerializeHelper.BinaryDeserialize<Dictionary<VEAttributeType, object>>(metadata);
            }
        }

        /// <summary>
        /// This constructor is used only for deserialization
        /// </summary>
        public VESourceCode()
        {
            NeedToRecordData = false;
        }

        /// <summary>
        /// Feeds both ParserId ("SourceCode_" + Id) and SourceCodeID of the item built by
        /// GetVEItemV2.
        /// </summary>
        public Int32 Id { get; set; }

        public SourceCodeType Type { get; set; }

        public Byte[] Data
        {
            get
            {
                // PBG and PBL extracted kinds return a fresh one-byte array without touching the
                // disk.
                if (SourceCodeType.PBGSourceCode == Type)
                    return new byte[1];

                if (SourceCodeType.PBLExtractedCode == Type)
                    return new byte[1];

                // Every read goes to disk again; nothing is cached, and a missing file or null
                // Filename throws here.
                return File.ReadAllBytes(Filename);
            }
        }

        public DateTime CreateDate { get; set; }

        public Int32 SourceCodeLocation_Id { get; set; }

        public String Description { get; set; }

        public Int32 StorageTypeId { get; set; }

        public Boolean NeedToRecordData { get; set; }

        public VEStorageType VEStorageType
        {
            get
            {
                // Plain cast, so a stored number with no named value falls into the default branch
                // of GetVEItemV2 and throws there.
                return (VEStorageType)StorageTypeId;
            }
        }


        /// <summary>
        /// List of SourceCode Metadata
        /// </summary>
        public Dictionary<VEAttributeType, object> Metadata { get => _metadata; set { _metadata = value; } }

        /// <summary>
        /// Language that belong to this SourceCode
        /// </summary>
        internal VELanguage Language { get; set; }

        public byte[] GetMetadata()
        {
            var bytes = SetMetadata(Metadata);
            return bytes;
        }

        /// <summary>
        /// Null is refused; an existing key is overwritten, so each attribute type holds one value.
        /// </summary>
        public void SetMetadata(VEAttributeType metadataId, object value)
        {
            if (value == null)
            {
                throw new NullReferenceException("Value parameter is null");
            }
            if (_metadata.ContainsKey(metadataId))
            {
                _metadata[metadataId] = value;
            }
            else
            {
                _metadata.Add(metadataId, value);
            }
        }

        /// <summary>
        /// Enums go through Enum.ToObject outside the try, so a value that cannot be converted
        /// throws. Other types use Convert.ChangeType and yield default(T) on failure. For example,
        /// a stored 3 read as int gives 3, while "abc" read as int gives 0. A missing key also
        /// gives default.
        /// </summary>
        public T GetMetadata<T>(VEAttributeType metadataId)
        {
            if (_metadata == null)
            {
                return default(T);
            }
            if (_metadata.ContainsKey(metadataId))
            {
                object data = _metadata[metadataId];
                if (typeof(T).IsEnum)
                {
                    return (T)Enum.ToObject(typeof(T), data);
                }
                else
                {
                    try
                    {
                        return (T)Convert.ChangeType(data, typeof(T));
                    }
                    catch
                    {
                        return default(T);
                    }
                }
            }
            else
            {
                return default(T);
            }
        }

        internal SourceCodeLocation GetSourceCodeLocation(string conn, VEEngine Engine)
        {
            using (SonataProjectEntities projectContext = new SonataProjectEntities(conn))
            {
                // Opens a new context per call and returns the location whose Id equals
                // SourceCodeLocation_Id, or null when none matches.
                return projectContext.SourceCodeLocations.Where(info => info.Id == SourceCodeLocation_Id).FirstOrDefault();
            }
        }

        public static string GetParserId(int codeSourceId)
        {
            // Example: 42 gives "SourceCode_42", the ParserId of the item.
            return "SourceCode_" + codeSourceId.ToString();
        }

        public List<IVEAttributes> GetAttributs(byte[] metadata)
        {
            var deserializedmetadatas = GetMetadata(metadata);
            List<IVEAttributes> attributs = new List<IVEAttributes>();
            // Values are added from parallel workers under a lock on the list, so the resulting
            // order can vary between runs; each value is stored as its ToString text.
            deserializedmetadatas.AsParallel().ForAll(X =>
            {
                var attribut = new VEAttibut { AttributeType = X.Key, Value = X.Value.ToString() };
                lock (attributs)
                {
                    attributs.Add(attribut);
                }
            });
            return attributs;
        }

        public List<VEParserAttributeBase> GetAttributsV2(byte[] metadata)
        {
            var deserializedmetadatas = GetMetadata(metadata);
            List<VEParserAttributeBase> attributs = new List<VEParserAttributeBase>();
            // Sequential conversion, so the attributes follow the dictionary's enumeration order.
            attributs = deserializedmetadatas.ToList().ConvertAll(X => (VEParserAttributeBase)new VEAttributeRecorder { AttributeType = X.Key, Value = X.Value.ToString() });
            return attributs;
        }

        /// <param name="extractedSourceCodeId">Si != 0, dit qu'il vient du Extracted et pas du VESourceCode Native</param>
        public VEItemRecorder GetVEItemV2(Int32 extractedSourceCodeId)
        {
            // Starting values: type SourceCode and FullName from Description; the storage-type
            // branches below overwrite them.
            VEItemRecorder newVEItem = new VEItemRecorder
            {
                ParserId = GetParserId(Id),
                FullName = this.Description,
                Type = VEItemType.SourceCode,
                Children = new Dictionary<string, VEParserItemBase>(),
                SourceCodeID = this.Id,
                SourceCodeExtractedId = extractedSourceCodeId,
                Attributes = new List<VEParserAttributeBase>()
            };

            // Goes through the byte form of the current Metadata, so each attribute value is what
            // the serializer reads back, turned to text.
            newVEItem.Attributes.AddRange(this.GetAttributsV2(this.GetMetadata()));
            // DBE names the item after Description; File and Code take the Path metadata;
            // WebService becomes a Program; any other storage type throws.
            switch (VEStorageType)
            {
                case VEStorageType.DBE:
                    // Only GenericSQL and Apl change the type and icon; other languages keep type
                    // SourceCode and no icon.
                    switch (Language)
                    {
                        case VELanguage.GenericSQL:
                            newVEItem.Type = VEItemType.Sql;
                            newVEItem.DisplayIcon = VEDisplayIconType.Sql;
                            newVEItem.Name = this.Description;
                            break;
                        case VELanguage.Apl:
                            newVEItem.Type = VEItemType.Apl;
                            newVEItem.DisplayIcon = VEDisplayIconType.Apl;
                            newVEItem.Name = this.Description;
                            break;
                    }
                    break;
                case VEStorageType.File:
                    if (0 < extractedSourceCodeId)
                    {
                        newVEItem.SourceCodeExtractedId = extractedSourceCodeId;
                    }
                    // Open-ended until the real file length is known below.
                    newVEItem.EndIndex = Int32.MaxValue;
                    newVEItem.FullName = GetMetadata<string>(VEAttributeType.Path);
                    // Example: Path "C:\src\a.sql" gives Name "a.sql".
                    newVEItem.Name = Path.GetFileName(newVEItem.FullName);

                    switch (Language)
                    {
                        case VELanguage.GenericSQL:
                            newVEItem.Type = VEItemType.Sql;
                            newVEItem.DisplayIcon = VEDisplayIconType.Sql;
                            break;
                        case VELanguage.Apl:
                            newVEItem.Type = VEItemType.Apl;
                            newVEItem.DisplayIcon = VEDisplayIconType.Apl;
                            break;
                    }
                    break;
                case VEStorageType.WebService:
                    newVEItem.Name = Path.GetFileName(this.Description);
                    // WebServiceName is used only when a ParserType entry is also present;
                    // otherwise the name stays the file part of Description.
                    if (Metadata.ContainsKey(VEAttributeType.ParserType) && Metadata.ContainsKey(VEAttributeType.WebServiceName))
                    {
                        newVEItem.Name = Metadata[VEAttributeType.WebServiceName].ToString();
                    }
                    newVEItem.Type = VEItemType.Program;
                    break;
                case VEStorageType.Code:
                    if (0 < extractedSourceCodeId)
                    {
                        newVEItem.SourceCodeExtractedId = extractedSourceCodeId;
                    }
                    newVEItem.EndIndex = Int32.MaxValue;
                    newVEItem.FullName = GetMetadata<string>(VEAttributeType.Path);
                    newVEItem.Name = Path.GetFileName(newVEItem.FullName);

                    switch (Language)
                    {
                        case VELanguage.GenericSQL:
                            newVEItem.Type = VEItemType.Sql;
                            newVEItem.DisplayIcon = VEDisplayIconType.Sql;
                            break;
                        case VELanguage.Apl:
                            newVEItem.Type = VEItemType.Apl;
                            newVEItem.DisplayIcon = VEDisplayIconType.Apl;
                            break;
                    }
                    break;

                default:
                    throw new InvalidOperationException("VEStorageType is not defined");

            }

            String filePath;

            try
            {
                // Applies to every storage type whose Path metadata names an existing file;
                // failures are traced and the item is still returned.
                filePath = GetMetadata<string>(VEAttributeType.Path);
                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    newVEItem.EndIndex = (int)(new FileInfo(filePath)).Length;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            //Change de type when the extension is a VEPerf file.
            try
            {
                // Invalid file-name characters, path separators included, become '_' before the
                // extension is taken. For example, "C:\x\run.VEPerf" becomes "C__x_run.VEPerf",
                // giving ".veperf".
                if (this.VEStorageType == VEStorageType.File)
                {
                    var input = newVEItem.FullName;
                    char L_Char = '_';
                    char[] invalidChars = Path.GetInvalidFileNameChars();
                    input = new string(input.Select(c => invalidChars.Contains(c) ? L_Char : c).ToArray());
                    var extension = Path.GetExtension(input).ToLower();
                    // The extension was lower-cased, so this match ignores case.
                    if (extension == ".veperf" || extension == ".veplsqlperf" || extension == ".vetsqlperf")
                    {
                        newVEItem.Type = VEItemType.SourceCode;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.Write(newVEItem.FullName);
                VETraceHelper.WriteException(ex);
            }

            return newVEItem;
        }

        /// <summary>
        /// Holds nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
