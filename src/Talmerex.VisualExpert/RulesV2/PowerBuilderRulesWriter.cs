/*
 * Reads plain-text descriptions of PowerBuilder system types and writes one XML rule file per
 * type, listing its name, parent, children, attributes, events and functions with their
 * parameters. GenerateXml reads a fixed set of key=value text files from a version-named input
 * folder into a case-insensitive dictionary of types, then writes the XML.
 * GenerateXmlFromPBDetails instead reads a tab-indented hierarchy plus one sectioned text file per
 * type, and writes each type's XML in a parent-before-child walk. Both paths link types through
 * Parent references, and CreateTree rebuilds the Children collections from those links starting at
 * "powerobject".
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.RulesV2
{
    /// <summary>
    /// Holds only the folder roots and version; each Generate method builds its own type
    /// dictionary, so separate calls share no parsed state.
    /// </summary>
    public class PowerBuilderRulesWriter
    {
        /// <summary>
        /// Default input root used by the single-argument constructor; GenerateXml adds a subfolder
        /// named after Version beneath it.
        /// </summary>
        private const string PB_RULES_FOLDER_Input =
            @"C:\temp\PB-Lab\Rules\Input";

        /// <summary>
        /// Default output root used by the single-argument constructor; generated .xml files go
        /// beneath it.
        /// </summary>
        private const string PB_RULES_FOLDER_Output =
            @"C:\temp\PB-Lab\Rules\Output";


        /// <summary>
        /// Root for input text files: GenerateXml reads from InputDirectory\&lt;Version&gt;,
        /// GenerateXmlFromPBDetails from InputDirectory\PBDetails\Input.
        /// </summary>
        public string InputDirectory { get; set; }

        public string OutputDirectory { get; set; }

        /// <summary>
        /// Only GenerateXml uses this; its ToString result names the version subfolders and fills
        /// the Version attribute of every SystemType element.
        /// </summary>
        public PowerBuilderVersion Version { get; set; }

        public PowerBuilderRulesWriter(PowerBuilderVersion version)
        {
            Version = version;
            InputDirectory = PB_RULES_FOLDER_Input;
            OutputDirectory = PB_RULES_FOLDER_Output;
        }
        /// <summary>
        /// The paths are stored as given; a null directory makes the later Path.Combine calls throw
        /// ArgumentNullException.
        /// </summary>
        public PowerBuilderRulesWriter(PowerBuilderVersion version, string inputDirectory, string outputDirectory)
        {
            Version = version;
            InputDirectory = inputDirectory;
            OutputDirectory = outputDirectory;
        }

        /// <summary>
        /// Runs in fixed order: Ancestors.txt builds the type dictionary every later file looks
        /// types up in; Attributes, Functions and Events add members; Arguments.txt must follow
        /// Functions and Events because it attaches parameters to entries they created;
        /// AttributeExp.txt adds more attributes; then the XML is written. Any failure propagates
        /// unchanged.
        /// </summary>
        public void GenerateXml()
        {
            try
            {
                // The same string names both version subfolders and is written into each file's
                // Version attribute.
                string systemTypesVersion = Version.ToString();
                string PB_RULES_FOLDER_Input_Version = Path.Combine(InputDirectory, systemTypesVersion);
                string PB_RULES_FOLDER_Output_Version = Path.Combine(OutputDirectory, systemTypesVersion);

                // Creating a missing input folder leaves it empty, so the read of Ancestors.txt
                // below then throws FileNotFoundException rather than a directory error.
                if (!Directory.Exists(PB_RULES_FOLDER_Input_Version))
                    Directory.CreateDirectory(PB_RULES_FOLDER_Input_Version);
                if (!Directory.Exists(PB_RULES_FOLDER_Output_Version))
                    Directory.CreateDirectory(PB_RULES_FOLDER_Output_Version);

                string fileExtension = ".xml";
                // Set true and never changed here, so the XML section at the end runs on every
                // call.
                bool isGeneratingXML = true;

                // Ancestors.txt holds one type per line, either "name=parent" or just "name" for a
                // type with no parent.
                string test = File.ReadAllText(Path.Combine(PB_RULES_FOLDER_Input_Version, "Ancestors.txt"));
                // Splitting on "\n" alone leaves a "\r" on Windows line endings; the Trim calls on
                // keys and values strip it.
                string[] array = test.Split("\n".ToArray());
                // Case-insensitive keys let "Window" and "window" name one type everywhere later
                // lookups use this dictionary.
                var listTree = new Dictionary<string, VEPowerBuilderSystemType>(System.StringComparer.OrdinalIgnoreCase);
                VEPowerBuilderSystemType root;
                try
                {
                    if (array != null)
                        foreach (string s in array)
                        {
                            // For "window=graphicobject", split[0] gives key "window" and split[1]
                            // gives parent name "graphicobject"; blank lines produce an empty key
                            // and are skipped.
                            string[] split = s.Split("=".ToArray());
                            string key = split[0].Trim();
                            if (string.IsNullOrEmpty(key))
                                continue;
                            if (split.Count() > 1)
                            {
                                // The first line for a key wins; a later line for the same type,
                                // even with a different parent, is ignored.
                                if (!listTree.ContainsKey(key))
                                    listTree.Add(key, new VEPowerBuilderSystemType
                                    {
                                        Name = key,
                                        ParentTypeName = split[1].Trim(),
                                    });
                            }
                            else
                            {
                                if (!listTree.ContainsKey(key))
                                    listTree.Add(key, new VEPowerBuilderSystemType
                                    {
                                        Name = split[0].Trim(),
                                        ParentTypeName = string.Empty,
                                    });
                            }
                        }

                    // Parents are linked in a second pass so a type may name a parent that appears
                    // later in the file; a parent name that never appears as a key makes the
                    // indexer throw KeyNotFoundException.
                    for (int i = 0; i < listTree.Count; i++)
                    {
                        VEPowerBuilderSystemType item = listTree.ElementAt(i).Value;
                        if (!string.IsNullOrEmpty(item.ParentTypeName))
                            item.Parent = listTree[item.ParentTypeName];
                    }

                    // Fills Children for "powerobject" and every type beneath it; throws if
                    // Ancestors.txt has no "powerobject" line.
                    root = CreateTree(listTree, "powerobject");

                }
                catch (System.Exception)
                {
                    throw;
                }

                #region System Attribute

                // Attributes.txt lines have the form "type=attr1,attr2,...".
                test = File.ReadAllText(Path.Combine(PB_RULES_FOLDER_Input_Version, "Attributes.txt"));
                try
                {
                    array = test.Split("\n".ToArray());
                    if (array != null)
                        foreach (string s in array)
                        {
                            string[] split = s.Split("=".ToArray());
                            string key = split[0].Trim();
                            // Lines without "=" carry no attributes and are ignored.
                            if (split.Count() > 1)
                            {
                                string[] attributes = split[1].Split(",".ToArray());
                                foreach (string attribute in attributes)
                                {
                                    VEPowerBuilderSystemType item;
                                    bool success = listTree.TryGetValue(key, out item);
                                    // An unknown type name ends the inner loop at its first
                                    // attribute, so the whole line is dropped.
                                    if (!success)
                                    {
                                        break;
                                    }

                                    string attrName = attribute.Trim();
                                    // Repeated attribute names for one type are added once.
                                    if (!item.SystemAttributes.ContainsKey(attrName))
                                        item.SystemAttributes.Add(attrName, new VEPowerBuilderSystemType
                                        {
                                            Name = attrName,
                                        }
                                        );
                                }
                            }
                        }
                }
                catch (System.Exception)
                {
                    throw;
                }

                #endregion

                #region System Functions

                // Functions.txt uses the same "type=name1,name2" layout; parameters come later
                // from Arguments.txt.
                test = File.ReadAllText(Path.Combine(PB_RULES_FOLDER_Input_Version, "Functions.txt"));

                try
                {
                    array = test.Split("\n".ToArray());
                    if (array != null)
                        foreach (string s in array)
                        {
                            string[] split = s.Split("=".ToArray());
                            string key = split[0].Trim();
                            if (split.Count() > 1)
                            {
                                string[] attributes = split[1].Split(",".ToArray());
                                foreach (string attribute in attributes)
                                {
                                    VEPowerBuilderSystemType item;
                                    bool success = listTree.TryGetValue(key, out item);
                                    if (!success)
                                    {
                                        break;
                                    }

                                    VEPowerBuilderSystemFunction sysFunction = new VEPowerBuilderSystemFunction
                                    {
                                        Name = attribute.Trim(),
                                    };

                                    // Assigning through the indexer means a repeated function name
                                    // replaces the earlier object; that loses nothing because
                                    // parameters are only attached afterwards.
                                    item.Functions[sysFunction.Name] = sysFunction;
                                }
                            }
                        }
                }
                catch (System.Exception)
                {
                    throw;
                }

                #endregion

                #region System Events

                // Events.txt uses the same "type=name1,name2" layout as Functions.txt.
                test = File.ReadAllText(Path.Combine(PB_RULES_FOLDER_Input_Version, "Events.txt"));
                try
                {
                    array = test.Split("\n".ToArray());
                    if (array != null)
                        foreach (string s in array)
                        {
                            string[] split = s.Split("=".ToArray());
                            string key = split[0].Trim();
                            if (split.Count() > 1)
                            {
                                string[] attributes = split[1].Split(",".ToArray());
                                foreach (string attribute in attributes)
                                {
                                    VEPowerBuilderSystemType item;
                                    bool success = listTree.TryGetValue(key, out item);
                                    if (!success)
                                    {
                                        break;
                                    }

                                    VEPowerBuilderSystemEvent sysEvent
                                        = new VEPowerBuilderSystemEvent
                                        {
                                            Name = attribute.Trim()
                                        };

                                    // As with functions, a repeated event name replaces the
                                    // earlier entry before any parameters exist.
                                    item.Events[sysEvent.Name] = sysEvent;
                                }
                            }
                        }

                }
                catch (System.Exception)
                {
                    throw;
                }



                #endregion

                #region Arguments

                // Arguments.txt is split into sections headed "[args.typename]"; lines inside a
                // section read "member=name:type,name:type".
                test = File.ReadAllText(Path.Combine(PB_RULES_FOLDER_Input_Version, "Arguments.txt"));
                try
                {
                    array = test.Split("\n".ToArray());
                    if (array != null)
                    {
                        string currentKey = string.Empty;
                        foreach (string s in array)
                        {
                            if (s.Trim().Equals(string.Empty))
                            {
                                continue;
                            }
                            if (s.Trim().StartsWith("[args."))
                            {
                                // For "[args.window]", splitting on "." gives "[args" and
                                // "window]", and removing "]" leaves "window"; only the second
                                // dot-separated part is kept.
                                currentKey = s.Trim().Split(".".ToArray())[1].Replace("]", "");
                            }
                            else
                            {
                                // Lines before the first section header have no owning type and
                                // are skipped.
                                if (currentKey == string.Empty)
                                {
                                    continue;
                                }
                                string[] split = s.Split("=".ToArray());
                                // The key is the event or function name the parameters belong to.
                                string key = split[0].Trim();
                                if (split.Count() > 1)
                                {
                                    string[] attributes = split[1].Split(",".ToArray());
                                    foreach (string attribute in attributes)
                                    {
                                        VEPowerBuilderSystemType item;
                                        bool success = listTree.TryGetValue(currentKey, out item);
                                        if (!success)
                                        {
                                            break;
                                        }

                                        // "row:long" gives Name "row" and DataType "long"; an
                                        // entry without a colon makes args[1] throw
                                        // IndexOutOfRangeException.
                                        var args = attribute.Split(":".ToArray());
                                        VEPowerBuilderSystemParameter param = new VEPowerBuilderSystemParameter
                                        {
                                            Name = args[0].Trim(),
                                            DataType = args[1].Trim(),
                                        };
                                        // Events are checked before functions, so a name present
                                        // in both gets its parameters on the event only.
                                        if (item.Events.ContainsKey(key))
                                        {
                                            item.Events[key].Params.Add(param);
                                        }
                                        else if (item.Functions.ContainsKey(key))
                                        {
                                            item.Functions[key].Params.Add(param);
                                        }
                                        else
                                        {
                                            // A member name found in neither collection drops the
                                            // rest of this line's parameters.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                    throw;
                }

                #endregion

                #region System Attributes

                // AttributeExp.txt has the same layout as Attributes.txt and merges into the same
                // SystemAttributes, skipping names already added from either file.
                test = File.ReadAllText(Path.Combine(PB_RULES_FOLDER_Input_Version, "AttributeExp.txt"));

                try
                {
                    array = test.Split("\n".ToArray());
                    if (array != null)
                        foreach (string s in array)
                        {
                            string[] split = s.Split("=".ToArray());
                            string key = split[0].Trim();
                            if (split.Count() > 1)
                            {
                                string[] attributes = split[1].Split(",".ToArray());
                                foreach (string attribute in attributes)
                                {
                                    VEPowerBuilderSystemType item;
                                    bool success = listTree.TryGetValue(key, out item);
                                    if (!success)
                                    {
                                        break;
                                    }

                                    string attrName = attribute.Trim();
                                    if (!item.SystemAttributes.ContainsKey(attrName))
                                        item.SystemAttributes.Add(attrName, new VEPowerBuilderSystemType
                                        {
                                            Name = attrName,
                                        }
                                        );
                                }
                            }
                        }
                }
                catch (System.Exception)
                {
                    throw;
                }

                #endregion

                #region XML

                try
                {
                    if (isGeneratingXML)
                    {
                        // One file per dictionary entry, including types that are not beneath
                        // "powerobject" and so were never given children by CreateTree.
                        foreach (VEPowerBuilderSystemType item in listTree.Values)
                        {
                            string key = item.Name;
                            XmlWriterSettings writerSettings = new XmlWriterSettings();
                            writerSettings.Indent = true;
                            writerSettings.IndentChars = "\t";
                            // With the declaration omitted, WriteStartDocument emits no "<?xml
                            // ...?>" line.
                            writerSettings.OmitXmlDeclaration = true;

                            string fileName = item.Name + fileExtension;
                            // XmlWriter.Create on a path replaces any existing file of that name;
                            // disposing the writer at the end of the using block flushes and
                            // closes it.
                            using (XmlWriter writer = XmlWriter.Create(System.IO.Path.Combine(PB_RULES_FOLDER_Output_Version, fileName), writerSettings))
                            {
                                // Begin writing.
                                writer.WriteStartDocument();
                                // Layout: SystemType[Version] containing Name, ParentName,
                                // Children/Child, Attributes/Attribute, Events/Event and
                                // Functions/Function, each event or function carrying
                                // Parameters/Parameter with Name and DataType.
                                writer.WriteStartElement("SystemType");
                                writer.WriteAttributeString("Version", systemTypesVersion);

                                writer.WriteElementString("Name", item.Name);
                                writer.WriteElementString("ParentName", item.ParentTypeName);
                                writer.WriteStartElement("Children");
                                foreach (VEPowerBuilderSystemType child in item.Children.Values)
                                {
                                    writer.WriteElementString("Child", child.Name);
                                }
                                writer.WriteEndElement();
                                writer.WriteStartElement("Attributes");
                                foreach (var child in item.SystemAttributes)
                                {
                                    writer.WriteElementString("Attribute", child.Value.Name);
                                }
                                writer.WriteEndElement();

                                writer.WriteStartElement("Events");
                                foreach (VEPowerBuilderSystemEvent child in item.Events.Values)
                                {
                                    writer.WriteStartElement("Event");
                                    writer.WriteElementString("Name", child.Name);
                                    writer.WriteStartElement("Parameters");
                                    foreach (VEPowerBuilderSystemParameter child2 in child.Params)
                                    {
                                        writer.WriteStartElement("Parameter");
                                        writer.WriteElementString("Name", child2.Name);
                                        writer.WriteElementString("DataType", child2.DataType);
                                        writer.WriteEndElement();
                                    }
                                    writer.WriteEndElement();
                                    writer.WriteEndElement();
                                }
                                writer.WriteEndElement();
                                writer.WriteStartElement("Functions");
                                foreach (VEPowerBuilderSystemFunction child in item.Functions.Values)
                                {
                                    writer.WriteStartElement("Function");
                                    writer.WriteElementString("Name", child.Name);
                                    writer.WriteStartElement("Parameters");
                                    foreach (VEPowerBuilderSystemParameter child2 in child.Params)
                                    {
                                        writer.WriteStartElement("Parameter");
                                        writer.WriteElementString("Name", child2.Name);
                                        writer.WriteElementString("DataType", child2.DataType);
                                        writer.WriteEndElement();
                                    }
                                    writer.WriteEndElement();
                                    writer.WriteEndElement();
                                }
                                writer.WriteEndElement();
                                writer.WriteEndElement();
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                    throw;
                }

                #endregion

            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads PBHierarchy.txt to build the type tree, then writes each type's XML from its own
        /// detail file, walking from "powerobject" down. Version is not consulted on this path.
        /// </summary>
        public void GenerateXmlFromPBDetails()
        {
            try
            {
                // The subfolder names use backslash separators, so Path.Combine joins them as
                // Windows-style relative paths under the configured roots.
                string rulesOutputDirectory = "PBDetails\\Output";
                string rulesInputDirectory = "PBDetails\\Input";
                // This label is passed on as the pbVersion argument and ends up in every file's
                // Version attribute, not in a file name.
                string fileName = "PBNew115";

                string rulesDirectoryPath = System.IO.Path.Combine(InputDirectory, rulesInputDirectory);
                string rulesOutputPath = System.IO.Path.Combine(OutputDirectory, rulesOutputDirectory);

                if (!Directory.Exists(rulesDirectoryPath))
                    Directory.CreateDirectory(rulesDirectoryPath);
                if (!Directory.Exists(rulesOutputPath))
                    Directory.CreateDirectory(rulesOutputPath);

                bool isGeneratingXML = true;

                // PBHierarchy.txt lists one type per line, with tab indentation marking nesting
                // depth.
                string pbList = File.ReadAllText(Path.Combine(rulesDirectoryPath, "PBHierarchy.txt"));
                var listTree = new Dictionary<string, VEPowerBuilderSystemType>(System.StringComparer.OrdinalIgnoreCase);

                ReadPBHierarchy(listTree, pbList);

                // Throws KeyNotFoundException if no line of the hierarchy names "powerobject".
                VEPowerBuilderSystemType root = listTree["powerobject"];
                // Only types reachable from "powerobject" through Children get an XML file.
                GenerateRootRuleXml(root, rulesDirectoryPath, rulesOutputPath, isGeneratingXML, fileName);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns tab-indented lines into Parent links and Children entries, keeping the last item
        /// read and its depth to decide where each next line attaches.
        /// </summary>
        private void ReadPBHierarchy(Dictionary<string, VEPowerBuilderSystemType> listTree, string test)
        {
            string[] array = test.Split("\n".ToArray());
            try
            {
                if (array != null)
                {
                    // A synthetic parent for top-level lines; it is never added to listTree, so it
                    // gets no XML file, but it ends every Parent chain the ExistsInParent checks
                    // climb.
                    VEPowerBuilderSystemType root = new VEPowerBuilderSystemType
                    {
                        Name = "Root"
                    };
                    VEPowerBuilderSystemType parent = null;
                    VEPowerBuilderSystemType newItem = null;
                    int currentLevel = 0;
                    foreach (string entry in array)
                    {
                        VEPowerBuilderSystemType item;
                        // The first line always becomes a child of the synthetic root at level 0.
                        if (newItem == null)
                        {
                            item = new VEPowerBuilderSystemType
                            {
                                Name = entry.Trim()
                            };
                            currentLevel = 0;
                            newItem = item;
                            newItem.Parent = root;
                            parent = root;
                            root.Children.Add(item.Name, item);
                        }
                        else
                        {
                            item = new VEPowerBuilderSystemType
                            {
                                Name = entry.Trim()
                            };
                            // Counts every tab character in the line, not only leading ones, as
                            // depth: "\t\tB" gives level 2.
                            int level = entry.Split('\t').Length - 1;
                            // A deeper line becomes a child of the previous item, however many
                            // levels deeper it is indented.
                            if (currentLevel < level)
                            {
                                currentLevel = level;
                                parent = newItem;
                            }
                            else if (currentLevel > level)
                            {
                                // Climbs one parent per level: after "powerobject", "\tA",
                                // "\t\tB", the line "\tC" has diff 1, so newItem becomes A and
                                // parent becomes powerobject, making C a sibling of A.
                                int diff = currentLevel - level;
                                currentLevel = level;
                                while (diff > 0)
                                {
                                    newItem = newItem.Parent;
                                    parent = newItem.Parent;
                                    diff--;
                                }
                            }
                            // A line at the same level keeps the current parent and becomes a
                            // sibling of the previous item.
                            item.Parent = parent;
                            parent.Children.Add(item.Name, item);
                            newItem = item;
                        }

                        // Blank lines are not skipped, so each becomes an entry with an empty
                        // name; Add throws ArgumentException when a name, compared without case,
                        // appears twice.
                        listTree.Add(item.Name, item);
                    }
                }

                // Rebuilds the Children of "powerobject" and its descendants as case-insensitive
                // dictionaries from the Parent links set above.
                VEPowerBuilderSystemType tree = CreateTree(listTree, "powerobject");

            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Pre-order walk: a type is parsed and written before its children, which the
        /// ExistsInParent checks in AddAttributes, AddEvents and AddFunction rely on to find
        /// members already recorded on ancestors.
        /// </summary>
        private void GenerateRootRuleXml(VEPowerBuilderSystemType item, string rulesDirectoryPath, string rulesOutputPath, bool generateXML, string pbVersion)
        {
            GenerateRuleXml(item, rulesDirectoryPath, rulesOutputPath, generateXML, pbVersion);
            foreach (var child in item.Children)
            {
                GenerateRootRuleXml(child.Value, rulesDirectoryPath, rulesOutputPath, generateXML, pbVersion);
            }
        }

        /// <summary>
        /// Parses the type's "&lt;Name&gt;.txt" detail file into attributes, events and functions,
        /// then writes "&lt;Name&gt;.xml".
        /// </summary>
        private void GenerateRuleXml(VEPowerBuilderSystemType item, string rulesDirectoryPath, string rulesOutputPath, bool generateXML, string pbVersion)
        {
            string inputPath = System.IO.Path.Combine(rulesDirectoryPath, item.Name + ".txt");
            // A type without a detail file gets no members and no XML file, but the caller still
            // descends into its children.
            if(!File.Exists(inputPath))
                return;
            string test = File.ReadAllText(inputPath);

            try
            {
                string[] array = test.Split("\n".ToArray());
                if (array != null)
                {
                    bool isProperty = false;
                    bool isEvent = false;
                    bool isFunction = false;
                    // Header lines PROPERTIES, EVENTS and FUNCTIONS, matched without case after
                    // trimming, switch which parser handles the lines that follow; lines before
                    // the first header are ignored.
                    foreach (string entry in array)
                    {
                        if (entry.Trim().ToUpper().Equals("PROPERTIES"))
                        {
                            isProperty = true;
                            isEvent = isFunction = false;
                        }
                        else if (entry.Trim().ToUpper().Equals("EVENTS"))
                        {
                            isEvent = true;
                            isProperty = isFunction = false;
                        }
                        else if (entry.Trim().ToUpper().Equals("FUNCTIONS"))
                        {
                            isFunction = true;
                            isProperty = isEvent = false;
                        }
                        else if (isProperty)
                        {
                            AddAttributes(item, entry);
                        }
                        else if (isEvent)
                        {
                            AddEvents(item, entry);
                        }
                        else if (isFunction)
                        {
                            AddFunction(item, entry);
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }


            #region XML

            try
            {
                if (generateXML)
                {
                    VEPowerBuilderSystemType vEType = item;
                    string key = vEType.Name;

                    string fileExtension = ".xml";
                    XmlWriterSettings writerSettings = new XmlWriterSettings();
                    writerSettings.Indent = true;
                    writerSettings.IndentChars = "\t";
                    writerSettings.OmitXmlDeclaration = true;

                    string fileName = vEType.Name + fileExtension;
                    using (XmlWriter writer = XmlWriter.Create(System.IO.Path.Combine(rulesOutputPath, fileName), writerSettings))
                    {
                        // Begin writing.
                        writer.WriteStartDocument();
                        writer.WriteStartElement("SystemType");
                        // Carries the label passed in by GenerateXmlFromPBDetails rather than the
                        // Version property.
                        writer.WriteAttributeString("Version", pbVersion);

                        writer.WriteElementString("Name", vEType.Name);
                        writer.WriteElementString("ParentName", vEType.ParentTypeName);
                        writer.WriteStartElement("Children");

                        foreach (VEPowerBuilderSystemType child in vEType.Children.Values)
                        {
                            writer.WriteElementString("Child", child.Name);
                        }
                        writer.WriteEndElement();
                        writer.WriteStartElement("Attributes");

                        // Unlike GenerateXml, each attribute is written as text content with its
                        // declared type as a DataType XML attribute.
                        foreach (var child in vEType.SystemAttributes)
                        {
                            writer.WriteStartElement("Attribute");
                            // Reads the DataType that AddAttributes stored with SetAttribute; when
                            // none is present the XML attribute is left out.
                            var a = child.Value.Attributes.Where(a => a.AttributeType == VEAttributeType.DataType).FirstOrDefault();
                            if (a != null)
                                writer.WriteAttributeString("DataType", a.Value);

                            writer.WriteString(child.Value.Name);
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();


                        writer.WriteStartElement("Events");
                        foreach (VEPowerBuilderSystemEvent child in vEType.Events.Values)
                        {
                            writer.WriteStartElement("Event");
                            writer.WriteElementString("Name", child.Name);
                            // The DataType element holds the return type AddEvents or AddFunction
                            // parsed from text after the closing parenthesis, when there was one.
                            if (child.Attributes != null)
                            {
                                var a = child.Attributes.Where(a => a.AttributeType == VEAttributeType.DataType).FirstOrDefault();
                                if (a != null)
                                    writer.WriteElementString("DataType", a.Value);
                            }
                            writer.WriteStartElement("Parameters");
                            foreach (VEPowerBuilderSystemParameter child2 in child.Params)
                            {
                                writer.WriteStartElement("Parameter");
                                writer.WriteElementString("Name", child2.Name);
                                writer.WriteElementString("DataType", child2.DataType);
                                writer.WriteEndElement();
                            }
                            writer.WriteEndElement();
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                        writer.WriteStartElement("Functions");

                        foreach (VEPowerBuilderSystemFunction child in vEType.Functions.Values)
                        {
                            writer.WriteStartElement("Function");
                            writer.WriteElementString("Name", child.Name);
                            if (child.Attributes != null)
                            {
                                var a = child.Attributes.Where(a => a.AttributeType == VEAttributeType.DataType).FirstOrDefault();
                                if (a != null)
                                    writer.WriteElementString("DataType", a.Value);
                            }
                            writer.WriteStartElement("Parameters");
                            foreach (VEPowerBuilderSystemParameter child2 in child.Params)
                            {
                                writer.WriteStartElement("Parameter");
                                writer.WriteElementString("Name", child2.Name);
                                writer.WriteElementString("DataType", child2.DataType);
                                writer.WriteEndElement();
                            }
                            writer.WriteEndElement();
                            writer.WriteEndElement();
                            // Overloads are written as further Function elements directly after
                            // the primary one, carrying Name and Parameters but no DataType
                            // element.
                            if (child.Overloads != null)
                            {
                                foreach (var overload in child.Overloads)
                                {
                                    writer.WriteStartElement("Function");
                                    writer.WriteElementString("Name", overload.Name);
                                    writer.WriteStartElement("Parameters");
                                    foreach (VEPowerBuilderSystemParameter child2 in ((overload as VEPowerBuilderSystemFunction).Params))
                                    {
                                        writer.WriteStartElement("Parameter");
                                        writer.WriteElementString("Name", child2.Name);
                                        writer.WriteElementString("DataType", child2.DataType);
                                        writer.WriteEndElement();
                                    }
                                    writer.WriteEndElement();
                                    writer.WriteEndElement();
                                }
                            }

                        }
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }

            #endregion
        }

        /// <summary>
        /// Parses a property line of the form "datatype name", e.g. "string Tag" gives an attribute
        /// named "Tag" with DataType "string".
        /// </summary>
        private void AddAttributes(VEPowerBuilderSystemType item, string entry)
        {
            var entryProperty = entry.Trim();
            // Lines starting with "<" and blank lines carry no property and are skipped.
            if (entryProperty.StartsWith("<") || string.IsNullOrEmpty(entryProperty))
                return;
            var propertyFull = entryProperty.Split(" ".ToArray(), System.StringSplitOptions.RemoveEmptyEntries);
            // Only ancestors are searched, starting at item.Parent, so a property a parent already
            // declares is not repeated on the child.
            if (AttributeExistsInParent(propertyFull[1], item.Parent))
                return;
            // The attribute is added without a ContainsKey guard, unlike the attribute adds in
            // GenerateXml.
            VEPowerBuilderSystemType attr = new VEPowerBuilderSystemType
            {
                Name = propertyFull[1],
            };
            attr.SetAttribute(VEAttributeType.DataType, propertyFull[0]);

            item.SystemAttributes.Add(attr.Name, attr);
        }

        /// <summary>
        /// Parses "name(type arg, ...) returns type": for "Find(string text, long start) returns
        /// long" it records Find with parameters text:string and start:long and return type long.
        /// </summary>
        private void AddFunction(VEPowerBuilderSystemType item, string entry)
        {

            try
            {
                var entryProperty = entry.Trim();
                if (entryProperty.StartsWith("<") || string.IsNullOrEmpty(entryProperty))
                    return;
                // A line without "(" gives -1 here, and Substring(0, -1) then throws
                // ArgumentOutOfRangeException.
                int left = entryProperty.IndexOf('(');
                string fctname = entryProperty.Substring(0, left).Trim();
                VEPowerBuilderSystemFunction sysFunction = new VEPowerBuilderSystemFunction
                {
                    Name = fctname
                };

                // We need to keep overloaded functions
                if (FunctionExistsInParent(fctname, item.Parent))
                    return;
                VEPowerBuilderSystemFunction alreadyCreatedFunction;
                // A second line with the same name on this type is kept as an overload of the
                // first entry rather than replacing it.
                item.Functions.TryGetValue(fctname, out alreadyCreatedFunction);

                if (alreadyCreatedFunction != null)
                {
                    if (alreadyCreatedFunction.Overloads == null)
                        alreadyCreatedFunction.Overloads = new List<VEParserItemBase>();
                    alreadyCreatedFunction.Overloads.Add(sysFunction);
                }
                else
                    item.Functions.Add(fctname, sysFunction);

                // From here the text starts at "(": in the example "(string text, long start)
                // returns long", where ")" is at index 24, so left becomes 23.
                entryProperty = entryProperty.Substring(left);
                left = entryProperty.IndexOf(')') - 1;
                // Substring(1, 23) takes the text between the parentheses; for "Foo()" left is 0
                // and no parameters are read.
                string[] args = entryProperty.Substring(1, left).Split(",".ToArray(), System.StringSplitOptions.RemoveEmptyEntries);
                foreach (string argument in args)
                {
                    // A whitespace-only argument, or a variadic "...", stops parameter parsing for
                    // the rest of the list.
                    if (string.IsNullOrEmpty(argument.Trim()) || argument.Contains("..."))
                    {
                        break;
                    }
                    // Two tokens read as "type name"; a single-token argument makes type[1] throw
                    // IndexOutOfRangeException.
                    string[] type = argument.Split(" ".ToArray(), System.StringSplitOptions.RemoveEmptyEntries);
                    string paramName = string.Empty;
                    string dataType = string.Empty;
                    if (type.Length == 3) //Pass by value and pass by reference are possible in PB.
                    {
                        paramName = type[2];
                        dataType = type[1];
                    }
                    else
                    {
                        paramName = type[1];
                        dataType = type[0];
                    }
                    VEPowerBuilderSystemParameter dataTypeAttribute = new VEPowerBuilderSystemParameter
                    {
                        ParamName = paramName.Trim(),
                        Name = paramName.Trim(),
                        DataType = dataType.Trim()
                    };

                    sysFunction.Params.Add(dataTypeAttribute);
                }

                // Substring(left + 2) skips past ")", leaving " returns long"; its second token,
                // "long", becomes the return type, while a single trailing token would make
                // propertyFull[1] throw.
                entryProperty = entryProperty.Substring(left + 2);
                if (!string.IsNullOrEmpty(entryProperty.Trim()))
                {
                    var propertyFull = entryProperty.Split(" ".ToArray(), System.StringSplitOptions.RemoveEmptyEntries);
                    sysFunction.SetAttribute(VEAttributeType.DataType, propertyFull[1]);
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parses an event line the same way AddFunction parses a function, but a repeated name is
        /// added again through Add instead of being kept as an overload.
        /// </summary>
        private void AddEvents(VEPowerBuilderSystemType item, string entry)
        {
            try
            {
                var entryProperty = entry.Trim();
                if (entryProperty.StartsWith("<") || string.IsNullOrEmpty(entryProperty))
                    return;
                int left = entryProperty.IndexOf('(');
                string fctname = entryProperty.Substring(0, left).Trim();
                VEPowerBuilderSystemEvent sysEvent
                    = new VEPowerBuilderSystemEvent
                    {
                        Name = fctname
                    };

                // An event any ancestor already declares is skipped, along with its parameters and
                // return type.
                if (EventExistsInParent(fctname, item.Parent))
                    return;
                item.Events.Add(fctname, sysEvent);

                entryProperty = entryProperty.Substring(left);
                left = entryProperty.IndexOf(')') - 1;
                string[] args = entryProperty.Substring(1, left).Split(",".ToArray(), System.StringSplitOptions.RemoveEmptyEntries);
                foreach (string argument in args)
                {
                    if (string.IsNullOrEmpty(argument.Trim()) || argument.Contains("..."))
                    {
                        break;
                    }
                    string[] type = argument.Split(" ".ToArray(), System.StringSplitOptions.RemoveEmptyEntries);
                    string paramName = string.Empty;
                    string dataType = string.Empty;
                    if (type.Length == 3) //Pass by value and pass by reference are possible in PB.
                    {
                        paramName = type[2];
                        dataType = type[1];
                    }
                    else
                    {
                        paramName = type[1];
                        dataType = type[0];
                    }
                    VEPowerBuilderSystemParameter dataTypeAttribute = new VEPowerBuilderSystemParameter()
                    {
                        ParamName = paramName.Trim(),
                        Name = paramName.Trim(),
                        DataType = dataType.Trim()
                    };

                    // The indexer returns the sysEvent just added, so parameters land on the same
                    // object the return type is set on below.
                    item.Events[fctname].Params.Add(dataTypeAttribute);
                }

                // As in AddFunction, the text after ")" yields the return type from its second
                // token.
                entryProperty = entryProperty.Substring(left + 2);
                if (!string.IsNullOrEmpty(entryProperty.Trim()))
                {
                    var propertyFull = entryProperty.Split(" ".ToArray(), System.StringSplitOptions.RemoveEmptyEntries);
                    sysEvent.SetAttribute(VEAttributeType.DataType, propertyFull[1]);
                }

            }
            catch (System.Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Climbs the Parent chain from the given type upward, returning true at the first ancestor
        /// whose SystemAttributes holds the name; reaching a null parent returns false.
        /// </summary>
        private bool AttributeExistsInParent(string propertyName, VEPowerBuilderSystemType parent)
        {
            if (parent == null)
                return false;
            if (parent.SystemAttributes.ContainsKey(propertyName))
                return true;
            return AttributeExistsInParent(propertyName, parent.Parent);
        }

        /// <summary>
        /// Same upward walk as AttributeExistsInParent, over each ancestor's Functions.
        /// </summary>
        private bool FunctionExistsInParent(string functionName, VEPowerBuilderSystemType parent)
        {
            if (parent == null)
                return false;
            if (parent.Functions.ContainsKey(functionName))
                return true;
            return FunctionExistsInParent(functionName, parent.Parent);
        }

        /// <summary>
        /// Same upward walk as AttributeExistsInParent, over each ancestor's Events.
        /// </summary>
        private bool EventExistsInParent(string eventName, VEPowerBuilderSystemType parent)
        {
            if (parent == null)
                return false;
            if (parent.Events.ContainsKey(eventName))
                return true;
            return EventExistsInParent(eventName, parent.Parent);
        }

        /// <summary>
        /// Recursively rebuilds Children from the Parent links: the named type gets a fresh
        /// case-insensitive dictionary, filled with every entry whose Parent has the same name,
        /// each rebuilt first.
        /// </summary>
        private VEPowerBuilderSystemType CreateTree(Dictionary<string, VEPowerBuilderSystemType> listTree, string parent)
        {

            try
            {
                // A name absent from listTree throws KeyNotFoundException here; the null check
                // only catches a key stored with a null value.
                VEPowerBuilderSystemType vEPowerBuilderSystemType = listTree[parent];
                if (vEPowerBuilderSystemType == null)
                    return null;

                // Replacing the collection drops any children added earlier, such as those
                // ReadPBHierarchy added while reading lines.
                vEPowerBuilderSystemType.Children = new Dictionary<string, VEPowerBuilderSystemType>(System.StringComparer.OrdinalIgnoreCase);

                foreach (KeyValuePair<string, VEPowerBuilderSystemType> type in listTree)
                {
                    // Matching is by ordinal, case-sensitive name, with no visited set; Parent
                    // links forming a cycle reachable from the start type recurse without end.
                    if (type.Value.Parent != null && type.Value.Parent.Name == vEPowerBuilderSystemType.Name)
                    {
                        VEPowerBuilderSystemType child = CreateTree(listTree, type.Value.Name);
                        vEPowerBuilderSystemType.Children.Add(child.Name, child);
                    }
                }
                return vEPowerBuilderSystemType;

            }
            catch (System.Exception)
            {

                throw;
            }
        }
    }

}
