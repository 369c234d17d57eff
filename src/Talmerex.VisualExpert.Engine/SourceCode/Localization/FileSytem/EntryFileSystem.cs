/*
 * Describes one scan source for the engine: a single file or a folder, with optional subfolder
 * recursion, a comma-separated extension mask, a text encoding and a special-processing setting.
 * The entry can be persisted either with protobuf-net or through ISerializable. Both paths rebuild
 * the runtime Encoding from a stored code page and fall back to Encoding.Default or null.
 * GetAllFiles splits the mask into uppercase extensions, then walks the path and returns the
 * FileInfo objects that pass CheckExtension.
 */
using Talmerex.VisualExpert.Engine.Repository.Model;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using System.Runtime.Serialization;
using System.Text;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;

[Serializable()]
[ProtoContract]
public class EntryFileSystem : ISerializable
{
    /// <summary>
    /// Splits Mask in GetAllFiles; empty pieces such as those from ",," are dropped.
    /// </summary>
    public const string MaskSeparator = ",";

    /// <summary>
    /// True to scan sub folders.
    /// </summary>
    [ProtoMember(1)]
    public bool ScanSubFolder { get; set; }

    /// <summary>
    /// Directory path.
    /// </summary>
    [ProtoMember(2)]
    public string Path { get; set; }

    /// <summary>
    /// File's mask.
    /// </summary>
    [ProtoMember(3)]
    public string Mask { get; set; }

    /// <summary>
    /// Protobuf field 4 stores only the code page number. Setting it rebuilds Encoding. An unknown
    /// page is traced and falls back to Encoding.Default, as does zero or a negative value.
    /// </summary>
    [ProtoMember(4)]
    private int EncodingCodePage
    {
        // A null Encoding is written as 0, which the setter and OnDeserialized later read as
        // Encoding.Default.
        get { return Encoding?.CodePage ?? 0; }
        set
        {
            if (value > 0)
            {
                try
                {
                    this.Encoding = System.Text.Encoding.GetEncoding(value);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                    Encoding = System.Text.Encoding.Default;
                }
            }
            else
            {
                Encoding = System.Text.Encoding.Default;
            }
        }
    }

    [ProtoMember(5)]
    public VESpecialProcessing SpecialProcessing { get; set; }

    /// <summary>
    /// True if directory.
    /// </summary>
    [ProtoMember(6)]
    public bool IsFolder { get; private set; }

    /// <summary>
    /// Encoding's File .Used to loaded source
    /// </summary>
    [ProtoIgnore]
    public Encoding Encoding { get; set; }

    /// <summary>
    /// True includes *.*.
    /// </summary>
    [ProtoIgnore]
    private bool MaskActive { get; set; }

    /// <summary>
    /// Filled from Mask by GetAllFiles; CheckExtension reads it, so GetAllFiles must run before any
    /// extension check.
    /// </summary>
    [ProtoIgnore]
    private List<string> Extensions { get; set; }

    /// <summary>
    /// don't use, used for Protobuff Serialization.
    /// </summary>
    private EntryFileSystem()
    {
        this.ScanSubFolder = false;
        this.Path = string.Empty;
        // A mask containing ".*" disables filtering, so a default entry accepts every file.
        this.Mask = ".*";
        this.Encoding = Encoding.Default;
        this.IsFolder = false;
    }

    /// <summary>
    /// For VEFile files.
    /// </summary>
    /// <param name="file"></param>
    public EntryFileSystem(FileInfo file)
        : this()
    {
        // IsFolder stays false; GetAllFiles still decides at run time whether Path is a directory
        // or a file.
        this.Path = file.FullName;
    }

    /// <summary>
    /// Only to VEDirectory directory.
    /// </summary>
    /// <param name="directory"></param>
    public EntryFileSystem(DirectoryInfo directory)
        : this()
    {
        this.IsFolder = true;
        this.Path = directory.FullName;
    }

    #region ISerializable Membres

