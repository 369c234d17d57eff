/*
 * Compiles C# and VB.NET script sources into assemblies with CodeDom and caches the results per
 * script. Scripts are queued with AddScriptToCompileByBatch into
 * VGSecuredScripting.ScriptsToCompile. CompileScriptsByBatch drains that queue, compiles all VB
 * sources into one assembly and all C# sources into another, and maps each script to its batch's
 * CompilerResults. CompileScript serves from that cache, rebuilds a batch whose assembly can no
 * longer be loaded, and otherwise compiles the single script alone. Every compilation references
 * the assemblies loaded in the current AppDomain, and debug builds write files that the static
 * TempFiles instance deletes at finalization.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Scripting
{
    /// <summary>
    /// This class allows to securely manipulate scripts
    /// </summary>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGScripting
    {
        /// <summary>
        /// Collects the temp file collections of debug compilations; its finalizer deletes those
        /// files.
        /// </summary>
        private static TempFiles tempFiles = new TempFiles();

        /// <summary>
        /// Maps each VGScript instance to the CompilerResults of the batch it was compiled in.
        /// VGScript does not override Equals, so lookups match only the same instance, and many
        /// keys share one results object.
        /// </summary>
        private static Hashtable scriptsCompiledByBatch = new Hashtable (100);

        /// <summary>
        /// Name of the script which allows to define the default languages to use when Language is not specified
        /// </summary>
        public const string DefaultScriptLanguageKey = "Application.DefaultScriptLanguage";

        /// <summary>
        /// Methodss that allows to compile a script
        /// </summary>
        /// <param name="source">The script to compile</param>
        /// <returns>The result of compilation</returns>
        public static CompilerResults CompileScript (VGScript source)
        {
            // An entry exists only for scripts whose batch compiled without errors.
            CompilerResults compilerResults = (CompilerResults)scriptsCompiledByBatch[source];
            if (compilerResults != null)
            {
                if (!compilerResults.Errors.HasErrors)
                {
                    // Reading CompiledAssembly loads the batch assembly; if that throws, every
                    // script sharing these results is put back in the pending list and dropped
                    // from the cache, and the batch is recompiled.
                    try
                    {
                        Assembly ass = compilerResults.CompiledAssembly;
                    }
                    catch (Exception)
                    {
                        lock (scriptsCompiledByBatch.SyncRoot)
                        {
                            // Iterates over a copy because entries are removed from the original
                            // during the loop.
                            Hashtable hashtable = new Hashtable (scriptsCompiledByBatch);
                            foreach (DictionaryEntry oneToDelete in hashtable)
                            {
                                if (compilerResults == (CompilerResults)oneToDelete.Value)
                                {
                                    VGSecuredScripting.ScriptsToCompile.Add (oneToDelete.Key);
                                    scriptsCompiledByBatch.Remove (oneToDelete.Key);
                                }
                            }
                        }
                        // A compile error here surfaces from CompileScript as
                        // VGCompilationErrorException; otherwise the lookup below finds the fresh
                        // results, or null sends the script on to a single compilation.
                        CompileScriptsByBatch();
                        compilerResults = (CompilerResults)scriptsCompiledByBatch[source];
                    }
                }
                if (compilerResults != null)
                    return compilerResults;
            }

            // Single-script path: a new provider for each call, and the result is not cached.
            CodeDomProvider compiler = null;

            switch (source.Language)
            {
                case VGLanguages.VB:
                    compiler = new VBCodeProvider();
                    break;
                case VGLanguages.CSharp:
                    compiler = new CSharpCodeProvider();
                    break;
            }

            return CompileScripts(new string[] {source.Source}, compiler);
        }

        /// <summary>
        /// Adds an assembly's file path to the reference list. Assemblies whose Location throws
        /// (traced) or is empty, such as ones loaded from bytes, are skipped. So is any assembly
        /// whose simple name was already added, so two versions of one assembly yield a single
        /// reference.
        /// </summary>
        private static void AddAssemblies(StringCollection list, Assembly ass, StringCollection addedAssemblies)
        {
            try
            {
                string path = ass.Location;
            }
            catch (Exception ex)
            {
				VGTrace.TraceException( ex );
                return;
            }
            if (ass.Location.Length == 0)
                return;
            if (addedAssemblies.Contains(ass.GetName().Name))
                return;
            list.Add (ass.Location);
            addedAssemblies.Add(ass.GetName().Name);
        }

        /// <summary>
        /// Convert a <see cref="VGLanguages">Langage</see> to a string
        /// </summary>
        /// <param name="language">Langage to convert</param>
        /// <returns>the <see cref="System.String">string</see> converted</returns>
        public static string ConvertLanguageToString (VGLanguages language)
        {
            // Inverse of ConvertLanguageFromString; any other enum value throws a traced
            // ArgumentException.
            switch (language)
            {
                case VGLanguages.CSharp:
                    return "C#";
                case VGLanguages.VB:
                    return "VB.Net";
                default:
                    throw VGTrace.TraceException(new ArgumentException (SR.InvalidLanguageScriptName (language), "language"));
            }
        }

        /// <summary>
        /// Convert a script name to a <see cref="VGLanguages">Language</see>
        /// </summary>
        /// <param name="language">Lenguage script name</param>
        /// <returns><see cref="VGLanguages">Language</see></returns>
        public static VGLanguages ConvertLanguageFromString (string language)
        {
            // Matching is exact and case-sensitive: only "C#" and "VB.Net" are accepted, so "c#"
            // throws.
            switch (language)
            {
                case "C#":
                    return VGLanguages.CSharp;
                case "VB.Net":
                    return VGLanguages.VB;
                default:
                    throw VGTrace.TraceException(new ArgumentException (SR.InvalidLanguageScriptName (language), "language"));
            }
        }

		/// <summary>
		/// Return list of languages compatible with VisualGuard.
		/// </summary>
		/// <returns>List of compatible languages.</returns>
		public static string[] GetSupportedLanguageList()
		{
			return new string[] { ConvertLanguageToString(VGLanguages.CSharp), ConvertLanguageToString(VGLanguages.VB) };
		}

        /// <summary>
        /// This methods allows to add a script into the list of sripts that shall be compiled when necessary
        /// </summary>
        /// <param name="script">Script to add to compile</param>
        public static void AddScriptToCompileByBatch(VGScript script)
        {
            // Scripts already in the cache are not queued again.
            lock (scriptsCompiledByBatch.SyncRoot)
            {
                if (scriptsCompiledByBatch.Contains (script))
                    return;
                VGSecuredScripting.ScriptsToCompile.Add(script);
            }
        }

        /// <summary>
        /// This method allows to compile scripts if necessary by compiling them by batch which is much faster than compiling them one by one
        /// </summary>
        public static void CompileScriptsByBatch()
        {
            // Unlocked fast exit, checked again under the lock because another thread may have
            // drained the queue in the meantime.
            if (VGSecuredScripting.ScriptsToCompile.Count == 0)
                return;

            VGScript[] list = null;
            lock (VGSecuredScripting.ScriptsToCompile.SyncRoot)
            {
                if (VGSecuredScripting.ScriptsToCompile.Count == 0)
                    return;

                // Snapshot and clear under the lock, so scripts queued during compilation wait for
                // the next batch.
                list = new VGScript[VGSecuredScripting.ScriptsToCompile.Count];
                VGSecuredScripting.ScriptsToCompile.CopyTo(list);
                VGSecuredScripting.ScriptsToCompile.Clear();
            }

            // Partitions the snapshot by language: with 3 VB and 2 C# scripts, the VB array is
            // filled up to index 2 and the array reused for C# is sized 5 - 3 = 2.
            VGScript[] vbscriptsList = new VGScript[list.Length];
            CompilerResults vbcompilerResults = null;
            CompilerResults cscompilerResults = null;

            int vbcountScripts = 0;
            
            foreach (VGScript script in list)
            {
                if (script.Language == VGLanguages.VB)
                {
                    vbscriptsList[vbcountScripts] = script;
                    vbcountScripts++;
                }
            }
            if (vbcountScripts > 0)
            {
                string[] vbsourceArray = new string[vbcountScripts];
                for (int cpt = 0; cpt < vbcountScripts; cpt++)
                {
                    vbsourceArray[cpt] = vbscriptsList[cpt].Source;
                }
                // All VB sources compile into one assembly. Only on success is each script mapped
                // to the shared results, so scripts of a failed batch stay uncached and out of the
                // queue.
                vbcompilerResults = CompileScripts(vbsourceArray, new VBCodeProvider());
                if (!vbcompilerResults.Errors.HasErrors)
                {
                    lock (scriptsCompiledByBatch.SyncRoot)
                    {
                        for (int i = 0; i < vbcountScripts; i++)
                        {
                            scriptsCompiledByBatch[vbscriptsList[i]] = vbcompilerResults;
                        }
                    }
                }
            }

            // vbscriptsList is reused here to hold the C# scripts.
            vbscriptsList = new VGScript[list.Length - vbcountScripts];

            int cscountScripts = 0;
            foreach (VGScript script in list)
            {
                if (script.Language == VGLanguages.CSharp)
                {
                    vbscriptsList[cscountScripts] = script;
                    cscountScripts++;
                }
            }
            if (cscountScripts > 0)
            {
                string[] sourceArray = new string[cscountScripts];
                for (int cpt = 0; cpt < cscountScripts; cpt++)
                {
                    sourceArray[cpt] = vbscriptsList[cpt].Source;
                }
                cscompilerResults = CompileScripts(sourceArray, new CSharpCodeProvider());
                if (!cscompilerResults.Errors.HasErrors)
                {
                    lock (scriptsCompiledByBatch.SyncRoot)
                    {
                        for (int i = 0; i < cscountScripts; i++)
                        {
                            scriptsCompiledByBatch[vbscriptsList[i]] = cscompilerResults;
                        }
                    }
                }
            }

            // Errors from both languages are joined, one per line, into a single exception, raised
            // after the successful language's scripts were already cached.
            if ((vbcompilerResults != null && vbcompilerResults.Errors.HasErrors) || (cscompilerResults != null && cscompilerResults.Errors.HasErrors))
            {
                string errorText = "";
                if (vbcompilerResults != null && vbcompilerResults.Errors.HasErrors)
                {
                    foreach (CompilerError err in vbcompilerResults.Errors)
                    {
                        errorText = errorText + err.ErrorText + Environment.NewLine;
                    }
                }

                if (cscompilerResults != null && cscompilerResults.Errors.HasErrors)
                {
                    foreach (CompilerError err in cscompilerResults.Errors)
                    {
                        errorText = errorText + err.ErrorText + Environment.NewLine;
                    }
                }

                throw VGTrace.TraceException(new VGCompilationErrorException (SR.ScriptCompilationError (errorText)));
            }
        }

        /// <summary>
        /// Builds the compiler parameters, chooses a temp folder, references all loaded non-dynamic
        /// assemblies and compiles the sources into one assembly.
        /// </summary>
        private static CompilerResults CompileScripts (string[] source, CodeDomProvider provider)
        {
            CompilerParameters param = new CompilerParameters();
            
            param.GenerateExecutable = false;
            param.IncludeDebugInformation = IncludeDebugInformation;
            // With debug information on, the assembly is written to a file; otherwise it is
            // generated in memory.
            param.GenerateInMemory = (param.IncludeDebugInformation == false);

            CompilerResults results;
            // The folder is "VisualGuard <major.minor>\Compile" under the user temp path, built
            // from the first two version components.
            DirectoryInfo tempscriptpath = new DirectoryInfo (Path.Combine (Path.GetTempPath(), "VisualGuard " + VGProductInformation.Version.ToString(2) + "\\Compile"));
            string tempdirectorypath = null;

            if (tempscriptpath.Exists)
            {
                if (param.IncludeDebugInformation)
                {
                    // Before a debug build, old dlls and their pdbs are removed, each pdb name
                    // made by replacing the last three characters, so "x.dll" becomes "x.pdb".
                    // Files that cannot be deleted are skipped silently.
                    foreach (FileInfo tempfile in tempscriptpath.GetFiles ("*.dll"))
                    {
                        try
                        {
                            tempfile.Delete();
                            File.Delete(tempfile.FullName.Substring(0, tempfile.FullName.Length - 3) + "pdb");
                        }
                        catch {}
                    }
                }
                tempdirectorypath = tempscriptpath.FullName;
            }
            else
            {
                try
                {
                    tempscriptpath.Create();
                    tempdirectorypath = tempscriptpath.FullName;
                }
                catch (Exception ex)
                {
					// If the folder cannot be created, the failure is only traced and
					// tempdirectorypath stays null.
					VGTrace.TraceException( ex );
                }
            }

            param.TempFiles = new TempFileCollection(tempdirectorypath, true);

            StringCollection list = new StringCollection();
            foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies ())
            {
                // Dynamic assemblies have no file to reference and are skipped.
                if (ass is AssemblyBuilder)
                {
                    continue;
                }
                AddAssemblies (param.ReferencedAssemblies, ass, list);
            }

            results = provider.CompileAssemblyFromSource (param, source);
            
            // Files are no longer marked to be kept; with debug information on, the collection
            // goes to tempFiles, whose finalizer deletes them.
            results.TempFiles.KeepFiles = false;
            
            if (IncludeDebugInformation)
                tempFiles.Add(results.TempFiles);

            return results;
        }

		/// <summary>
		/// Check if any script are waiting for compilation.
		/// </summary>
		/// <returns>True if any scripts are left to compile.</returns>
		public static bool HasScriptsToCompile()
		{
			// Reads the pending count without taking the lock.
			return VGSecuredScripting.ScriptsToCompile.Count > 0;
		}

        private static bool IncludeDebugInformation
        {
            get 
            {
                // Never and Always are fixed; any other option follows whether a debugger is
                // attached at the time of each compile.
                if (VGSecurityManager.GenerateDebugInformation == VGDebugOptions.Never)
                    return false;
                else if (VGSecurityManager.GenerateDebugInformation == VGDebugOptions.Always)
                    return true;
                else
                    return System.Diagnostics.Debugger.IsAttached;
            }
        }
    }
}
