/*
 * Loads the PL/SQL built-in type catalogue for one database version from XML rule files into a
 * case-insensitive dictionary of VEPLSQLSystemType objects keyed by type name. The constructor
 * fixes the version-specific rules folder. ReadAllSystemTypes then reads the root object file,
 * which recursively pulls in every file listed under a SubTypes element. Next it resolves each
 * member's ancestor name into an Ancestor reference plus a link, fills derived data, and finally
 * adds a package group read from a second file. Member identities are ParserIds built by appending
 * a prefix and the member name to the owning type's ParserId. A separate extension flattens a
 * PowerBuilder system type's attributes, functions and events into numbered children.
 */
namespace Talmerex.VisualExpert.RulesV2
{
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;
    using Talmerex.VisualExpert.ParserV2.PLSQL.Extensions;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Xml.Linq;

    /// <summary>
    /// Instances carry state between calls: RulesDirectory is set by the constructor, and
    /// PLSQLBuiltInType is replaced by ReadAllSystemTypes before the default packages are matched
    /// against it.
    /// </summary>
    public class PLSQLRulesReader
    {
        #region properties
        /// <summary>
        /// Root rule file that ReadAllSystemTypes starts from; every other type file is reached
        /// through SubTypes entries beneath it.
        /// </summary>
        private const string OracleObject = "oracleobject.xml";
        private const string DEF_Packages = "DEF_PACKAGES.xml";
        public string RulesDirectory { get; set; }
        /// <summary>
        /// Prefix of every top-level ParserId; a type named MYTYPE gets ParserId
        /// "PLSQLBuiltInType!MYTYPE", and its members extend that string.
        /// </summary>
        public const string PLSQLBUILTINTYPE = "PLSQLBuiltInType!";
        /// <summary>
        /// Starts as an empty dictionary with the default comparer and is swapped for the
        /// case-insensitive dictionary built in ReadAllSystemTypes.
        /// </summary>
        private Dictionary<string, VEPLSQLSystemType> PLSQLBuiltInType { get; set; }
        public Dictionary<string, Dictionary<string, string>> PLSQLTypeConversion { get; set; }


        #endregion

        #region methods
        /// <summary>
        /// Besides computing the folder, this writes the static Constants.PLSQLVersion, so
        /// constructing a reader changes the version seen by all code that reads that constant.
        /// </summary>
        public PLSQLRulesReader(Version version)
        {
            Constants.PLSQLVersion = version;
            PLSQLBuiltInType = new Dictionary<string, VEPLSQLSystemType>();
            // The folder is taken from the assembly that defines VEParserItemBase, not from the
            // running executable, so the Data tree must sit beside that DLL.
            string dllLocation = Assembly.GetAssembly(typeof(VEParserItemBase)).Location;
            string dllDirectory = Path.GetDirectoryName(dllLocation);
            string date = Path.Combine("Data", "PLSQL", "BuiltIn");
            string dlldbdirectory = version.Major.ToString() + "." + version.Minor.ToString();
            dlldbdirectory = "PLSQL_" + dlldbdirectory;
            RulesDirectory = Path.Combine(dllDirectory, date, dlldbdirectory);
        }

        /// <summary>
        /// The order of steps matters. All files must be read before SetAncestors, because an
        /// ancestor name may point to a type from another file. The default packages come last,
        /// because they pick entries out of the finished dictionary. The returned object is the
        /// same dictionary held in PLSQLBuiltInType.
        /// </summary>
        public Dictionary<string, VEPLSQLSystemType> ReadAllSystemTypes()
        {
            // Case-insensitive keys let ParentId lookups match regardless of case, but two types
            // whose names differ only in case collide and make Add throw.
            Dictionary<string, VEPLSQLSystemType> systemTypes = new Dictionary<string, VEPLSQLSystemType>(StringComparer.OrdinalIgnoreCase);

            // Fills systemTypes with the root type and, through recursion, every type reachable
            // from its SubTypes lists.
            VEPLSQLSystemType typeOracleObject = this.ReadSystemTypes(ref systemTypes, OracleObject);
            SetAncestors(systemTypes);

            PLSQLBuiltInType = systemTypes;
            List<VEPLSQLSystemType> systemType = PLSQLBuiltInType.Values.ToList();
            systemType.ForEach(X => MyPLSQLExtensions.FillDatas(X));
            // The package group is added after SetAncestors has run, so it receives no ancestor
            // links.
            this.ReadDefaultPackages(DEF_Packages);
            return PLSQLBuiltInType;
        }

