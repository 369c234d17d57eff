/*
 * Builds a tree of PowerBuilder built-in system types from XML rule files kept in one folder per
 * version, and returns it either as a name lookup or as its root. ReadSystemTypes starts from
 * powerobject.xml and recurses through each file named in a Children element; the enumerated and
 * primitive files are then hung under that root. SetAncestors runs last, because it turns every
 * ParentId data-type name into an Ancestor reference and a link, and it can only do that once all
 * types are in the lookup. The lookup ignores case and is filled by each reader in turn, so the
 * first type registered under a name keeps it.
 */
using System;
using System.Xml.Linq;
using System.IO;
using System.Linq;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using System.Collections.Generic;
using System.Text;

namespace Talmerex.VisualExpert.RulesV2
{
    /// <summary>
    /// Turns the rule files of one PowerBuilder version into VEPowerBuilderSystemType objects; the
    /// public ReadAll methods differ only in what they return and whether the types are filled
    /// afterwards.
    /// </summary>
    public class PowerBuilderRulesReader
    {
        /// <summary>
        /// Root file of the type tree; each type read from it names further files through its
        /// Children element.
        /// </summary>
        private const string PowerObject = "powerobject.xml";
        private const string EnumeratedObject = "enumerated.xml";
        private const string PrimitiveObject = "primitivedatatypes.xml";
        private const string Enumerated = "Enumerated";
        private const string PrimitiveTypes = "PrimitiveTypes";
        /// <summary>
        /// Prefix of every ParserId built here, so "PBBuiltInType!" plus a type name identifies a
        /// built-in type; members append "#A_", "#E_", "#F_" or "#P_" and a name to their owner's
        /// ParserId.
        /// </summary>
        public const string PBBUILTINTYPE = "PBBuiltInType!";
        public string RulesDirectory { get; set; }

        public PowerBuilderRulesReader(string rulesDirectoryPath, PowerBuilderVersion version)
        {
            // Uses the enum name as the folder name; this constructor leaves PBBuiltInType unset
            // until ReadAllSystemTypes assigns it.
            RulesDirectory = Path.Combine(rulesDirectoryPath, version.ToString());
        }

        public PowerBuilderRulesReader(Version version)
        {
            PBBuiltInType = new Dictionary<string, VEPowerBuilderSystemType>();
            // Rule files are looked up next to the assembly holding VEParserItemBase, not relative
            // to the working directory.
            var fileAssemblyPath = System.Reflection.Assembly.GetAssembly(typeof(Common.Model.VEParserItemBase)).Location;
            var directoryAssemblyPath = Path.GetDirectoryName(fileAssemblyPath);
            var directory = Path.Combine("Data", "Powerbuilder", "BuiltIn");
            // Only major and minor are used, so version 12.5.2 gives the folder "PB_12.5" under
            // Data/Powerbuilder/BuiltIn.
            var pbVersion = version.Major.ToString() + "." + version.Minor.ToString();
            pbVersion = "PB_" + pbVersion;
            RulesDirectory = Path.Combine(directoryAssemblyPath, directory, pbVersion);
        }

        // stock the System Types of built in data types
        private Dictionary<string,VEPowerBuilderSystemType> PBBuiltInType { get; set; }

        /// <summary>
        /// Runs the full read in the order the readers need, stores the result in PBBuiltInType,
        /// then calls FillDatas on each type once all ancestors are resolved.
        /// </summary>
        public Dictionary<string,VEPowerBuilderSystemType> ReadAllSystemTypes()
        {
            var systemTypes = new Dictionary<string, VEPowerBuilderSystemType>(StringComparer.OrdinalIgnoreCase);
            var powerObject = ReadSystemTypes(ref systemTypes, PowerObject);
            ReadSystemEnumerations(ref systemTypes, powerObject);
            ReadPrimitiveDatatypes(ref systemTypes, powerObject);
            SetAncestors(systemTypes);
            PBBuiltInType = systemTypes;
            // FillDatas runs over a copied list of the values, not over the dictionary itself.
            var dataTypesPB = PBBuiltInType.Values.ToList();
            dataTypesPB.ForEach(X => X.FillDatas());
            return PBBuiltInType;
        }

