/*
 * Loads the built-in T-SQL type catalog for one SQL Server version from XML files in a directory
 * beside the assembly that defines VEParserItemBase. Reading starts at tsqlobject.xml and recurses
 * through each SubTypes list, turning every file into a VETSQLSystemType. Its functions,
 * variables, subtypes, exceptions, tables, views, synonyms and reserved words become
 * SystemAttributes, each with a ParserId built from its parent's ParserId. Ancestor names stay as
 * strings in ParentId until every file is loaded. SetAncestors then replaces them with object
 * references and ancestor links, and FillDatas finally flattens each tree. Calls must follow the
 * order constructor, then ReadAllSystemTypes.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.TSQL.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

namespace Talmerex.VisualExpert.RulesV2
{
    public class TSQLRulesReader
    {
        private const string TSQLObject = "tsqlobject.xml";
        /// <summary>
        /// Prefix of every top-level ParserId. Members append markers such as "#F_", "#V_" or "#P_"
        /// to their owner's ParserId.
        /// </summary>
        public const string TSQLBUILTINTYPE = "TSQLBuiltInType!";

        public string RulesDirectory { get; set; }

        /// <summary>
        /// Replaced as a whole by each ReadAllSystemTypes call and empty until then.
        /// </summary>
        private Dictionary<string, VETSQLSystemType> TSQLBuiltInType { get; set; }

        public TSQLRulesReader(Version version)
        {
            // The version is stored in ParserManagerV2.Constants before anything else, so the
            // parser side sees the same version this catalog is loaded for.
            ParserManagerV2.Constants.TSQLVersion = version;
            this.TSQLBuiltInType = new Dictionary<string, VETSQLSystemType>();
            var assembly = Assembly.GetAssembly(typeof(VEParserItemBase)).Location;
            var path = Path.GetDirectoryName(assembly);
            var relativePath = Path.Combine("Data", "TSQL", "BuiltIn");
            // Only major and minor are used, so version 13.0.4001 gives the folder "SQL_13.0"
            // under Data/TSQL/BuiltIn.
            var v = version.Major.ToString() + "." + version.Minor.ToString();
            var dir = "SQL_" + v;
            this.RulesDirectory = Path.Combine(path, relativePath, dir);
        }

        public Dictionary<string, VETSQLSystemType> ReadAllSystemTypes()
        {
            // Case-insensitive keys let ancestor names in the XML match type names in any casing.
            // Two files whose names differ only by case therefore collide when added.
            var systemtypes = new Dictionary<string, VETSQLSystemType>(StringComparer.OrdinalIgnoreCase);
            var result = this.ReadSystemTypes(ref systemtypes, TSQLObject);
            // Ancestors are resolved only after every file is loaded, because a member may
            // reference a type read later in the recursion.
            this.SetAncestors(systemtypes);
            TSQLBuiltInType = systemtypes;
            var litlists = this.TSQLBuiltInType.Values.ToList();
            litlists.ForEach(X => X.FillDatas());
            return this.TSQLBuiltInType;
        }

        /// <summary>
        /// Builds one type from a single XML file, registers it in systemTypes, and recursively
        /// loads its listed subtypes, returning the built type.
        /// </summary>
        public VETSQLSystemType ReadSystemTypes(ref Dictionary<string, VETSQLSystemType> systemTypes, string typeName)
        {
            try
            {
                var xmlFile = Path.GetFullPath(Path.Combine(this.RulesDirectory, typeName));

                var result = new VETSQLSystemType();

                // The "file:\" prefix is removed only for the existence check. A missing file is
                // not an error: it yields a bare placeholder type named after the file, with no
                // members, that is still registered so references to it can resolve.
                if (!File.Exists(xmlFile.StartsWith("file:\\", StringComparison.OrdinalIgnoreCase) ? xmlFile.Substring("file:\\".Length) : xmlFile))
                {
                    result.Name = Path.GetFileNameWithoutExtension(typeName);
                    result.ParserId = TSQLBUILTINTYPE + result.Name;
                    systemTypes.Add(result.Name, result);
                    return result;
                }

                var xDoc = XElement.Load(xmlFile);
                // The root must contain a Name element, and that name, not the file name, becomes
                // the dictionary key.
                result.Name = xDoc.Element("Name").Value;
                result.ParserId = TSQLBUILTINTYPE + result.Name;
                var children = xDoc.Element("Children");
                if (children != null)
                {
                    foreach (var child in children.Elements())
                    {
                        var member = new VETSQLSystemType();
                        var Name = child.Attribute("Name").GetValue();
                        var childType = child.Attribute("Type").GetValue();
                        var childAncestor = child.Attribute("Ancestor").GetValue();
                        var isTable = child.Attribute("IsTable").GetValue();
                        var isArray = child.Attribute("IsArray").GetValue();

                        // Loading stops on the first member with no type, naming the member in the
                        // exception.
                        if (string.IsNullOrEmpty(childType))
                            throw new InvalidDataException("Member Type not found for : " + Name);

                        // Type matching is case-insensitive. A type value not listed here is
                        // skipped without error.
                        switch (childType.ToLower())
                        {
                            case "function":
                                var function = new VETSQLSystemType();
                                function.Name = Name;
                                // With a root named "Obj" and a function "LEN", the ParserId is
                                // "TSQLBuiltInType!Obj#F_LEN", and each parameter appends "#P_"
                                // plus its name.
                                function.ParserId = result.ParserId + "#F_" + function.Name;
                                function.Type = VEItemType.TS_Function;
                                // For a function, Ancestor holds the return type name, which is
                                // later resolved like any other ParentId.
                                function.ParentId = childAncestor;
                                SetAttributes(function);
                                
                                function.Parent = result;
                                var sb = new StringBuilder();
                                // Suffix counter for repeated parameter names within this
                                // function. Parameters named "x", "x", "x" are stored as "x", "x1"
                                // and "x2".
                                var index = 1;

                                foreach (var parameter in child.Elements("parameter"))
                                {
                                    var paramItem = new VETSQLSystemType();
                                    paramItem.Name = parameter.Value;
                                    paramItem.ParserId = function.ParserId + "#P_" + paramItem.Name;
                                    paramItem.Type = VEItemType.TS_Variable;
                                    // A parameter's own Type attribute is its ancestor name and is
                                    // also recorded as its DataType attribute.
                                    paramItem.ParentId = parameter.Attribute("Type").GetValue();
                                    paramItem.SetAttribute(VEAttributeType.DataType, paramItem.ParentId);
                                    paramItem.Parent = function;

                                    var occur = parameter.Attribute("Occurance").GetValue();
                                    // Any non-empty Occurance value marks the parameter with
                                    // VETSQLSystemTypeInfo(true).
                                    if (!string.IsNullOrEmpty(occur))
                                        paramItem.SystemTypeInfo = new VETSQLSystemTypeInfo(true);

                                    Set_Paramter_Description(paramItem);
                                    sb.Append(paramItem.Description);
                                    sb.Append(",");

                                    VETSQLSystemType param;
                                    if (function.SystemAttributes.TryGetValue(paramItem.Name, out param))
                                    {
                                        function.SystemAttributes.Add(paramItem.Name + index, paramItem);
                                        index++;
                                    }
                                    else
                                    {
                                        function.SystemAttributes.Add(paramItem.Name, paramItem);
                                    }
                                }

                                var desc = string.Empty;
                                if (sb.Length > 0)
                                    desc = "(" + sb.ToString().TrimEnd(',') + ")";

                                // Ancestor "int", name "LEN" and one parameter "expr" of type
                                // "nvarchar" give "function int LEN(nvarchar expr)". A function
                                // without parameters gets no parentheses at all.
                                function.Description = string.Format("function {0} {1}{2}", function.ParentId, function.Name, desc);

                                VETSQLSystemType delcaredFunc;
                                // Only the first function with a given name is stored in
                                // SystemAttributes. Later ones with the same name are appended to
                                // its Overloads list and are reachable only from there.
                                if (!result.SystemAttributes.TryGetValue(function.Name, out delcaredFunc))
                                    result.SystemAttributes.Add(function.Name, function);
                                else
                                {
                                    if (delcaredFunc.Overloads == null)
                                        delcaredFunc.Overloads = new List<VEParserItemBase>();

                                    delcaredFunc.Overloads.Add(function);
                                }

                                break;

                            case "variable":
                                var variable = new VETSQLSystemType();
                                variable.Name = Name;
                                variable.ParserId = result.ParserId + "#V_" + variable.Name;
                                variable.Type = VEItemType.TS_Variable;
                                variable.ParentId = childAncestor;
                                SetAttributes(variable);
                                variable.Description = string.Format("{0}", variable.ParentId);
                                variable.Parent = result;

                                // A non-empty IsTable wins over IsArray. When both are empty,
                                // ItemInfo is left unset.
                                if (!string.IsNullOrEmpty(isTable))
                                    variable.ItemInfo = new VESqlServerItemInfo(true, false);
                                else if (!string.IsNullOrEmpty(isArray))
                                    variable.ItemInfo = new VESqlServerItemInfo(false, true);

                                result.SystemAttributes.Add(variable.Name, variable);
                                break;

                            case "subtype":
                                var subtype = new VETSQLSystemType();
                                subtype.Name = Name;
                                subtype.ParserId = result.ParserId + "#ST_" + subtype.Name;
                                subtype.Type = VEItemType.TS_Subtype;
                                subtype.ParentId = childAncestor;
                                SetAttributes(subtype);
                                subtype.Description = string.Format("Sub type {0} {1}", subtype.Name, subtype.ParentId);
                                subtype.Parent = result;
                                // Subtype members come from nested Child elements and are stored
                                // in the subtype's own SystemAttributes.
                                GetSubTypeMembersFromXElement(child, subtype);

                                result.SystemAttributes.Add(subtype.Name, subtype);
                                break;

                            case "exception":
                                var exception = new VETSQLSystemType();
                                exception.Name = Name;
                                exception.ParserId = result.ParserId + "#E_" + exception.Name;
                                exception.Type = VEItemType.TS_Exception_Variable;
                                exception.ParentId = childAncestor;
                                SetAttributes(exception);
                                exception.Description = string.Format("Exception {0} {1}", exception.Name, exception.ParentId);
                                exception.Parent = result;

                                result.SystemAttributes.Add(exception.Name, exception);
                                break;

                            // Tables and views get no ParentId, DataType attribute or Description.
                            // Only their columns and variables are read.
                            case "table":
                                var table = new VETSQLSystemType();
                                table.Name = Name;
                                table.ParserId = result.ParserId + "#T_" + table.Name;
                                table.Type = VEItemType.TS_Table;
                                table.Parent = result;
                                GetSubTypeMembersFromXElement(child, table);
                                result.SystemAttributes.Add(table.Name, table);
                                break;

                            case "view":
                                var view = new VETSQLSystemType();
                                view.Name = Name;
                                view.ParserId = result.ParserId + "#VW_" + view.Name;
                                view.Type = VEItemType.TS_View;
                                view.Parent = result;
                                GetSubTypeMembersFromXElement(child, view);
                                result.SystemAttributes.Add(view.Name, view);
                                break;

                            case "synonym":
                                var synonym = new VETSQLSystemType();
                                synonym.Name = Name;
                                synonym.ParserId = result.ParserId + "#SY_" + synonym.Name;
                                synonym.Type = VEItemType.TS_Synonym;
                                synonym.ParentId = childAncestor;
                                // A synonym writes its DataType directly with SetAttribute instead
                                // of going through SetAttributes.
                                synonym.SetAttribute(VEAttributeType.DataType, synonym.ParentId);
                                synonym.Description = string.Format("Synonym {0} {1}", synonym.Name, synonym.ParentId);
                                synonym.Parent = result;
                                result.SystemAttributes.Add(synonym.Name, synonym);
                                break;

                            case "reservedword":
                                var reservedWord = new VETSQLSystemType();
                                reservedWord.Name = Name;
                                reservedWord.ParserId = result.ParserId + "#RW_" + reservedWord.Name;
                                reservedWord.Type = VEItemType.TS_Reserved_Word;
                                reservedWord.ParentId = childAncestor;
                                SetAttributes(reservedWord);
                                reservedWord.Description = string.Format("Reservedword {0} {1}", reservedWord.Name, reservedWord.ParentId);
                                reservedWord.Parent = result;

                                result.SystemAttributes.Add(reservedWord.Name, reservedWord);
                                break;
                        }
                    }
                }

                // The type is registered before its subtypes are read, so it is already in the
                // dictionary while the recursion runs.
                systemTypes.Add(result.Name, result);

                var subTypes = xDoc.Element("SubTypes");
                if (subTypes != null)
                {
                    foreach (XElement subType in subTypes.Elements())
                    {
                        var subItemType = subType.Attribute("ItemType").GetValue();
                        // Each SubTypes entry holds a bare type name, and the file read is that
                        // name plus ".xml".
                        var subTypeRef = ReadSystemTypes(ref systemTypes, subType.Value + ".xml");
                        subTypeRef.Ancestor = result;
                        // An ItemType attribute can override the nested type's item type; see
                        // SetItemType for the values recognized.
                        if (!string.IsNullOrEmpty(subItemType))
                            SetItemType(subTypeRef, subItemType);

                        result.Children.Add(subTypeRef.Name, subTypeRef);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Produces "nvarchar expr" from ParentId and Name, or only the name when ParentId is
        /// empty. The function description is built from this text.
        /// </summary>
        private void Set_Paramter_Description(VESqlServerItem objParam)
        {
            var sbDisplayDesc = new StringBuilder();
            if (!string.IsNullOrEmpty(objParam.ParentId))
            {
                sbDisplayDesc.Append(objParam.ParentId);
                sbDisplayDesc.Append(" ");
            }

            if (!string.IsNullOrEmpty(objParam.Name))
            {
                sbDisplayDesc.Append(objParam.Name);
            }

            objParam.Description = sbDisplayDesc.ToString();
        }

        /// <summary>
        /// Keeps a single DataType attribute equal to ParentId. An existing one has its Value
        /// overwritten; otherwise a new one is added.
        /// </summary>
        private static void SetAttributes(VETSQLSystemType objItem)
        {
            var anecestorAttribute = objItem.Attributes.Where(x => x.AttributeType == VEAttributeType.DataType);
            if (anecestorAttribute.Count() > 0)
            {
                anecestorAttribute.FirstOrDefault().Value = objItem.ParentId;
            }
            else
            {
                objItem.SetAttribute(VEAttributeType.DataType, objItem.ParentId);
            }
        }

        /// <summary>
        /// Only "schema" is recognized, in any casing, and sets the Schema item type. Any other
        /// value leaves Type unchanged.
        /// </summary>
        private void SetItemType(VETSQLSystemType item, string itemType)
        {
            if (item == null) return;
            if (string.IsNullOrEmpty(itemType)) return;

            switch (itemType.ToLower())
            {
                case "schema":
                    item.Type = VEItemType.Schema;
                    break;
            }
        }

        /// <summary>
        /// Reads the Child elements of a subtype, table or view as members of objSystemType. A
        /// "variable" gets "#V_" and a "column" gets "#C_". Any other type value leaves ParserId
        /// and Type unset, but the member is still added.
        /// </summary>
        private void GetSubTypeMembersFromXElement(XElement child, VETSQLSystemType objSystemType)
        {
            // Suffix counter for repeated member names within this container, so two columns named
            // "id" are stored as "id" and "id1".
            var index = 1;
            foreach (XElement objNode in child.Elements("Child"))
            {
                var Name = objNode.Attribute("Name").GetValue();
                var childType = objNode.Attribute("Type").GetValue();
                var childAncestor = objNode.Attribute("Ancestor").GetValue();
                var isTable = objNode.Attribute("IsTable").GetValue();
                var isArray = objNode.Attribute("IsArray").GetValue();

                if (string.IsNullOrEmpty(childType))
                    throw new InvalidDataException("Member Type not found for : " + Name);

                var objVESystemType = new VETSQLSystemType();
                objVESystemType.Name = Name;
                objVESystemType.Parent = objSystemType;

                switch (childType.ToLower())
                {
                    case "variable":
                        objVESystemType.ParserId = objSystemType.ParserId + "#V_" + objVESystemType.Name;
                        objVESystemType.Type = VEItemType.TS_Variable;
                        break;

                    case "column":
                        objVESystemType.ParserId = objSystemType.ParserId + "#C_" + objVESystemType.Name;
                        objVESystemType.Type = VEItemType.TS_Column;
                        break;
                }

                objVESystemType.ParentId = childAncestor;

                objVESystemType.SetAttribute(VEAttributeType.DataType, objVESystemType.ParentId);

                if (!string.IsNullOrEmpty(isTable))
                    objVESystemType.ItemInfo = new VESqlServerItemInfo(true, false);
                else if (!string.IsNullOrEmpty(isArray))
                    objVESystemType.ItemInfo = new VESqlServerItemInfo(false, true);

                VETSQLSystemType child1;
                if (objSystemType.SystemAttributes.TryGetValue(objVESystemType.Name, out child1))
                {
                    objSystemType.SystemAttributes.Add(objVESystemType.Name + index, objVESystemType);
                    index++;
                }
                else
                {
                    objSystemType.SystemAttributes.Add(objVESystemType.Name, objVESystemType);
                }
            }
        }

        /// <summary>
        /// Walks each loaded type's direct members, the parameters of any function member, and each
        /// overload together with its parameters, resolving their ParentId into an ancestor link.
        /// It then links each nested subtype to the type that lists it.
        /// </summary>
        private void SetAncestors(Dictionary<string, VETSQLSystemType> systemTypes)
        {
            foreach (KeyValuePair<string, VETSQLSystemType> pair in systemTypes)
            {
                foreach (VETSQLSystemType systemtype in pair.Value.SystemAttributes.Values)
                {
                    SetAncestorItemAndLink(systemtype, systemTypes);
                    if (systemtype.Type == VEItemType.TS_Function)
                    {
                        foreach (var parameter in systemtype.SystemAttributes.Values)
                        {
                            SetAncestorItemAndLink(parameter, systemTypes);
                        }

                        if (systemtype.Overloads != null)
                        {
                            foreach (var overload in systemtype.Overloads)
                            {
                                SetAncestorItemAndLink(overload as VETSQLSystemType, systemTypes);
                                var func = overload as VETSQLSystemType;
                                if (func != null)
                                {
                                    foreach (var parameter in func.SystemAttributes.Values)
                                    {
                                        SetAncestorItemAndLink(parameter, systemTypes);
                                    }
                                }
                            }
                        }
                    }
                }

                var parent = pair.Value;
                foreach (KeyValuePair<string, VETSQLSystemType> subtypes in parent.Children)
                {
                    SetAncestorLink(parent, subtypes.Value);
                }
            }
        }

        /// <summary>
        /// The link goes from descendant to ancestor and is stored on the ancestor's Links.
        /// </summary>
        private void SetAncestorLink(VETSQLSystemType ancestor, VETSQLSystemType decendant)
        {
            var lit = VETSqlServerLink.CreateAncestorLink(decendant, ancestor);
            ancestor.Links.Add(lit);
        }

        /// <summary>
        /// Resolves a ParentId name into an object reference. A name that matches a loaded type,
        /// ignoring case, links to that type. Otherwise the name is looked up among the members of
        /// a parent type chosen by GetSourceItemParent. Failure throws with "Ancestor not found."
        /// or "Parent not found.". Items with an empty ParentId are left alone.
        /// </summary>
        private void SetAncestorItemAndLink(VESqlServerItem sourceItem, Dictionary<string, VETSQLSystemType> systemTypes)
        {
            if (!string.IsNullOrEmpty(sourceItem.ParentId))
            {
                VETSQLSystemType referenceItem = null;
                if (systemTypes.TryGetValue(sourceItem.ParentId, out referenceItem))
                {
                    var lit = VETSqlServerLink.CreateAncestorLink(sourceItem, referenceItem);
                    referenceItem.Links.Add(lit);
                }
                else
                {
                    var parent = GetSourceItemParent(sourceItem, systemTypes);
                    // A parameter's Parent is its function, so the search moves up to the type
                    // that declares the function and looks there for sibling members.
                    if (parent != null && parent.Type == VEItemType.TS_Function)
                        parent = parent.Parent as VETSQLSystemType;

                    // For "Obj|MyType" the last segment, "MyType", is the member name looked up
                    // inside the parent type.
                    var splittedValue = sourceItem.ParentId.Contains("|") ? sourceItem.ParentId.Split('|').Last() : sourceItem.ParentId;

                    if (parent != null)
                    {
                        if (parent.SystemAttributes.TryGetValue(splittedValue, out referenceItem))
                        {
                            var lit = VETSqlServerLink.CreateAncestorLink(sourceItem, referenceItem);
                            referenceItem.Links.Add(lit);
                        }
                        else
                        {
                            throw new Exception("Ancestor not found.");
                        }
                    }
                    else
                        throw new Exception("Parent not found.");
                }

                // Clearing ParentId after resolution makes a second pass skip this item, so the
                // same link is not added twice.
                sourceItem.Ancestor = referenceItem;
                sourceItem.ParentId = null;
            }
        }

        /// <summary>
        /// Without "|", the parent is the item's own Parent. With "|", the first segment names a
        /// loaded type, so "Obj|MyType" picks the type "Obj". It returns null when that type is not
        /// loaded or the item's Parent is not a VETSQLSystemType.
        /// </summary>
        private VETSQLSystemType GetSourceItemParent(VESqlServerItem sourceItem, Dictionary<string, VETSQLSystemType> systemTypes)
        {
            VETSQLSystemType parent;
            if (!sourceItem.ParentId.Contains("|"))
                parent = sourceItem.Parent as VETSQLSystemType;
            else
            {
                var infos = sourceItem.ParentId.Split('|');
                parent = null;
                systemTypes.TryGetValue(infos[0], out parent);
            }

            return parent;
        }
    }
}