        /// <summary>
        /// A missing file is skipped silently. Otherwise a new type named by the file's Name
        /// element collects, as Children, those built-in types whose names appear under Children.
        /// Names not found in the dictionary are ignored.
        /// </summary>
        private void ReadDefaultPackages(string typeName)
        {
            string systemTypeFilePath = System.IO.Path.GetFullPath(System.IO.Path.Combine(this.RulesDirectory, typeName));
            VEPLSQLSystemType objPackages = new VEPLSQLSystemType();
            // The file: prefix is removed only for the existence check.
            if (!File.Exists(systemTypeFilePath.StartsWith("file:\\", StringComparison.OrdinalIgnoreCase) ? systemTypeFilePath.Substring("file:\\".Length) : systemTypeFilePath))
            {
                return;
            }
            // The unstripped full path is loaded; a missing Name element makes the .Value access
            // throw NullReferenceException.
            XElement xElemRoot = XElement.Load(systemTypeFilePath);
            objPackages.Name = xElemRoot.Element("Name").Value;
            objPackages.ParserId = PLSQLRulesReader.PLSQLBUILTINTYPE + objPackages.Name;

            XElement xChildren = xElemRoot.Element("Children");
            if (xChildren != null)
            {
                foreach (XElement item in xChildren.Elements())
                {
                    string achildsattributevalue = item.Attribute("Name").GetValue();
                    if (this.PLSQLBuiltInType.ContainsKey(achildsattributevalue))
                    {
                        objPackages.Children.Add(achildsattributevalue, PLSQLBuiltInType[achildsattributevalue]);
                    }
                }
                // The group is registered only when a Children element exists, and Add throws if
                // its name already matches a type in the dictionary.
                PLSQLBuiltInType.Add(objPackages.Name, objPackages);
            }
        }