        /// <summary>
        /// Same read and ancestor resolution as ReadAllSystemTypes, but it neither stores the
        /// result in PBBuiltInType nor calls FillDatas.
        /// </summary>
        public Dictionary<string, VEPowerBuilderSystemType> ReadAllSystemTypesOnly()
        {
            var systemTypes = new Dictionary<string, VEPowerBuilderSystemType>(StringComparer.OrdinalIgnoreCase);
            var powerObject = ReadSystemTypes(ref systemTypes, PowerObject);
            ReadSystemEnumerations(ref systemTypes, powerObject);
            ReadPrimitiveDatatypes(ref systemTypes, powerObject);
            SetAncestors(systemTypes);
            return systemTypes;

        }
        /// <summary>
        /// Records a parent-to-child relation between two whole system types; the link is stored on
        /// the ancestor, which is the parent here.
        /// </summary>
        private void SetAncestorLink(VEPowerBuilderSystemType ancestor, VEPowerBuilderSystemType decendant)
        {
            var link = VEPowerBuilderLink.CreateAncestorLink(decendant, ancestor);
            ancestor.Links.Add(link);
        }
        
        /// <summary>
        /// Resolves the data-type name in ParentId to a system type. If the name is found, a
        /// data-type link is added to that type's Links and it becomes the item's Ancestor. If it
        /// is not found, Ancestor is set to null. Either way ParentId is cleared, so a second call
        /// on the same item does nothing.
        /// </summary>
        private void SetAncestorItemAndLink(VEPowerBuilderItem sourceItem, Dictionary<string, VEPowerBuilderSystemType> systemTypes)
        {
            if (!string.IsNullOrEmpty(sourceItem.ParentId))
            {
                VEPowerBuilderSystemType ancestor = null;

                if (systemTypes.TryGetValue(sourceItem.ParentId, out ancestor))
                {
                    var link = VEPowerBuilderLink.CreateDataTypeLink(sourceItem, ancestor);
                    ancestor.Links.Add(link);
                }

                sourceItem.Ancestor = ancestor;
                sourceItem.ParentId = null; // to avoid resinding id in compute
            }
        }

        /// <summary>
        /// Visits every registered type, including enumeration groups, enumeration values and
        /// primitives. The Enumerated and PrimitiveTypes roots are not keys in the lookup, so only
        /// their own children lists are not visited here; their links come from PowerObject's
        /// children instead.
        /// </summary>
        private void SetAncestors(Dictionary<string,VEPowerBuilderSystemType> systemTypes)
        {
            foreach (var entry in systemTypes)
            {
                // we don't carrie about the key no more

                // set system attributes links and resast to ancestors
                foreach (var sourceItem in entry.Value.SystemAttributes.Values)
                {
                    // Attribute ParentId holds the attribute's data type, for example "string", so
                    // the attribute's Ancestor becomes the built-in string type if one was read.
                    SetAncestorItemAndLink(sourceItem, systemTypes);
                }

                // event can have children with type (generaly functions type) and a ParentId
                // event => function
                foreach (var sourceItem in entry.Value.Events.Values)
                {
                    SetAncestorItemAndLink(sourceItem, systemTypes);
                    // Event children are the parameter items built in ReadSystemTypes; each is
                    // resolved to its parameter data type.
                    foreach (var child in sourceItem.Children.Values)
                    {
                        SetAncestorItemAndLink(child as VEPowerBuilderItem, systemTypes);
                    }
                }

                // functions can have children with type (parameter type) and a ParentId
                foreach (var sourceItem in entry.Value.Functions.Values)
                {
                    SetAncestorItemAndLink(sourceItem, systemTypes);
                    foreach (var child in sourceItem.Children.Values)
                    {
                        SetAncestorItemAndLink(child as VEPowerBuilderItem, systemTypes);
                    }

                    // Overloads exist only on the first function read under a name; the later ones
                    // are reachable only through this list, so they must be resolved here.
                    if (sourceItem.Overloads != null)
                    {
                        // set ancestors for overloaded functions
                        foreach (var overload in sourceItem.Overloads)
                        {
                            SetAncestorItemAndLink(overload as VEPowerBuilderItem, systemTypes);
                            foreach (var child in overload.Children.Values)
                            {
                                SetAncestorItemAndLink(child as VEPowerBuilderItem, systemTypes);
                            }
                        }
                    }
                }

                // after source items resolve the one children link
                var source = entry.Value;
                // Children entries were filled by the readers, so every type read from a Children
                // element, and every group or value under Enumerated and PrimitiveTypes, gets a
                // link from its parent.
                foreach (var destination in source.Children)
                {
                    // set links at the end for 1 of each children (the one already defined as child)
                    SetAncestorLink(source, destination.Value);
                }
            }
        }

