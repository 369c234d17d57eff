/*
 * Turns scanned files into VEPBFile items by reading PBG files: text files whose "@begin Objects"
 * … "@end;" block lists file/key pairs. ReadAllPBGFiles groups the listed files by key, with paths
 * resolved against the PBG file's folder. GetTransformedPBGFiles and its source-control variant
 * wrap each group as a VEPBGFile. They then add the remaining non-PBG files, skipping any whose
 * full path a PBG already lists.
 */
using Talmerex.VisualExpert.Engine.Tools;
using System.Text;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;

/// <summary>
/// Each constructor sets only one of File or PBGFile, so a consumer must check which one is
/// non-null.
/// </summary>
public class VEPBFile
{
    public FileInfo File { get; set; }

    public VEPBGFile PBGFile { get; set; }

    public string SourceControlLocalPath { get; set; }

    /// <summary>
    /// Used for ordinary files that no PBG lists.
    /// </summary>
    public VEPBFile(FileInfo file)
    {
        this.File = file;
    }

    public VEPBFile(VEPBGFile pbgfile)
    {
        this.PBGFile = pbgfile;
    }
}

public class VEPBGFile
{
    public string PBGFile { get; set; }

    public List<string> Components { get; set; }

    /// <summary>
    /// Starts with an empty component list.
    /// </summary>
    public VEPBGFile(string pbgFile)
    {
        this.PBGFile = pbgFile;
        Components = new List<string>();
    }

    public VEPBGFile(string pbgFile, List<string> components)
    {
        this.PBGFile = pbgFile;
        this.Components = components;
    }

    /// <summary>
    /// Read all PBG files. The pbg files contains entries to include.
    /// Returns a dictionary where key is a pbg file fullname and value is all files to include in that pgb.
    /// </summary>
    /// <param name="files"></param>
    /// <returns></returns>
    public static Dictionary<string, List<string>> ReadAllPBGFiles(List<FileInfo> files)
    {
        // Keys use the default case-sensitive comparer, so the same key listed by several PBG
        // files merges into one list.
        Dictionary<string, List<string>> transformedPBGFiles = new Dictionary<string, List<string>>();
        // An exception stops reading all remaining files, but the entries gathered so far are
        // still returned.
        try
        {
            foreach (var file in files)
            {
                if (File.Exists(file.FullName))
                {
                    bool objectBegan = false;
                    string fileName = "";
                    string pbgFile = "";
                    string line = "";
                    using (var sr = new StreamReader(file.FullName))
                    {
                        while ((line = sr.ReadLine()) != null)
                        {
                            line = line.Trim();
                            // The end marker is tested before the content branch and the begin
                            // marker after it, so neither marker line is ever parsed as an entry.
                            if (line.Equals("@end;"))
                            {
                                objectBegan = false;
                            }
                            if (objectBegan)
                            {
                                string[] words = line.Split(' ');
                                // Only lines with exactly one space split into two parts count.
                                // For example, `"a.sru" "x.pbl";` gives file folder\a.sru under
                                // key x.pbl.
                                if (words.Length == 2)
                                {
                                    fileName = GetPartContent(words[0].Trim());
                                    fileName = Path.Combine(file.DirectoryName, fileName);
                                    pbgFile = GetPartContent(words[1].Trim());
                                    List<string> files_in_pbg;
                                    if (!transformedPBGFiles.TryGetValue(pbgFile, out files_in_pbg))
                                    {
                                        files_in_pbg = new List<string>();
                                        transformedPBGFiles.Add(pbgFile, files_in_pbg);
                                    }
                                    files_in_pbg.Add(fileName);
                                }
                            }
                            if (line.Equals("@begin Objects"))
                            {
                                objectBegan = true;
                            }
                        }
                    }

                }
            }
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }

        return transformedPBGFiles;
    }

