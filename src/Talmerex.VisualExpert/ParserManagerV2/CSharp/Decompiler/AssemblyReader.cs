/*
 * Loads .NET assemblies with Mono.Cecil and builds a list of them together with the assemblies
 * they reference, transitively. GetAssemblyListInDependencyOrder resets two lookup dictionaries
 * and loads each input file through ExtractAssembly. For each new assembly it resolves the
 * references: Windows Runtime names are looked up as .winmd files under the system directory, and
 * other names via NetGACManager, then in the assembly's folder and its parents. Newly found
 * references are inserted at the front of the result list and added to the parent's References,
 * while references already collected by path or full name are only linked. Symbols are read from a
 * sibling .pdb when one exists.
 */
using Mono.Cecil;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Mono.Cecil.Cil;
using Mono.Cecil.Pdb;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Decompiler
{
    public class AssemblyReader
    {
        /// <summary>
        /// Keyed case-insensitively by assembly full name, or by file path when the file gave no
        /// assembly definition; it is recreated on each GetAssemblyListInDependencyOrder call,
        /// which must run before the private helpers use it.
        /// </summary>
        Dictionary<string, VEAssemblyDefinition> AssemblyCollection { get; set; }
        /// <summary>
        /// Permet de savoir si un fichier ddll est déjà analysé
        /// </summary>
        Dictionary<string, VEAssemblyDefinition> AssemblyFilesCollection { get; set; }

        public AssemblyDefinition ExtractAssembly(string fileName)
        {
            return this.ExtractAssembly(fileName, true);
        }

        public AssemblyDefinition ExtractAssembly(string fileName, bool useDebugSymbols)
        {
            // A null stream is passed, so LoadAssembly always reads the module from the file path
            // on this route.
            Stream state = null;
            ModuleDefinition module = LoadAssembly(fileName, state, useDebugSymbols);
            return (module == null) ? null : module.Assembly;
        }

        /// <summary>
        /// The assembly resolver searches the file's own folder, so Cecil can find references
        /// placed beside it. The module is read from state when state is a Stream, and from
        /// fileName otherwise.
        /// </summary>
        private ModuleDefinition LoadAssembly(string fileName, object state, bool useDebugSymbols)
        {
            Stream stream = state as Stream;
            ModuleDefinition module;
            ReaderParameters parameters = new ReaderParameters();
            string directoryName = Path.GetDirectoryName(fileName);
            IgnoringExceptionsAssemblyResolver resolver = new IgnoringExceptionsAssemblyResolver();
            resolver.AddSearchDirectory(directoryName);
            parameters.AssemblyResolver = resolver;
            if (stream != null)
            {
                module = ModuleDefinition.ReadModule(stream, parameters);
            }
            else
            {
                module = ModuleDefinition.ReadModule(fileName, parameters);
            }
            // Only IO, access and invalid-operation errors from symbol loading are swallowed, and
            // the module is then returned without symbols; errors from ReadModule itself are not
            // caught here.
            if (useDebugSymbols)
            {
                try
                {
                    LoadSymbols(module, fileName);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }

            return module;
        }

        private void LoadSymbols(ModuleDefinition module, string fileName)
        {
            // The .pdb must sit next to the binary with the same base name, e.g. bin\Lib.dll looks
            // for bin\Lib.pdb; if it is absent, nothing happens.
            string pdbPath = Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(fileName) + ".pdb");
            if (File.Exists(pdbPath))
            {
                using (Stream stream = File.OpenRead(pdbPath))
                {
                    module.ReadSymbols(new PdbReaderProvider().GetSymbolReader(module, stream));
                }
            }
        }

      

        /// <summary>
        /// Returns an empty list for null input. An input path seen before (case-insensitive) is
        /// skipped, and so is a file whose assembly full name was already collected; that file is
        /// not even linked. References flagged as GAC or Windows Runtime are skipped unless
        /// parseNetGAC is true.
        /// </summary>
        public List<VEAssemblyDefinition> GetAssemblyListInDependencyOrder(List<string> fileNames, bool parseNetGAC = false)
        {
            List<VEAssemblyDefinition> assemblies = new List<VEAssemblyDefinition>();

            if (fileNames == null)
                return assemblies;

            // Fresh dictionaries per call keep results from an earlier call from leaking into this
            // one.
            this.AssemblyCollection = new Dictionary<string, VEAssemblyDefinition>(StringComparer.OrdinalIgnoreCase);
            this.AssemblyFilesCollection = new Dictionary<string, VEAssemblyDefinition>(StringComparer.OrdinalIgnoreCase);

            foreach (string fileName in fileNames)
            {
                VEAssemblyDefinition veAssemblyDef = null;
                bool isPresent = AssemblyFilesCollection.TryGetValue(fileName, out veAssemblyDef);
                if (isPresent == false)
                {
                    AssemblyDefinition assemblyDefinition = this.ExtractAssembly(fileName);
                    veAssemblyDef = VEAssemblyDefinition.Create(fileName, assemblyDefinition);

                    VEAssemblyDefinition existingAssemblyDef = null;
                    // Files that yielded no assembly definition are still kept, registered under
                    // their path, and their reference walk finds nothing.
                    if (veAssemblyDef.AssemblyDef == null || AssemblyCollection.TryGetValue(veAssemblyDef.AssemblyDef.FullName, out existingAssemblyDef) == false)
                    { 
                        assemblies.Add(veAssemblyDef);
                        AddToAssemblyCollection(veAssemblyDef, fileName);
                        // The assembly is registered before its references are walked, so a
                        // reference cycle that leads back to it finds it already in the
                        // collections and stops.
                        GenerateNestedAssembly(veAssemblyDef, ref assemblies, parseNetGAC);
                    }
                }
            }

            return assemblies;
        }

        private void AddToAssemblyCollection(VEAssemblyDefinition veAssembly, string fileName)
        {
            // Without an assembly definition there is no full name, so the path serves as the key.
            string key = (veAssembly.AssemblyDef == null ? fileName : veAssembly.AssemblyDef.FullName);

            // Dictionary.Add throws on a duplicate key; both callers check the collections first.
            AssemblyCollection.Add(key, veAssembly);
            AssemblyFilesCollection.Add(fileName, veAssembly);
        }

        /// <summary>
        /// Extrait les autres assemblies du fichier parent.
        /// </summary>
        /// <param name="veAssembly">l'assembly parent</param>
        /// <param name="assebmlies">la liste totale des ddll</param>
        /// <returns></returns>
        private List<VEAssemblyDefinition> GenerateNestedAssembly(VEAssemblyDefinition veAssembly, ref List<VEAssemblyDefinition> assebmlies, bool parseNetGAC)
        {
            // References are first resolved to file locations, then loaded and linked in one pass.
            var allRefAssemblies = this.GetAllReferencedAssembly(veAssembly);
            this.ExtractAllAssemblies(veAssembly, allRefAssemblies, ref assebmlies, parseNetGAC);
            return assebmlies;
        }

        /// <summary>
        /// Extrait la liste des assemblies pour un fichier et renvoi la liste des fichiers ddl des Assemblies
        /// </summary>
        /// <param name="mainAssembly"></param>
        /// <returns></returns>
        private Dictionary<string, VEAssemblyFileInfo> GetAllReferencedAssembly(VEAssemblyDefinition mainAssembly)
        {
            // Keyed by the reference name string from AddToAssemblyToFind: the simple name for
            // Windows Runtime, the full name otherwise.
            Dictionary<string, VEAssemblyFileInfo> referencedAssemblies = new Dictionary<string, VEAssemblyFileInfo>();

            // Folder of the parent assembly, used as the starting point of the file search.
            var AssemblyFilePath = Path.GetDirectoryName(mainAssembly.AssemblyFilePath);

            ModuleDefinition mainModule = mainAssembly.AssemblyDef == null ? null : mainAssembly.AssemblyDef.MainModule;
            if (mainModule != null)
            {
                // References are sorted by simple name before lookup; unresolved ones are left out
                // of the dictionary.
                foreach (AssemblyNameReference name in mainModule.AssemblyReferences.OrderBy(r => r.Name))
                {
                    this.AddToAssemblyToFind(name, AssemblyFilePath, referencedAssemblies);
                }
            }

            return referencedAssemblies;
        }

        private void ExtractAllAssemblies(VEAssemblyDefinition veAssembly, Dictionary<string, VEAssemblyFileInfo> referencedAssemblies, ref List<VEAssemblyDefinition> assebmlies, bool parseNetGAC)
        {
            // For each resolved reference, a file already collected by path is only linked to
            // veAssembly; GAC-flagged files are skipped entirely, without a link, unless
            // parseNetGAC is set.
            foreach (var keyValue in referencedAssemblies)
            {
                VEAssemblyFileInfo assemblyInfo = keyValue.Value;
                string fileName = assemblyInfo.FilePath;

                VEAssemblyDefinition veAssemblyDef = null;
                bool isPresent = AssemblyFilesCollection.TryGetValue(fileName, out veAssemblyDef);

                if (isPresent == false)
                {
                    if (assemblyInfo.IsNetGAC && parseNetGAC == false)
                        continue;

                    AssemblyDefinition assemblyDefinition = this.ExtractAssembly(fileName);
                    VEAssemblyDefinition referenceVEAssemblyDef = VEAssemblyDefinition.Create(fileName, assemblyDefinition, assemblyInfo.IsNetGAC);

                    // A different file with a full name already collected is linked to the
                    // existing definition and not loaded again. Otherwise the new one is inserted
                    // at index 0, so it and, after the recursive call, its own dependencies come
                    // before the assemblies loaded earlier in the list.
                    if (referenceVEAssemblyDef.AssemblyDef != null && AssemblyCollection.TryGetValue(referenceVEAssemblyDef.AssemblyDef.FullName, out veAssemblyDef) == true)
                    {
                        veAssembly.References.Add(veAssemblyDef);
                    }
                    else
                    {
                        // celui la ce doit etre une dll qu'il faut analy
                        assebmlies.Insert(0, referenceVEAssemblyDef);
                        AddToAssemblyCollection(referenceVEAssemblyDef, fileName);

                        veAssembly.References.Add(referenceVEAssemblyDef);
                        
                        // Depth-first recursion; registration just above keeps cycles from
                        // looping.
                        GenerateNestedAssembly(referenceVEAssemblyDef, ref assebmlies, parseNetGAC);
                    }
                }
                else
                {
                    // Pas de bol, l'assembly est déjà analysé
                    veAssembly.References.Add(veAssemblyDef);
                }
            }
        }
        /// <summary>
        /// Ajoute la ddll au on Recherche list pour la trouver parmis les autres dossiers du projet
        /// </summary>
        /// <param name="name"></param>
        /// <param name="AssemblyFilePath"></param>
        /// <param name="ReferencedAssemblies"></param>
        private void AddToAssemblyToFind(AssemblyNameReference name, string AssemblyFilePath, Dictionary<string, VEAssemblyFileInfo> ReferencedAssemblies)
        {
            // A null reference is ignored.
            if (name == null)
                return;

            string assemblyName = null;

            // For a Windows Runtime reference only the simple name is used,
            // since the metadata file is looked up by that name.
            if (name.IsWindowsRuntime)
                assemblyName = name.Name;
            else
                assemblyName = name.FullName; 

            VEAssemblyFileInfo assemblyFileInfo = null;


            // Windows Runtime references are searched only in the system WinMetadata folder;
            // others go through the GAC and folder search.
            if (name.IsWindowsRuntime)
                assemblyFileInfo = this.LookupSystemReferencedAssemblyFile(assemblyName, AssemblyFilePath);
            else
                assemblyFileInfo = this.LookupReferencedAssemblyFile(assemblyName, AssemblyFilePath);

            // References that cannot be located on disk are dropped silently.
            if (assemblyFileInfo != null)
                ReferencedAssemblies.Add(assemblyName, assemblyFileInfo);
        }

        /// <summary>
        /// Extrait les assemblies pour un type de framework à partir des cs dll windows
        /// </summary>
        /// <returns></returns>
        VEAssemblyFileInfo LookupSystemReferencedAssemblyFile(string name, string filePath)
        {
            // filePath is only checked for emptiness here; the search itself uses
            // Environment.SystemDirectory.
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(filePath))
                return null;

            VEAssemblyFileInfo found = null;


            // E.g. name "Windows" gives SystemDirectory\WinMetadata\Windows.winmd. The result is
            // flagged true, so it is treated like a GAC file and skipped unless parseNetGAC is
            // set.
            string assemblyDirectory = Path.Combine(Environment.SystemDirectory, "WinMetadata", name + ".winmd");
            if (File.Exists(assemblyDirectory) == false)
                return found;

            found = VEAssemblyFileInfo.Create(name, assemblyDirectory, true);
            return found;
        }

        /// <summary>
        /// Find the assembly corresponding to the name.
        /// The GAC is searched first, then the current directory and all its parent directories.
        /// </summary>
        /// <param name="fullName">The assembly name to find</param>
        /// <param name="currentAssemblyFilePath">the directory of the current assembly</param>
        /// <returns></returns>
        private VEAssemblyFileInfo LookupReferencedAssemblyFile(string fullName, string currentAssemblyFilePath)
        {
            VEAssemblyFileInfo assemblyInfo = null;
            // Stays true only when NetGACManager finds the assembly; a match in the folder search
            // clears it.
            bool isNet = true;

            if (string.IsNullOrEmpty(currentAssemblyFilePath))
                return assemblyInfo;

            // The full name is parsed to get the simple name used for file names in the folder
            // search.
            AssemblyNameReference nameRef = AssemblyNameReference.Parse(fullName);
            string assemblyLocation = null;
            assemblyLocation = NetGACManager.FindAssemblyInNetGac(nameRef);

            if (assemblyLocation == null)
            {
                // on a pas trouvé dans es GAC, on cherche dans le dossier courant
                isNet = false;
                // The search climbs from the assembly's folder up to the root, and the first hit
                // wins. In each folder .dll is tried before .exe, and only the simple name is
                // matched, so version and public key are ignored here.
                List<string> allDirectories = GetAllDirectories(currentAssemblyFilePath);
                foreach (string d in allDirectories)
                {
                    string assemblyFileName1 = Path.Combine(d, nameRef.Name + ".dll");
                    string assemblyFileName2 = Path.Combine(d, nameRef.Name + ".exe");

                    if (File.Exists(assemblyFileName1))
                    {
                        assemblyLocation = assemblyFileName1;
                        break;
                    }
                    if (File.Exists(assemblyFileName2))
                    {
                        assemblyLocation = assemblyFileName2;
                        break;
                    }
                }
            }


            if (assemblyLocation != null)
                assemblyInfo = VEAssemblyFileInfo.Create(fullName, assemblyLocation , isNet);

            return assemblyInfo;
        }

        private string FindAssemblyFileInGAC(string name)
        {
            return this.GetAssemblyNameContainingType(name);
        }

        /// <summary>
        /// The argument is compared, case-insensitively, with the full names of assemblies loaded
        /// in the current AppDomain, not with type names. It returns the first match's Location, or
        /// null.
        /// </summary>
        public string GetAssemblyNameContainingType(string typeName)
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            foreach (Assembly asm in currentDomain.GetAssemblies())
            {
                if (asm.FullName.Equals(typeName, StringComparison.OrdinalIgnoreCase))
                    return asm.Location;
            }
            return null;
        }

        /// <summary>
        /// Renvoi le dossier path et tous ses dossiers parents
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public List<string> GetAllDirectories(string path)
        {
            // E.g. root\a\b gives [root\a\b, root\a, root]. The first entry keeps the given form,
            // while parents come from DirectoryInfo as full paths, so a relative path is resolved
            // against the current directory.
            List<string> allDirectories = new List<string>();
            if (string.IsNullOrEmpty(path))
                return allDirectories;

            allDirectories.Add(path);

            GetAllParentDirectories(path, allDirectories);

            return allDirectories;
        }

        private void GetAllParentDirectories(string path, List<string> allDirectories)
        {
            if (string.IsNullOrEmpty(path))
                return;

            // Recursion ends at the root, where Parent is null.
            DirectoryInfo info = new DirectoryInfo(path);
            if (info == null || info.Parent == null)
                return;

            string parentFileName = info.Parent.FullName;
            allDirectories.Add(parentFileName);
            GetAllParentDirectories(parentFileName, allDirectories);
        }
    }
}
