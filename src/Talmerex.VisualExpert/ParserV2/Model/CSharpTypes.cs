/*
 * Plain holders used when loading assemblies through Mono.Cecil: an assembly file path paired with
 * its AssemblyDefinition and its referenced definitions, a name and path record with a GAC flag,
 * and a C# model item that owns a name-keyed namespace dictionary, created on first add and
 * dropped by ClearNamespaces.
 */
using System.Collections.Generic;
using Mono.Cecil;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    public class VEAssemblyDefinition
    {
        public string AssemblyFilePath { get; set; }
        public AssemblyDefinition AssemblyDef { get; set; }
        public bool IsNetGAC { get; set; }

        /// <summary>
        /// Contains a definition reference for processing, thus
        /// we simply create this item from a reference item
        /// </summary>
        public List<VEAssemblyDefinition> References { get; set; }

        public VEAssemblyDefinition()
        {
            // References starts empty so callers can add to it without a null check.
            References = new List<VEAssemblyDefinition>();
        }

        /// <summary>
        /// IsNetGAC is left false; use the three-argument overload to set it.
        /// </summary>
        public static VEAssemblyDefinition Create(string assemblyFilePath, AssemblyDefinition definition)
        {
            VEAssemblyDefinition assemblyInfo = new VEAssemblyDefinition();
            assemblyInfo.AssemblyFilePath = assemblyFilePath;
            assemblyInfo.AssemblyDef = definition;
            return assemblyInfo;
        }

        public static VEAssemblyDefinition Create(string assemblyFilePath, AssemblyDefinition definition, bool isNetGAC)
        {
            VEAssemblyDefinition assemblyInfo = new VEAssemblyDefinition();
            assemblyInfo.AssemblyFilePath = assemblyFilePath;
            assemblyInfo.AssemblyDef = definition;
            assemblyInfo.IsNetGAC = isNetGAC;
            return assemblyInfo;
        }
    }

    public class VEAssemblyFileInfo
    {
        public string Name { get; set; }
        public string FilePath { get; set; }
        public bool IsNetGAC { get; set; }

        public static VEAssemblyFileInfo Create(string name, string path, bool isNetGAC)
        {
            VEAssemblyFileInfo info = new VEAssemblyFileInfo();
            info.Name = name;
            info.FilePath = path;
            info.IsNetGAC = isNetGAC;
            return info;
        }
    }
    public class VEAssemblyItem : VECSharpItem
    {
        public Dictionary<string, VECSharpItem> Namespaces { get; set; }
        public string AssemblyFilePath { get; set; }

        public bool HasNamespaces()
        {
            return Namespaces != null && Namespaces.Count > 0;
        }

        public bool AddNamespaces(VECSharpItem ns)
        {
            // The dictionary is created when it is missing or empty. Add throws ArgumentException
            // on a duplicate namespace name, so the method either returns true or throws.
            if (!HasNamespaces())
                Namespaces = new Dictionary<string, VECSharpItem>();
            Namespaces.Add(ns.Name, ns);
            return true;
        }

        public void ClearNamespaces()
        {
            // Sets the dictionary to null instead of clearing it; HasNamespaces then returns
            // false, and the next AddNamespaces starts a new dictionary.
            Namespaces = null;
        }
    }
}