        // read  XML file
        // systemTypes: contains system types readed, use to search ancestors system types
        // typeName: name of the file to read
        public VEPowerBuilderSystemType ReadSystemTypes(ref Dictionary<string, VEPowerBuilderSystemType> systemTypes, string typeName)
        {
            // Any failure, such as a missing file, missing element or duplicate key, leaves this
            // method as an exception. Each file must contain Name, Attributes, Events, Functions
            // and Children elements, because each one is dereferenced directly.
            try
            {
                // First step : read current file
                var path = Path.GetFullPath(Path.Combine(RulesDirectory, typeName));
                // The file name comes from the caller; for child types it is the child element's
                // text plus ".xml".
                var xml = XElement.Load(path);

                var currentSystemType = new VEPowerBuilderSystemType();
                currentSystemType.Name = xml.Element("Name").Value;
                // Set before the member loops, since every member ParserId is built from this
                // value.
                currentSystemType.ParserId = PBBUILTINTYPE + currentSystemType.Name;
                //PBB system type on ly need to set the IsExtended attribute
                Set_PB_Extended_System_Type_Attribute(xml, currentSystemType);

                //attribute nodes
                foreach (var attributeNode in xml.Element("Attributes").Elements())
                {
                    var SystemTypeAttribute = new VEPowerBuilderSystemType();
                    // A trailing "[]" marks an array: "items[]" is stored as Name "items" with
                    // IsArray true.
                    if(attributeNode.Value.Contains("[]"))
                    {
                        SystemTypeAttribute.Name = attributeNode.Value.Replace("[]", "");
                        SystemTypeAttribute.IsArray = true;
                    }
                    else
                        SystemTypeAttribute.Name = attributeNode.Value;
                    // For example, an attribute "x" of type "t" gets the ParserId
                    // "PBBuiltInType!t#A_x".
                    SystemTypeAttribute.ParserId = currentSystemType.ParserId + "#A_" + SystemTypeAttribute.Name;
                    // on a le type de l'objet 
                    SystemTypeAttribute.ParentId = attributeNode.Attribute("DataType").Value;
                    // this ParentId will be resolved in the system types is call set ancestor
                    SystemTypeAttribute.SetAttribute(VEAttributeType.PB_DataType, SystemTypeAttribute.ParentId);
                    SystemTypeAttribute.Type = VEItemType.PBAttribute;
                    // If an attribute name repeats, the first one stays in SystemAttributes; the
                    // later object is still built but is not stored.
                    if (!currentSystemType.SystemAttributes.ContainsKey(SystemTypeAttribute.Name))
                        currentSystemType.SystemAttributes.Add(SystemTypeAttribute.Name, SystemTypeAttribute);

                    // An attribute's description is just its data-type name.
                    SystemTypeAttribute.Description = SystemTypeAttribute.ParentId;
                    // Called after ParentId is assigned because the extended marker stores
                    // ParentId as its value.
                    Set_PB_Extended_System_Type_Attribute(attributeNode, SystemTypeAttribute);

                }

                //event nodes
                foreach (var eventNode in xml.Element("Events").Elements())
                {
                    var SystemTypeEvent = new VEPowerBuilderSystemEvent();
                    SystemTypeEvent.Name = eventNode.Element("Name").Value;
                    SystemTypeEvent.ParserId = currentSystemType.ParserId + "#E_" + SystemTypeEvent.Name;
                    var eventDataTypeNode = eventNode.Elements("DataType");
                    if (eventDataTypeNode.Any())
                    {
                        // the first data type is the return type of the event
                        SystemTypeEvent.ParentId = eventDataTypeNode.First().Value;
                        SystemTypeEvent.SetAttribute(VEAttributeType.PB_DataType, SystemTypeEvent.ParentId);
                    }

                    Set_PB_Extended_System_Type_Attribute(eventNode,SystemTypeEvent);
                    // parameter nodes
                    var sb = new StringBuilder();
                    // Event parameter names are used as keys directly, so two parameters with the
                    // same name in one event make Add throw.
                    foreach (var parameterNode in eventNode.Element("Parameters").Elements())
                    {
                        var systemTypeParam = new VEPowerBuilderSystemType();
                        var param_name = parameterNode.Element("Name").Value;
                        if (param_name.Contains("[]"))
                        {
                            systemTypeParam.Name = param_name.Replace("[]", "");
                            systemTypeParam.IsArray = true;
                        }
                        else
                            systemTypeParam.Name = param_name;

                        systemTypeParam.ParserId = SystemTypeEvent.ParserId + "#P_" + systemTypeParam.Name;
                        systemTypeParam.Type = VEItemType.PBParameter;
                        systemTypeParam.ParentId = parameterNode.Element("DataType").Value;
                        systemTypeParam.SetAttribute(VEAttributeType.PB_DataType, systemTypeParam.ParentId);
                        Set_PB_Extended_System_Type_Attribute(parameterNode, systemTypeParam);
                        Set_Paramter_Description(systemTypeParam);
                        // Collects each "datatype name" description, comma-joined, to build the
                        // event signature.
                        sb.Append(systemTypeParam.Description);
                        sb.Append(",");
                        SystemTypeEvent.Children.Add(systemTypeParam.Name, systemTypeParam);
                    }
                    // event description setting
                    var parameters = string.Empty;
                    if (sb.Length > 0)
                        parameters = "(" + sb.ToString().TrimEnd(',') + ")";
                    if (string.IsNullOrEmpty(SystemTypeEvent.ParentId))
                        SystemTypeEvent.Description = $"event {SystemTypeEvent.Name}{parameters}";
                    else
                        SystemTypeEvent.Description = $"event {SystemTypeEvent.ParentId} {SystemTypeEvent.Name}{parameters}";

                    // Events.Add throws if the same event name appears twice in one file.
                    currentSystemType.Events.Add(SystemTypeEvent.Name, SystemTypeEvent);
                }
                //function nodes
                foreach (var functionNode in xml.Element("Functions").Elements())
                {
                    var SystemTypeFunction = new VEPowerBuilderSystemFunction();
                    SystemTypeFunction.Name = functionNode.Element("Name").Value;
                    SystemTypeFunction.ParserId = currentSystemType.ParserId + "#F_" + SystemTypeFunction.Name;
                    var functionDataTypeNode = functionNode.Elements("DataType");
                    if (functionDataTypeNode.Any())
                    {
                        SystemTypeFunction.ParentId = functionDataTypeNode.First().Value;
                        SystemTypeFunction.SetAttribute(VEAttributeType.PB_DataType, SystemTypeFunction.ParentId);
                    }
                    Set_PB_Extended_System_Type_Attribute(functionNode, SystemTypeFunction);

                    // parameter nodes
                    var sb = new StringBuilder();
                    // Suffix counter for repeated parameter names, shared by all names in this
                    // function: parameters a, a, b, b are keyed a, a1, b, b2.
                    var nums = 1;
                    foreach (var parameterNode in functionNode.Element("Parameters").Elements())
                    {
                        var powerSystemParameter = new VEPowerBuilderSystemParameter();
                        var param_name = parameterNode.Element("Name").Value;
                        if (param_name.Contains("[]"))
                        {
                            powerSystemParameter.Name = param_name.Replace("[]", "");
                            powerSystemParameter.IsArray = true;
                        }
                        else
                            powerSystemParameter.Name = param_name;

                        powerSystemParameter.ParserId = SystemTypeFunction.ParserId + "#P_" + powerSystemParameter.Name;
                        powerSystemParameter.Type = VEItemType.PBParameter;
                        powerSystemParameter.ParentId = parameterNode.Element("DataType").Value;
                        powerSystemParameter.SetAttribute(VEAttributeType.PB_DataType, powerSystemParameter.ParentId);
                        // for IsExtended value (extended attributes)
                        Set_PB_Extended_System_Type_Attribute(parameterNode, powerSystemParameter);
                        Set_Paramter_Description(powerSystemParameter);
                        sb.Append(powerSystemParameter.Description);
                        sb.Append(",");
                        VEParserItemBase pbClass;
                        // The suffix only changes the Children key. Params keeps every parameter
                        // in file order, and the parameter's Name and ParserId keep the bare name.
                        if (SystemTypeFunction.Children.TryGetValue(powerSystemParameter.Name, out pbClass))
                        {
                            SystemTypeFunction.Children.Add(powerSystemParameter.Name + nums, powerSystemParameter);
                            SystemTypeFunction.Params.Add(powerSystemParameter);
                            nums = nums + 1;
                        }
                        else
                        {
                            SystemTypeFunction.Children.Add(powerSystemParameter.Name, powerSystemParameter);
                            SystemTypeFunction.Params.Add(powerSystemParameter);
                        }
                    }
                    // function description setting
                    var parameters = string.Empty;
                    if (sb.Length > 0)
                        parameters = "(" + sb.ToString().TrimEnd(',') + ")";
                    // For return type "integer", name "f" and parameters above, the description is
                    // "function integer f(string s,long l)".
                    SystemTypeFunction.Description = $"function {SystemTypeFunction.ParentId} {SystemTypeFunction.Name}{parameters}";

                    // A function name seen before becomes an overload of the first function with
                    // that name, which alone stays in Functions; the first function's Overloads
                    // list is created the first time this happens.
                    if (currentSystemType.Functions.TryGetValue(SystemTypeFunction.Name, out VEPowerBuilderSystemFunction pbFunction))
                    {
                        if(pbFunction.Overloads == null)                        
                            pbFunction.Overloads = new List<VEParserItemBase>();                       
                        pbFunction.Overloads.Add(SystemTypeFunction);
                    }
                    else
                        currentSystemType.Functions.Add(SystemTypeFunction.Name, SystemTypeFunction);
                }

                // Second step and end : read children file
                // add itself to system types
                systemTypes.Add(currentSystemType.Name, currentSystemType);
                // then readd children
                foreach (var childrenNode in xml.Element("Children").Elements())
                {
                    // Recurses depth-first: the child file is read, registered, and its own
                    // children read before the next sibling.
                    var childSystemType = ReadSystemTypes(ref systemTypes, childrenNode.Value + ".xml");
                    childSystemType.Ancestor = currentSystemType;
                    currentSystemType.Children.Add(childSystemType.Name, childSystemType);
                }

                return currentSystemType;
            }
            catch (Exception x)
            {
                throw x;
            }
        }


