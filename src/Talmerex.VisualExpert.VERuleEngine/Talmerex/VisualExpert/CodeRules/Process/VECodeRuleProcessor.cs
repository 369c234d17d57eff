using Newtonsoft.Json;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.CodeRules.Process
{
    /// <summary>
    /// Process-wide singleton holding the rule descriptors and groups. These are loaded once from
    /// embedded JSON resources.
    /// </summary>
    public class VECodeRuleProcessor
    {
        #region Static private attribute

        private static VECodeRuleProcessor _instance;

        /// <summary>
        /// The object lock
        /// </summary>
        private static readonly object objLock = new object();

        #endregion

        #region Auto-implemented properties

        /// <summary>
        /// Keyed by VECodeRuleId. If two resource files share an id, Add throws and that file is skipped.
        /// </summary>
        public Dictionary<string, VECodeRuleDescriptor> FileVECodeRuleDescriptors { get; private set; }
        /// <summary>
        /// Gets or sets the file ve code rule groups.
        /// </summary>
        /// <value>
        /// The file ve code rule groups.
        /// </value>
        public List<VECodeRuleGroup> FileVECodeRuleGroups { get; private set; }

        #endregion

        #region Static methods

        /// <summary>
        /// Gets the single instance of the VECodeRuleProcessor.
        /// </summary>
        public static VECodeRuleProcessor Instance
        {
            get
            {
                // The lock makes sure only one instance is built and loaded, even under concurrent
                // first access.
                lock (objLock)
                {
                    if (_instance == null)
                    {
                        _instance = new VECodeRuleProcessor();
                    }
                    return _instance;
                }
            }
        }

        #endregion

        #region Constructor

        private VECodeRuleProcessor()
        {
            FileVECodeRuleDescriptors = new Dictionary<string, VECodeRuleDescriptor>();
            FileVECodeRuleGroups = new List<VECodeRuleGroup>();

            // Loading happens inside the constructor, so the first access to Instance bears the
            // resource parsing cost.
            Initialize();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the VECodeRuleDescriptor by veCodeRuleId.
        /// </summary>
        /// <param name="veCodeRuleId">The ve code rule identifier.</param>
        /// <returns>The VECodeRuleDescriptor corresponding to the specified veCodeRuleId.</returns>
        public VECodeRuleDescriptor GetVECodeRuleDescriptor(string veCodeRuleId)
        {
            VECodeRuleDescriptor vecodeRule = null;
            try
            {
                // A null id makes TryGetValue throw. That is caught and traced, and the method
                // returns null.
                FileVECodeRuleDescriptors.TryGetValue(veCodeRuleId, out vecodeRule);
            }
            catch (Exception x)
            {
                VETraceHelper.WriteException(x);
            }
            return vecodeRule;
        }
        #endregion

        #region Private methods

        private void Initialize()
        {
            try
            {
                // Resources are processed in the order the assembly lists them. A failure skips
                // only that file, and the remaining files are still loaded.
                string[] vecoderuleFiles = GetAllVECodeRuleExplanationsFiles();

                // Load and deserialize all the codule rule information
                foreach (string file in vecoderuleFiles)
                {
                    try
                    {
                    string content = ReadResourceFileContent(file);
                    // A resource name containing "CodeRuleGroups" is read as a list of groups.
                    // Every other JSON resource is read as a single rule descriptor.
                    if (file.Contains("CodeRuleGroups"))
                    {
                        // If the file is a group of code rules
                        var vecodeGroup = JsonConvert.DeserializeObject<List<VECodeRuleGroup>>(content);
                        if (vecodeGroup != null)
                        {
                            FileVECodeRuleGroups.AddRange(vecodeGroup);
                        }
                    }
                    else
                    {
                        // If the file is a code rule
                        var vecoderule = JsonConvert.DeserializeObject<VECodeRuleDescriptor>(content);
                        if (vecoderule != null)
                        {
                            // A duplicate or null VECodeRuleId throws here. The per-file catch
                            // then skips this file.
                            FileVECodeRuleDescriptors.Add(vecoderule.VECodeRuleId, vecoderule);
                        }
                    }
                    }
                    catch (Exception x)
                    {
                        VETraceHelper.WriteException(x);
                    }
                }
            }
            catch (Exception x)
            {
                VETraceHelper.WriteException(x);
            }
        }

        /// <summary>
        /// Reads the content of the specified embedded resource.
        /// </summary>
        private string ReadResourceFileContent(string resourcePath)
        {
            try
            {
                Assembly assmblyCurrent = Assembly.GetExecutingAssembly();
                // A missing resource yields a null stream, which makes the StreamReader throw. The
                // error is traced and an empty string is returned.
                using (Stream stream = assmblyCurrent.GetManifestResourceStream(resourcePath))
                using (StreamReader reader = new StreamReader(stream))
                { return reader.ReadToEnd(); }
            }
            catch (Exception x)
            {
                VETraceHelper.WriteException(x);
            }
            // An empty string deserializes to null, so the caller skips it without adding
            // anything.
            return string.Empty;
        }

        /// <summary>
        /// Get all the JSON resources under "{assembly name}.Process.RuleDescriptors"
        /// </summary>
        private string[] GetAllVECodeRuleExplanationsFiles()
        {
            var assembly = Assembly.GetExecutingAssembly();
            string folderName = string.Format("{0}.Process.RuleDescriptors", assembly.GetName().Name);
            // The prefix is "{assembly name}.Process.RuleDescriptors", so only JSON resources
            // embedded under that folder are picked up.
            return assembly.GetManifestResourceNames()
                .Where(r => r.StartsWith(folderName) && r.EndsWith(".json")).ToArray();
        }

        #endregion
    }
}