    private static string GetPartContent(string component)
    {
        // Strips leading quotes, then trailing quotes and semicolons: `"x.pbl";` becomes x.pbl.
        component = component.TrimStart(new[] { '\"' });
        return component.TrimEnd(new[] { '\"', ';' });
    }

    public static string GetComponents(List<string> components)
    {
        // Returns null, not an empty string, for a null or empty list; for example, ["a", "b"]
        // becomes "a, b".
        if (components == null || components.Count == 0) return null;
        StringBuilder result = new StringBuilder(512);
        for (int i = 0; i < components.Count; i++)
        {
            result.Append(components[i]);
            if (i < components.Count - 1) result.Append(", ");
        }
        return result.ToString();
    }

    public static List<VEPBFile> GetTransformedPBGFiles(List<FileInfo> files)
    {
        List<VEPBFile> transformedPBGFiles = new List<VEPBFile>();
        List<FileInfo> pbgImpactedFiles = new List<FileInfo>();
        List<FileInfo> files_local = new List<FileInfo>();

        foreach (var file in files)
        {
            // The match is case-insensitive on the extension's end, so ".pbg" and ".PBG" both go
            // to PBG parsing.
            if (file.Extension.ToUpperInvariant().EndsWith("PBG"))
            {
                pbgImpactedFiles.Add(file);
            }
            else
            {
                files_local.Add(file);
            }
        }

        // Paths from PBG entries are compared ignoring case, but as literal strings, without
        // normalizing them against FileInfo.FullName.
        HashSet<string> addedfiles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        if (pbgImpactedFiles.Count > 0)
        {
            // All PBG files are read together, so a key that appears in several of them yields a
            // single merged VEPBFile.
            var allPbgFiles = ReadAllPBGFiles(pbgImpactedFiles);
            foreach (var item in allPbgFiles)
            {
                VEPBGFile vePBGFile = new VEPBGFile(item.Key, item.Value);
                transformedPBGFiles.Add(new VEPBFile(vePBGFile));
                foreach (var file in item.Value)
                {
                    if (!addedfiles.Contains(file)) addedfiles.Add(file);
                }
            }
        }

        foreach (var file in files_local)
        {
            // Non-PBG files appear after all PBG groups and keep their input order.
            if (!addedfiles.Contains(file.FullName)) transformedPBGFiles.Add(new VEPBFile(file));
        }

        return transformedPBGFiles;
    }

    public static List<VEPBFile> GetTransformedPBGFilesForSourceControl(List<FileInfo> files)
    {
        List<VEPBFile> transformedPBGFiles = new List<VEPBFile>();
        List<FileInfo> pbgImpactedFiles = new List<FileInfo>();
        List<FileInfo> files_local = new List<FileInfo>();

        foreach (var file in files)
        {
            if (file.Extension.ToUpperInvariant().EndsWith("PBG"))
            {
                pbgImpactedFiles.Add(file);
            }
            else
            {
                files_local.Add(file);
            }
        }

        HashSet<string> addedfiles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        if (pbgImpactedFiles.Count > 0)
        {
            foreach (var file in pbgImpactedFiles)
            {
                // Each PBG file is read separately, so a key shared by two PBG files gives two
                // items, each tagged with its own PBG path.
                var currentPbgFiles = ReadAllPBGFiles(new List<FileInfo>() { file });
                foreach (var item in currentPbgFiles)
                {
                    VEPBGFile vePBGFile = new VEPBGFile(item.Key, item.Value);
                    VEPBFile veFile = new VEPBFile(vePBGFile);
                    veFile.SourceControlLocalPath = file.FullName;
                    transformedPBGFiles.Add(veFile);
                    foreach (var fileItem in item.Value)
                    {
                        if (!addedfiles.Contains(fileItem)) addedfiles.Add(fileItem);
                    }
                }
            }
        }

        foreach (var file in files_local)
        {
            if (!addedfiles.Contains(file.FullName)) transformedPBGFiles.Add(new VEPBFile(file));
        }

        return transformedPBGFiles;
    }
}