        /// <summary>
        /// Builds "datatype name", for example "long l"; if there is no data type, only the name is
        /// used.
        /// </summary>
        private void Set_Paramter_Description(VEPowerBuilderItem objParam)
        {
            StringBuilder sb = new StringBuilder();

            if (!string.IsNullOrEmpty(objParam.ParentId))
            {
                sb.Append(objParam.ParentId);
                sb.Append(" ");
            }
            if(!string.IsNullOrEmpty(objParam.Name))
            {
                sb.Append(objParam.Name);
            }
            objParam.Description = sb.ToString();
            
        }

        /// <summary>
        /// Adds the extended-system-type marker only when the element's IsExtended attribute is
        /// exactly "true", case included. The value stored is the item's ParentId at the time of
        /// the call, which is empty for whole system types.
        /// </summary>
        private void Set_PB_Extended_System_Type_Attribute(XElement element, VEPowerBuilderItem obj)
        {
            var attributeIsExtended = element.Attribute("IsExtended");
            if (attributeIsExtended != null && string.Equals(attributeIsExtended.Value,"true"))
            {
                obj.SetAttribute(VEAttributeType.PB_Extended_System_Type, obj.ParentId);
            }
        }
        //ReadEnumerated object
        private void ReadSystemEnumerations(ref Dictionary<string, VEPowerBuilderSystemType> systemTypes, VEPowerBuilderSystemType powerObject)
        {
            try
            {
                // First step : read current file
                var path = Path.GetFullPath(Path.Combine(RulesDirectory, EnumeratedObject));
                // Top-level elements of this file are enumeration groups named by their tag; their
                // child elements hold the value names as text.
                var xml = XElement.Load(path);
                var currentSystemType = new VEPowerBuilderSystemType();
                currentSystemType.Name = Enumerated;
                currentSystemType.ParserId = PBBUILTINTYPE + currentSystemType.Name;
                // The Enumerated root hangs under PowerObject but is not put in the lookup itself;
                // only its groups and values are.
                currentSystemType.Ancestor = powerObject;
                Set_PB_Extended_System_Type_Attribute(xml, currentSystemType);
                if (!powerObject.Children.ContainsKey(currentSystemType.Name))
                    powerObject.Children.Add(currentSystemType.Name, currentSystemType);

                foreach (var enumeratedGroup in xml.Elements())
                {
                    var groupSystemType = new VEPowerBuilderSystemType();
                    groupSystemType.Name = enumeratedGroup.Name.LocalName;
                    groupSystemType.ParserId = PBBUILTINTYPE + groupSystemType.Name;
                    groupSystemType.Ancestor = currentSystemType;
                    Set_PB_Extended_System_Type_Attribute( enumeratedGroup, groupSystemType);
                    if (!currentSystemType.Children.ContainsKey(groupSystemType.Name))
                        currentSystemType.Children.Add(groupSystemType.Name, groupSystemType);

                    // Groups and values are added only if the name is free, so a name already
                    // taken by a type from the powerobject files, or by an earlier group or value,
                    // keeps its first owner.
                    if (!systemTypes.ContainsKey(groupSystemType.Name))
                        systemTypes.Add(groupSystemType.Name, groupSystemType);

                    foreach (var enumerated in enumeratedGroup.Elements())
                    {
                        var systemtype = new VEPowerBuilderSystemType();
                        systemtype.Name = enumerated.Value;
                        systemtype.Ancestor = groupSystemType;
                        // Value ParserIds use only the value name, not the group, so values are
                        // told apart only by name.
                        systemtype.ParserId = PBBUILTINTYPE + systemtype.Name;
                        Set_PB_Extended_System_Type_Attribute(enumerated, systemtype);
                        if (!groupSystemType.Children.ContainsKey(systemtype.Name))
                            groupSystemType.Children.Add(systemtype.Name, systemtype);

                        if (!systemTypes.ContainsKey(systemtype.Name))                        
                            systemTypes.Add(systemtype.Name, systemtype);
                        
                    }
                }
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Must run after ReadSystemTypes, since the PrimitiveTypes root is attached to the
        /// PowerObject type that call returns.
        /// </summary>
        private void ReadPrimitiveDatatypes(ref Dictionary<string, VEPowerBuilderSystemType> systemTypes, VEPowerBuilderSystemType powerObject)
        {
            try
            {
                // First step : read current file
                var path = Path.GetFullPath(Path.Combine(RulesDirectory, PrimitiveObject));
                var xml = XElement.Load(path);
                var currentSystemType = new VEPowerBuilderSystemType();
                currentSystemType.Name = PrimitiveTypes;
                currentSystemType.ParserId = PBBUILTINTYPE + currentSystemType.Name;
                currentSystemType.Ancestor = powerObject;
                if (!powerObject.Children.ContainsKey(currentSystemType.Name))
                    powerObject.Children.Add(currentSystemType.Name, currentSystemType);

                // Each top-level element's text is one primitive type name; the element names are
                // not used.
                foreach (var primitive in xml.Elements())
                {
                    var systemtype = new VEPowerBuilderSystemType();
                    systemtype.Name = primitive.Value;
                    // Primitive ParserIds add a "|" and the name to the root's id, for example
                    // "PBBuiltInType!PrimitiveTypes|string".
                    systemtype.ParserId = currentSystemType.ParserId + "|" + systemtype.Name;
                    systemtype.Ancestor = currentSystemType;
                    if (!currentSystemType.Children.ContainsKey(systemtype.Name))
                        currentSystemType.Children.Add(systemtype.Name, systemtype);

                    // may have a trouble with all PB primitif type name!!
                    if (!systemTypes.ContainsKey(systemtype.Name))
                        systemTypes.Add(systemtype.Name, systemtype);
                }
            }
            catch (Exception x)
            {
                throw x;
            }
        }


        /// <summary>
        /// Same read and ancestor resolution as ReadAllSystemTypesOnly, but it returns the
        /// PowerObject root so callers can walk the tree through Children. It neither calls
        /// FillDatas nor changes PBBuiltInType.
        /// </summary>
        public VEPowerBuilderSystemType ReadAllSystemTypesTree()
        {
            var systemTypes = new Dictionary<string, VEPowerBuilderSystemType>(StringComparer.OrdinalIgnoreCase);
            var powerObject = ReadSystemTypes(ref systemTypes, PowerObject);
            ReadSystemEnumerations(ref systemTypes, powerObject);
            ReadPrimitiveDatatypes(ref systemTypes, powerObject);
            SetAncestors(systemTypes);
            return powerObject;
        }
    }
} 