        /// <summary>
        /// Builds one type from the file named typeName, registers it in systemTypes and recurses
        /// into its SubTypes. Member elements become entries in SystemAttributes, with a ParserId
        /// segment per kind. Ancestor names stay as raw strings in ParentId for SetAncestors to
        /// resolve. Any failure, including an empty member Type or a duplicate key, reaches the
        /// caller as an exception.
        /// </summary>
        public VEPLSQLSystemType ReadSystemTypes(ref Dictionary<string, VEPLSQLSystemType> systemTypes, string typeName)
        {
            try
            {
                string systemTypeFilePath = System.IO.Path.GetFullPath(System.IO.Path.Combine(this.RulesDirectory, typeName));
                VEPLSQLSystemType objSystemType = new VEPLSQLSystemType();

                if (!File.Exists(systemTypeFilePath.StartsWith("file:\\", StringComparison.OrdinalIgnoreCase) ? systemTypeFilePath.Substring("file:\\".Length) : systemTypeFilePath))
                {
                    // When the file is absent, a placeholder carrying only Name and ParserId is
                    // registered: "MYTYPE.xml" gives Name "MYTYPE" and ParserId
                    // "PLSQLBuiltInType!MYTYPE". A SubTypes entry therefore still appears even
                    // without its file.
                    objSystemType.Name = System.IO.Path.GetFileNameWithoutExtension(typeName);
                    objSystemType.ParserId = PLSQLRulesReader.PLSQLBUILTINTYPE + objSystemType.Name;
                    systemTypes.Add(objSystemType.Name, objSystemType);
                    return objSystemType;
                }
                XElement xElemRoot = XElement.Load(systemTypeFilePath);
                objSystemType.Name = xElemRoot.Element("Name").Value;
                objSystemType.ParserId = PLSQLRulesReader.PLSQLBUILTINTYPE + objSystemType.Name;
                // Only a Type element reading "systempackage" changes the type; otherwise the new
                // object's default Type is kept.
                objSystemType.Type = SetType(xElemRoot.Element("Type"), objSystemType.Type);
                XElement child = xElemRoot.Element("Children");
                if (child != null)
                {
                    // Every child element is read regardless of its element name; only the Type
                    // attribute is required.
                    foreach (XElement element in child.Elements())
                    {
                        VEPLSQLSystemType objSystemTypeMember = new VEPLSQLSystemType();
                        string memberName = element.Attribute("Name").GetValue();
                        string memberType = element.Attribute("Type").GetValue();
                        string ancestor = element.Attribute("Ancestor").GetValue();
                        string isTable = element.Attribute("IsTable").GetValue();
                        string isArray = element.Attribute("IsArray").GetValue();
                        if (string.IsNullOrEmpty(memberType))
                            throw new InvalidDataException("Member Type not found for : " + memberName);

                        // Matching is lower-cased, so "Function" and "FUNCTION" are equivalent; a
                        // Type value outside these cases leaves the element out entirely.
                        switch (memberType.ToLower())
                        {
                            #region function
                            case "function":
                                // For function F1 in MYTYPE the ParserId is
                                // "PLSQLBuiltInType!MYTYPE#F_F1". ParentId holds the Ancestor
                                // attribute, the return type name, until SetAncestors resolves it.
                                VEPLSQLSystemType functionMember = new VEPLSQLSystemType();
                                functionMember.Name = memberName;
                                functionMember.ParserId = objSystemType.ParserId + "#F_" + functionMember.Name;
                                functionMember.Type = VEItemType.PL_Function;
                                functionMember.ParentId = ancestor;
                                functionMember.SetAttribute(VEAttributeType.PL_ANCESTOR_TYPE, functionMember.ParentId);
                                functionMember.Parent = objSystemType;
                                StringBuilder paramStringBuilder = new StringBuilder();
                                // i is shared by all parameters of this function. For parameters
                                // A, A, B, B the keys are A, A1, B, B2.
                                int i = 1;
                                foreach (XElement pElement in element.Elements("parameter"))
                                {
                                    VEPLSQLSystemType objParam = new VEPLSQLSystemType();
                                    objParam.Name = pElement.Value;
                                    objParam.ParserId = functionMember.ParserId + "#P_" + objParam.Name;
                                    objParam.Type = VEItemType.PL_Parameter;
                                    objParam.ParentId = pElement.Attribute("Type").GetValue();
                                    objParam.SetAttribute(VEAttributeType.PL_ANCESTOR_TYPE, objParam.ParentId);
                                    objParam.Parent = functionMember;
                                    // Any non-empty Occurance value marks the parameter through
                                    // SystemTypeInfo(true); the value itself is not inspected.
                                    string pptoccurance = pElement.Attribute("Occurance").GetValue();
                                    if (!string.IsNullOrEmpty(pptoccurance))
                                        objParam.SystemTypeInfo = new VEPLSQLSystemTypeInfo(true);
                                    this.Set_Paramter_Description(objParam);
                                    paramStringBuilder.Append(objParam.Description);
                                    paramStringBuilder.Append(",");
                                    if (functionMember.SystemAttributes.TryGetValue(objParam.Name, out var pbtypes))
                                    {
                                        functionMember.SystemAttributes.Add(objParam.Name + i, objParam);
                                        ++i;
                                    }
                                    else
                                    {
                                        functionMember.SystemAttributes.Add(objParam.Name, objParam);
                                    }
                                }
                                // Parameters "NUMBER A" and "VARCHAR2 B" on F1 returning NUMBER
                                // give "function NUMBER F1(NUMBER A,VARCHAR2 B)". With no
                                // parameters the parentheses are omitted: "function NUMBER F1".
                                string paramString = string.Empty;
                                if (paramStringBuilder.Length > 0)
                                    paramString = "(" + paramStringBuilder.ToString().TrimEnd(',') + ")";
                                functionMember.Description = string.Format("function {0} {1}{2}", functionMember.ParentId, functionMember.Name, paramString);
                                // The first member of a name is stored and later same-named
                                // functions go into its Overloads list. The lookup does not check
                                // the stored item's Type, so a function named like an earlier
                                // variable or subtype is attached to that item's Overloads.
                                if (!objSystemType.SystemAttributes.TryGetValue(functionMember.Name, out var item))
                                    objSystemType.SystemAttributes.Add(functionMember.Name, functionMember);
                                else
                                {
                                    if (item.Overloads == null)
                                        item.Overloads = new List<VEParserItemBase>();
                                    item.Overloads.Add(functionMember);
                                }
                                break;
                            #endregion
                            #region variable
                            // A variable's Description is just its ancestor type name. Unlike
                            // functions, a second member with the same name makes Add throw.
                            case "variable":
                                VEPLSQLSystemType objSystemTypeVarMember = new VEPLSQLSystemType();
                                objSystemTypeVarMember.Name = memberName;
                                objSystemTypeVarMember.ParserId = objSystemType.ParserId + "#V_" + objSystemTypeVarMember.Name;
                                objSystemTypeVarMember.Type = VEItemType.PL_Variable;
                                objSystemTypeVarMember.ParentId = ancestor;
                                objSystemTypeVarMember.SetAttribute(VEAttributeType.PL_ANCESTOR_TYPE, objSystemTypeVarMember.ParentId);
                                objSystemTypeVarMember.Description = string.Format("{0}", objSystemTypeVarMember.ParentId);
                                objSystemTypeVarMember.Parent = objSystemType;
                                // IsTable takes precedence: when both flags are non-empty the item
                                // is marked as a table, not an array.
                                if (!string.IsNullOrEmpty(isTable))
                                    objSystemTypeVarMember.ItemInfo = new VESqlServerItemInfo(true, false);
                                else if (!string.IsNullOrEmpty(isArray))
                                    objSystemTypeVarMember.ItemInfo = new VESqlServerItemInfo(false, true);
                                objSystemType.SystemAttributes.Add(objSystemTypeVarMember.Name, objSystemTypeVarMember);
                                break;
                            #endregion
                            #region subtype
                            // The subtype's own fields are read into its SystemAttributes, and
                            // SetAncestors later resolves their ancestors as well as the
                            // subtype's.
                            case "subtype":
                                VEPLSQLSystemType objSystemTypeSubtypeMember = new VEPLSQLSystemType();
                                objSystemTypeSubtypeMember.Name = memberName;
                                objSystemTypeSubtypeMember.ParserId = objSystemType.ParserId + "#ST_" + objSystemTypeSubtypeMember.Name;
                                objSystemTypeSubtypeMember.Type = VEItemType.PL_Subtype;
                                objSystemTypeSubtypeMember.ParentId = ancestor;
                                objSystemTypeSubtypeMember.SetAttribute(VEAttributeType.PL_ANCESTOR_TYPE, objSystemTypeSubtypeMember.ParentId);
                                objSystemTypeSubtypeMember.Parent = objSystemType;
                                objSystemTypeSubtypeMember.Description = string.Format("Sub type {0} {1}", objSystemTypeSubtypeMember.Name, objSystemTypeSubtypeMember.ParentId);
                                this.GetSubTypeMembersFromXElement(element, objSystemTypeSubtypeMember);
                                objSystemType.SystemAttributes.Add(objSystemTypeSubtypeMember.Name, objSystemTypeSubtypeMember);
                                break;
                            #endregion
                            #region exception
                            case "exception":
                                VEPLSQLSystemType objSystemTypeException = new VEPLSQLSystemType();
                                objSystemTypeException.Name = memberName;
                                objSystemTypeException.ParserId = objSystemType.ParserId + "#E_" + objSystemTypeException.Name;
                                objSystemTypeException.Type = VEItemType.PL_Exception_Variable;
                                objSystemTypeException.ParentId = ancestor;
                                objSystemTypeException.SetAttribute(VEAttributeType.PL_ANCESTOR_TYPE, objSystemTypeException.ParentId);
                                objSystemTypeException.Description = string.Format("Exception {0} {1}", objSystemTypeException.Name, objSystemTypeException.ParentId);
                                objSystemTypeException.Parent = objSystemType;
                                objSystemType.SystemAttributes.Add(objSystemTypeException.Name, objSystemTypeException);
                                break;
                            #endregion
                            #region table
                            // Tables and views get no ParentId, so SetAncestorItemAndLink leaves
                            // them alone. SetAncestors also does not descend into their columns,
                            // so column ParentIds stay unresolved.
                            case "table":
                                VEPLSQLSystemType objSystemTypeTable = new VEPLSQLSystemType();
                                objSystemTypeTable.Name = memberName;
                                objSystemTypeTable.ParserId = objSystemType.ParserId + "#T_" + objSystemTypeTable.Name;
                                objSystemTypeTable.Type = VEItemType.PL_Table;
                                objSystemTypeTable.Parent = objSystemType;
                                this.GetSubTypeMembersFromXElement(element, objSystemTypeTable);
                                objSystemType.SystemAttributes.Add(objSystemTypeTable.Name, objSystemTypeTable);
                                break;
                            #endregion
                            #region view
                            case "view":
                                VEPLSQLSystemType objSystemTypeView = new VEPLSQLSystemType();
                                objSystemTypeView.Name = memberName;
                                objSystemTypeView.ParserId = objSystemType.ParserId + "#VW_" + objSystemTypeView.Name;
                                objSystemTypeView.Type = VEItemType.PlsqlView;
                                objSystemTypeView.Parent = objSystemType;
                                this.GetSubTypeMembersFromXElement(element, objSystemTypeView);
                                objSystemType.SystemAttributes.Add(objSystemTypeView.Name, objSystemTypeView);
                                break;
                            #endregion
                            #region synonym
                            case "synonym":
                                VEPLSQLSystemType objSystemTypeSynonym = new VEPLSQLSystemType();
                                objSystemTypeSynonym.Name = memberName;
                                objSystemTypeSynonym.ParserId = objSystemType.ParserId + "#SY_" + objSystemTypeSynonym.Name;
                                objSystemTypeSynonym.Type = VEItemType.PL_Synonym;
                                objSystemTypeSynonym.ParentId = ancestor;
                                objSystemTypeSynonym.SetAttribute(VEAttributeType.PL_ANCESTOR_TYPE, objSystemTypeSynonym.ParentId);
                                objSystemTypeSynonym.Description = string.Format("Synonym {0} {1}", objSystemTypeSynonym.Name, objSystemTypeSynonym.ParentId);
                                objSystemTypeSynonym.Parent = objSystemType;
                                objSystemType.SystemAttributes.Add(objSystemTypeSynonym.Name, objSystemTypeSynonym);
                                break;
                            #endregion
                            #region reservedword
                            case "reservedword":
                                VEPLSQLSystemType objSystemTypeReservedword = new VEPLSQLSystemType();
                                objSystemTypeReservedword.Name = memberName;
                                objSystemTypeReservedword.ParserId = objSystemType.ParserId + "#RW_" + objSystemTypeReservedword.Name;
                                objSystemTypeReservedword.Type = VEItemType.PL_Reserved_Word;
                                objSystemTypeReservedword.ParentId = ancestor;
                                objSystemTypeReservedword.SetAttribute(VEAttributeType.PL_ANCESTOR_TYPE, objSystemTypeReservedword.ParentId);
                                objSystemTypeReservedword.Description = string.Format("Reservedword {0} {1}", objSystemTypeReservedword.Name, objSystemTypeReservedword.ParentId);
                                objSystemTypeReservedword.Parent = objSystemType;
                                objSystemType.SystemAttributes.Add(objSystemTypeReservedword.Name, objSystemTypeReservedword);
                                break;
                            #endregion
                            #region package
                            // A nested package entry keeps its ancestor name and gets a
                            // description such as "Package NAME ANCESTOR".
                            case "package":
                                VEPLSQLSystemType objSystemTypePackage = new VEPLSQLSystemType();
                                objSystemTypePackage.Name = memberName;
                                objSystemTypePackage.ParserId = objSystemType.ParserId + "#SY_" + objSystemTypePackage.Name;
                                objSystemTypePackage.Type = VEItemType.PL_Package;
                                objSystemTypePackage.ParentId = ancestor;
                                objSystemTypePackage.SetAttribute(VEAttributeType.PL_ANCESTOR_TYPE, objSystemTypePackage.ParentId);
                                objSystemTypePackage.Description = string.Format("Package {0} {1}", objSystemTypePackage.Name, objSystemTypePackage.ParentId);
                                objSystemTypePackage.Parent = objSystemType;
                                objSystemType.SystemAttributes.Add(objSystemTypePackage.Name, objSystemTypePackage);
                                break;
                                #endregion
                        }
                    }
                }
                // The type is registered before its SubTypes are read. A file reached twice,
                // through a repeated entry or a cycle, therefore fails at this Add instead of
                // recursing without end.
                systemTypes.Add(objSystemType.Name, objSystemType);
                XElement elementSubTypes = xElemRoot.Element("SubTypes");
                if (elementSubTypes != null)
                {
                    foreach (XElement elementSubType in elementSubTypes.Elements())
                    {
                        string itemType = elementSubType.Attribute("ItemType").GetValue();
                        // Each SubTypes entry's text names a sibling file: entry "CHILDTYPE" loads
                        // "CHILDTYPE.xml" from RulesDirectory.
                        VEPLSQLSystemType subType = this.ReadSystemTypes(ref systemTypes, elementSubType.Value + ".xml");
                        // The subtype's Ancestor is set directly rather than through ParentId; its
                        // link is added later by the Children loop in SetAncestors.
                        subType.Ancestor = objSystemType;
                        if (!string.IsNullOrEmpty(itemType))
                            this.SetItemType(subType, itemType);
                        objSystemType.Children.Add(subType.Name, subType);
                    }
                }
                return objSystemType;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Produces "TYPE NAME", e.g. ParentId "NUMBER" and Name "P" give "NUMBER P". Either part
        /// alone is used when the other is empty, and both empty give an empty string.
        /// </summary>
        private void Set_Paramter_Description(VESqlServerItem objParam)
        {
            // Add parent type
            StringBuilder objStringBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(objParam.ParentId))
            {
                objStringBuilder.Append(objParam.ParentId);
                objStringBuilder.Append(" ");
            }
            // Add parameter name
            if (!string.IsNullOrEmpty(objParam.Name))
            {
                objStringBuilder.Append(objParam.Name);
            }
            objParam.Description = (objStringBuilder.ToString());
        }
        private VEItemType SetType(XElement typeElement, VEItemType currentType)
        {
            if (typeElement == null)
                return currentType;
            // Surrounding spaces and case are ignored, so " SystemPackage " maps to PL_Package; a
            // missing element returns currentType unchanged.
            string type = typeElement.Value.Trim().ToLower();
            if (type == "systempackage")
                return VEItemType.PL_Package;
            return currentType;
        }
        /// <summary>
        /// Only "schema" (any case) is recognised and sets PL_Schema; other values leave the type
        /// untouched.
        /// </summary>
        private void SetItemType(VEPLSQLSystemType item, string itemType)
        {
            if (item == null)
                return;
            if (string.IsNullOrEmpty(itemType))
                return;
            switch (itemType.ToLower())
            {
                case "schema":
                    item.Type = VEItemType.PL_Schema;
                    break;
            }
        }
        /// <summary>
        /// For every type, resolves the ancestors of its direct members. For subtypes it also
        /// resolves their fields, and for functions their parameters, their overloads and the
        /// overloads' parameters. Overloads attached to a non-function item are not visited,
        /// because the switch is on the stored item's Type. Afterwards each type links itself as
        /// ancestor to each entry in its Children.
        /// </summary>
        private void SetAncestors(Dictionary<string, VEPLSQLSystemType> systemTypes)
        {
            foreach (var pair in systemTypes)
            {
                foreach (VEPLSQLSystemType systemAttCurrent in pair.Value.SystemAttributes.Values)
                {
                    this.SetAncestorItemAndLink(systemAttCurrent, systemTypes);
                    switch (systemAttCurrent.Type)
                    {
                        case VEItemType.PL_Subtype:
                            foreach (VEPLSQLSystemType child in systemAttCurrent.SystemAttributes.Values)
                            {
                                this.SetAncestorItemAndLink(child, systemTypes);
                            }
                            break;
                        case VEItemType.PL_Function:
                            if (systemAttCurrent.Type == VEItemType.PL_Function)
                            {
                                foreach (VEPLSQLSystemType child in systemAttCurrent.SystemAttributes.Values)
                                {
                                    this.SetAncestorItemAndLink(child, systemTypes);
                                }
                                if (systemAttCurrent.Overloads != null)
                                {
                                    foreach (VEParserItemBase item in systemAttCurrent.Overloads)
                                    {
                                        this.SetAncestorItemAndLink(item as VEPLSQLSystemType, systemTypes);
                                        VEPLSQLSystemType pbItem = item as VEPLSQLSystemType;
                                        if (pbItem != null)
                                            foreach (VEPLSQLSystemType pb in pbItem.SystemAttributes.Values)
                                            {
                                                this.SetAncestorItemAndLink(pb, systemTypes);
                                            }
                                    }
                                }
                            }
                            break;
                    }
                }

                VEPLSQLSystemType parentType = pair.Value;
                foreach (var child in parentType.Children)
                {
                    this.SetAncestorLink(parentType, child.Value);
                }
            }
        }
        /// <summary>
        /// The factory takes the descendant first, the reverse of this method's parameter order,
        /// and the link is stored on the ancestor.
        /// </summary>
        private void SetAncestorLink(VEPLSQLSystemType ancestor, VEPLSQLSystemType decendant)
        {
            VEPlSqlServerLink link = VEPlSqlServerLink.CreateAncestorLink(decendant, ancestor);
            ancestor.Links.Add(link);
        }
        /// <summary>
        /// An empty ParentId means nothing to resolve. Otherwise the name is first looked up as a
        /// top-level type. Failing that, it is searched in the SystemAttributes of a container
        /// type: the item's Parent, or the type before the first '|', stepping up one level when
        /// that container is a function or subtype. For parameter P of function F in type T with
        /// ParentId "MYREC", the container is F, then T, and "MYREC" is looked up in T.
        /// </summary>
        private void SetAncestorItemAndLink(VESqlServerItem sourceItem, Dictionary<string, VEPLSQLSystemType> systemTypes)
        {
            if (!string.IsNullOrEmpty(sourceItem.ParentId))
            {
                VEPLSQLSystemType ancestorType = null;
                VEPLSQLSystemType sourcePLSQLItemParent = null;
                if (systemTypes.TryGetValue(sourceItem.ParentId, out ancestorType))
                {
                    VEPlSqlServerLink link = VEPlSqlServerLink.CreateAncestorLink(sourceItem, ancestorType);
                    ancestorType.Links.Add(link);
                }
                else
                {
                    sourcePLSQLItemParent = this.GetSourceItemParent(sourceItem, systemTypes);
                    if (sourcePLSQLItemParent != null && (sourcePLSQLItemParent.Type == VEItemType.PL_Function || sourcePLSQLItemParent.Type == VEItemType.PL_Subtype))
                        sourcePLSQLItemParent = sourcePLSQLItemParent.Parent as VEPLSQLSystemType;
                    // Only the last segment is the key, so "A|B|C" searches type A for member C
                    // and the middle segment plays no part.
                    string keyValue = sourceItem.ParentId.Contains("|") ? sourceItem.ParentId.Split('|').Last() : sourceItem.ParentId;
                    if (sourcePLSQLItemParent != null)
                    {
                        if (sourcePLSQLItemParent.SystemAttributes.TryGetValue(keyValue, out ancestorType))
                        {
                            VEPlSqlServerLink link = VEPlSqlServerLink.CreateAncestorLink(sourceItem, ancestorType);
                            ancestorType.Links.Add(link);
                        }
                        else
                        {
                            // Both throws escape ReadSystemTypes' caller chain and abort
                            // ReadAllSystemTypes, so one unresolved ancestor name stops the whole
                            // load.
                            throw new Exception("Ancestor not found.");
                        }
                    }
                    else
                        throw new Exception("Parent not found.");
                }
                // Clearing ParentId marks the item as resolved, so a repeated call on it does
                // nothing.
                sourceItem.Ancestor = ancestorType;
                sourceItem.ParentId = null;
            }
        }

        #region new methods
        /// <summary>
        /// Only elements named "Child" are read. Types "variable" and "column" get a ParserId
        /// segment and item type. Any other non-empty Type still adds a member, but without a
        /// ParserId and with the default Type. Repeated names get the same shared-counter suffix as
        /// function parameters: C, C, D, D become C, C1, D, D2.
        /// </summary>
        private void GetSubTypeMembersFromXElement(XElement child, VEPLSQLSystemType objSystemType)
        {
            int index = 1;
            foreach (XElement element in child.Elements("Child"))
            {
                string memberName = element.Attribute("Name").GetValue();
                string memberType = element.Attribute("Type").GetValue();
                string ancestor = element.Attribute("Ancestor").GetValue();
                string isTable = element.Attribute("IsTable").GetValue();
                string isArray = element.Attribute("IsArray").GetValue();
                if (string.IsNullOrEmpty(memberType))
                    throw new InvalidDataException("Member Type not found for : " + memberName);

                VEPLSQLSystemType subTypeMember = new VEPLSQLSystemType();
                subTypeMember.Name = memberName;
                subTypeMember.Parent = objSystemType;
                switch (memberType.ToLower())
                {
                    case "variable":
                        subTypeMember.ParserId = objSystemType.ParserId + "#V_" + subTypeMember.Name;
                        subTypeMember.Type = VEItemType.PL_Variable;
                        break;
                    case "column":
                        subTypeMember.ParserId = objSystemType.ParserId + "#C_" + subTypeMember.Name;
                        subTypeMember.Type = VEItemType.PL_Column;
                        break;
                }

                subTypeMember.ParentId = ancestor;
                subTypeMember.SetAttribute(VEAttributeType.PL_ANCESTOR_TYPE, subTypeMember.ParentId);
                if (!string.IsNullOrEmpty(isTable))
                    subTypeMember.ItemInfo = new VESqlServerItemInfo(true, false);
                else if (!string.IsNullOrEmpty(isArray))
                    subTypeMember.ItemInfo = new VESqlServerItemInfo(false, true);
                if (objSystemType.SystemAttributes.TryGetValue(subTypeMember.Name, out var item))
                {
                    objSystemType.SystemAttributes.Add(subTypeMember.Name + index, subTypeMember);
                    ++index;
                }
                else
                {
                    objSystemType.SystemAttributes.Add(subTypeMember.Name, subTypeMember);
                }
            }
        }
        /// <summary>
        /// The caller guarantees a non-empty ParentId. Without '|' the item's own Parent is used.
        /// With '|' the part before the first '|' is looked up as a top-level type, and null is
        /// returned when it is absent.
        /// </summary>
        private VEPLSQLSystemType GetSourceItemParent(VESqlServerItem sourceItem, Dictionary<string, VEPLSQLSystemType> systemTypes)
        {
            VEPLSQLSystemType sourcePLSQLItemParent;
            if (!sourceItem.ParentId.Contains("|"))
                sourcePLSQLItemParent = sourceItem.Parent as VEPLSQLSystemType;
            else
            {
                string[] values = sourceItem.ParentId.Split('|');
                sourcePLSQLItemParent = null;
                systemTypes.TryGetValue(values[0], out sourcePLSQLItemParent);
            }
            return sourcePLSQLItemParent;
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Flattens a PowerBuilder system type into Children under keys "1", "2", ... in a fixed order.
    /// System attributes come first. Each function follows, with its own children, then each
    /// overload with its children. Events with their children come last.
    /// </summary>
    public static class MyExtensions
    {
        public static void FillDatas(this VEPowerBuilderSystemType veItem)
        {
            VEParserItemBase pbItem = veItem;
            int childIndex = 0;
            // The foreach casts each value to VEPowerBuilderSystemType, so a value of another type
            // throws InvalidCastException. For two attributes and one function with one parameter,
            // the keys are "1" and "2" for the attributes, "3" for the function and "4" for the
            // parameter.
            foreach (VEPowerBuilderSystemType dType in veItem.SystemAttributes.Values)
            {
                childIndex++;
                pbItem.Children.Add(childIndex.ToString(), dType);
            }

            // childIndex continues from the attribute loop, so keys stay unique across all three
            // sections.
            foreach (VEPowerBuilderSystemFunction func in veItem.Functions.Values)
            {
                childIndex++;
                pbItem.Children.Add(childIndex.ToString(), func);
                foreach (VEParserItemBase para in func.Children.Values)
                {
                    childIndex++;
                    pbItem.Children.Add(childIndex.ToString(), para);
                }
                if (func.Overloads != null)
                {
                    foreach (VEParserItemBase overloadFunc in func.Overloads)
                    {
                        childIndex++;
                        pbItem.Children.Add(childIndex.ToString(), overloadFunc);
                        foreach (VEParserItemBase overloadPara in overloadFunc.Children.Values)
                        {
                            childIndex++;
                            pbItem.Children.Add(childIndex.ToString(), overloadPara);
                        }

                    }

                }
            }

            // Events are numbered after every function and overload, each event immediately
            // followed by its own children.
            foreach (VEPowerBuilderSystemEvent evnt in veItem.Events.Values)
            {
                childIndex++;
                pbItem.Children.Add(childIndex.ToString(), evnt);
                foreach (VEParserItemBase para in evnt.Children.Values)
                {
                    childIndex++;
                    pbItem.Children.Add(childIndex.ToString(), para);
                }
            }
        }
    }
}