    /// <summary>
    /// Path, Mask, ScanSubFolder and IsFolder are read without a presence check. Encoding and
    /// SpecialProcessing are optional, and failures while reading them are swallowed. This
    /// constructor does not chain to the default one, so Encoding stays null when neither encoding
    /// field is present.
    /// </summary>
    private EntryFileSystem(SerializationInfo info, StreamingContext context)
    {
        this.ScanSubFolder = info.GetBoolean("ScanSubFolder");
        this.Path = info.GetString("Path");
        this.Mask = info.GetString("Mask");
        try
        {
            if (VESerializeHelper.IsSerializationInfoContainsField(info, "Encoding"))
            {
                // An older "Encoding" object is mapped by type to ASCII, UTF-8 or code page 932;
                // any other type leaves Encoding unchanged.
                object encodingObj = info.GetValue("Encoding", typeof(object));
                if (encodingObj != null)
                {
                    if (encodingObj is VEASCIIEncoding)
                    {
                        Encoding = System.Text.Encoding.ASCII;
                    }
                    else if (encodingObj is VEUTF8Encoding)
                    {
                        this.Encoding = System.Text.Encoding.UTF8;
                    }
                    else if (encodingObj is VEDBCSCodePageEncoding)
                    {
                        Encoding = System.Text.Encoding.GetEncoding(932);
                    }
                }

            }
        }
        catch (Exception)
        {
        }
        // Runs after the "Encoding" block, so a positive "EncodingCode" overrides it. A failure
        // here sets Encoding to null rather than to the default.
        try
        {
            if (VESerializeHelper.IsSerializationInfoContainsField(info, "EncodingCode"))
            {
                int encoding_code = (int)info.GetValue("EncodingCode", typeof(int));
                if (encoding_code > 0)
                    this.Encoding = System.Text.Encoding.GetEncoding(encoding_code);
            }
        }
        catch (Exception)
        {
            this.Encoding = null;
        }

        this.IsFolder = info.GetBoolean("IsFolder");
        try
        {
            if (VESerializeHelper.IsSerializationInfoContainsField(info, "SpecialProcessing"))
            {
                this.SpecialProcessing = (VESpecialProcessing)info.GetValue("SpecialProcessing", typeof(VESpecialProcessing));

            }
        }
        catch (Exception)
        {
        }
    }

    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        info.AddValue("ScanSubFolder", this.ScanSubFolder);
        info.AddValue("Path", this.Path);
        info.AddValue("Mask", this.Mask);
        if (Encoding != null)
        {
            // Only the code page number is written, never an "Encoding" object, so a reload goes
            // through the "EncodingCode" branch of the constructor.
            info.AddValue("EncodingCode", this.Encoding.CodePage);

        }
        info.AddValue("IsFolder", this.IsFolder);
        info.AddValue("SpecialProcessing", this.SpecialProcessing);

    }

    #endregion

    [ProtoAfterDeserialization]
    private void OnDeserialized()
    {
        // The getter reads Encoding back, so this re-resolves the code page the setter already
        // applied, and turns a null Encoding into Encoding.Default.
        if (EncodingCodePage > 0)
        {
            try
            {
                this.Encoding = System.Text.Encoding.GetEncoding(EncodingCodePage);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                Encoding = System.Text.Encoding.Default;
            }
        }
        else
        {
            Encoding = System.Text.Encoding.Default;
        }
    }

    /// <summary>
    /// Gets all files.
    /// </summary>
    /// <returns></returns>
    public List<FileInfo> GetAllFiles()
    {
        // Mask ".pbl,.PBG" becomes [".PBL", ".PBG"], which is compared with FileInfo.Extension,
        // including its dot, in CheckExtension.
        string[] notAccepted = Mask.ToUpperInvariant().Split(new string[] { MaskSeparator }, StringSplitOptions.RemoveEmptyEntries);
        Extensions = new List<string>(notAccepted);
        MaskActive = !Extensions.Contains(".*");
        // A directory is checked before a file; a path that is neither yields an empty list rather
        // than an exception.
        if (Directory.Exists(Path))
        {
            DirectoryInfo current_dir = new DirectoryInfo(Path);
            if (ScanSubFolder)
            {
                // The ScanSubFolder flag decides recursion only for directories; for a single file
                // it is ignored.
                return this.AddSourceCodeOfAllSubDirectories(current_dir);
            }
            else
            {
                return this.AddSourceCodeOfFiles(current_dir);
            }
        }
        else if (File.Exists(Path))
        {
            FileInfo fileInfos = new FileInfo(Path);
            return this.AddSourceCodeOfFiles(fileInfos);
        }
        else return new List<FileInfo>();
    }

    private List<FileInfo> AddSourceCodeOfFiles(System.IO.FileInfo file_info)
    {
        List<FileInfo> file_info_of_directory_local = new List<System.IO.FileInfo>();
        if (CheckExtension(file_info))
        {
            file_info_of_directory_local.Add(file_info);
        }
        return file_info_of_directory_local;
    }

    private List<FileInfo> AddSourceCodeOfFiles(System.IO.DirectoryInfo dir_info)
    {
        List<FileInfo> file_info_of_directory_local = new List<FileInfo>(dir_info.GetFiles());
        // Only the directory's own files are returned here; subdirectories are handled by the
        // recursive caller.
        return file_info_of_directory_local.FindAll((X => CheckExtension(X))).ToList();

    }

    private List<FileInfo> AddSourceCodeOfAllSubDirectories(DirectoryInfo dir_info)
    {
        // The parent's files come first, then each subdirectory's full subtree in the order
        // GetDirectories returns them.
        List<FileInfo> file_info_of_directory_local = AddSourceCodeOfFiles(dir_info);
        var allSubDirectories = dir_info.GetDirectories();
        foreach (var directory in allSubDirectories)
        {
            List<FileInfo> file_info_of_sub_dir_local = AddSourceCodeOfAllSubDirectories(directory);
            file_info_of_directory_local.AddRange(file_info_of_sub_dir_local);
        }
        return file_info_of_directory_local;
    }

    private bool CheckExtension(System.IO.FileInfo file)
    {
        // With filtering off, every file passes, even one with no extension.
        if (!MaskActive) return true;
        return Extensions.Contains(file.Extension.ToUpperInvariant());
    }
}
