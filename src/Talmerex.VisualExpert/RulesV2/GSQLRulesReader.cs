/*
 * Builds a tree of built-in generic SQL system types from XML files in a version-specific folder.
 * Reading starts at GSQLobject.xml and recurses through each SubTypes entry, so every type is
 * registered in one case-insensitive dictionary by name. ReadAllSystemTypes then works in this
 * order: it adds ancestor links, stores the set, and runs FillDatas on each type. Each
 * parent-to-child pair gets a link stored on the parent. If a referenced file is missing, the type
 * is still registered, with only a name and ParserId.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.GenericSQL.Extensions;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.RulesV2
{
    #region Extension
    public static class MyGSQLExtensions
    {
        /// <summary>
        /// Adds each child again, keyed by its 1-based position ("1", "2", ...), to the Children
        /// seen through the VEParserItemBase type. The counter is local to each item, so every
        /// item's keys start at 1.
        /// </summary>
        public static void FillDatas(this VEGSQLSystemType veItem)
        {
            VEParserItemBase node = veItem;
            int level = 0;

            foreach (VEGSQLSystemType child in veItem.Children.Values)
            {
                level++;
                node.Children.Add(level.ToString(), child);
            }

        }

        /// <summary>
        /// The item this is called on becomes the link's Source. Name, DestinationType and
        /// Destination come from the other item. SetAncestorLink calls this on the child, passing
        /// the parent as the destination. LinkID is left null.
        /// </summary>
        public static VESqlServerLink CreateAncestorLink(this VEGSQLSystemType source, VEGSQLSystemType destination)
        {

            VESqlServerLink link = new VESqlServerLink();
            link.SourceCodeExtractedId = source.SourceCodeExtractedId;
            link.Name = destination.Name;
            link.LinkID = null;

            link.Source = source;

            link.DestinationType = destination.Type;
            link.Destination = destination;
            link.TypeOfLink = VELinkType.GenericSQL_Ancestor_Object_Reference;

            return link;
        }
    }
    #endregion

    public class GSQLRulesReader
    {
        #region Constant
        private const string GSQLObject = "GSQLobject.xml";
        /// <summary>
        /// Prefixed to every type's name to form its ParserId, so a type named "Table" gets
        /// "GSQLBuiltInType!Table".
        /// </summary>
        private const string GSQLBUILTINTYPE = "GSQLBuiltInType!";
        #endregion

        #region Property
        private Dictionary<string, VEGSQLSystemType> GSQLBuiltInType { get; set; }
        public string RulesDirectory { get; set; }
        #endregion

        #region Constructeur
        /// <summary>
        /// Sets the shared static Constants.GSQLVersion. RulesDirectory points at
        /// Data/GSQL/BuiltIn/GSQL_&lt;major&gt;.&lt;minor&gt;, beside the assembly that defines
        /// VEParserItemBase. Only major and minor are used, so version 2.1.5 maps to the folder
        /// GSQL_2.1.
        /// </summary>
        public GSQLRulesReader(Version version)
        {
            Constants.GSQLVersion = version;
            GSQLBuiltInType = new Dictionary<string, VEGSQLSystemType>();
            var path = Assembly.GetAssembly(typeof(VEParserItemBase)).Location;
            var dir = System.IO.Path.GetDirectoryName(path);
            string extraPath = System.IO.Path.Combine("Data", "GSQL", "BuiltIn");

            string versionPath = version.Major.ToString() +"."+version.Minor.ToString();
            versionPath = "GSQL_" + versionPath;

            var testPath = System.IO.Path.Combine(dir, extraPath, versionPath);

            RulesDirectory = testPath;
        }
        #endregion

        #region Public-Methods
        public Dictionary<string, VEGSQLSystemType> ReadAllSystemTypes()
        {
            // Names that differ only in case count as the same key, so such a pair makes the Add
            // in ReadSystemTypes throw.
            Dictionary<string, VEGSQLSystemType> allSystemTypes = new Dictionary<string, VEGSQLSystemType>(System.StringComparer.OrdinalIgnoreCase);

            // Reading system Types wich are objects of the database.System Type
            VEGSQLSystemType gsqlRoot = ReadSystemTypes(ref allSystemTypes, GSQLObject);

            // Links are built from the Children read from the XML, before FillDatas adds its
            // numbered entries.
            SetAncestors(allSystemTypes);

            GSQLBuiltInType = allSystemTypes;

            List<VEGSQLSystemType> retList = GSQLBuiltInType.Values.ToList();
            retList.ForEach(X => X.FillDatas());

            return GSQLBuiltInType;
        }

        // Read GSQLEngine builtin types
        // Update the systemTypes
        public VEGSQLSystemType ReadSystemTypes(ref Dictionary<string, VEGSQLSystemType> systemTypes, string typeName)
        {
            // typeName is resolved inside RulesDirectory. The existence check strips a leading
            // "file:\" prefix.
            try
            {
                string path = Path.GetFullPath(Path.Combine(RulesDirectory, typeName));

                VEGSQLSystemType systemType = new VEGSQLSystemType();

                if (!File.Exists(path.StartsWith(@"file:\", StringComparison.OrdinalIgnoreCase) ? path.Substring(@"file:\".Length) : path))
                {
                    // A missing file still produces a registered, childless type named after the
                    // file without its extension, so loading continues past absent sub-type files.
                    systemType.Name = Path.GetFileNameWithoutExtension(typeName);
                    systemType.ParserId = GSQLBUILTINTYPE + systemType.Name;

                    systemTypes.Add(systemType.Name, systemType);

                    return systemType;
                }

                XElement xElement = XElement.Load(path);

                systemType.Name = xElement.Element("Name").Value;
                systemType.ParserId = GSQLBUILTINTYPE + systemType.Name;

                // The type is registered before its sub-types are read. Add throws on a name
                // already present, so a sub-type listed under two parents, or a reference back to
                // an ancestor, fails the whole read.
                systemTypes.Add(systemType.Name, systemType);

                XElement subTypesNode = xElement.Element("SubTypes");

                if (subTypesNode != null)
                {
                    foreach (XElement subType in subTypesNode.Elements())
                    {
                        string itemType = subType.Attribute("ItemType").GetValue();

                        // Each child's file name is the SubTypes entry's text plus ".xml".
                        VEGSQLSystemType childSystemType = this.ReadSystemTypes(ref systemTypes, subType.Value + ".xml");

                        //Set Ancestor
                        childSystemType.Ancestor = systemType;

                        if (!string.IsNullOrEmpty(itemType))
                            this.SetItemType(childSystemType, itemType);

                        // The child is keyed by its own Name, which comes from its XML Name
                        // element rather than from the file name.
                        systemType.Children.Add(childSystemType.Name, childSystemType);
                    }
                }

                return systemType;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void SetItemType(VEGSQLSystemType item, string itemType)
        {
            if (item == null)
                return;

            if (string.IsNullOrEmpty(itemType))
                return;

            // Only "schema", in any letter case, changes the Type; any other value leaves it
            // unchanged.
            switch (itemType.ToLower())
            {
                case "schema":
                    item.Type = VEItemType.GenericSchema;
                    break;

                default:
                    break;
            }
        }

        private void SetAncestors(Dictionary<string, VEGSQLSystemType> systemTypes)
        {
            // For every type and each of its children, a link from the child to the parent is
            // stored in the parent's Links.
            foreach (var pair in systemTypes)
            {
                VEGSQLSystemType parent = pair.Value;

                foreach (var subType in parent.Children)
                {
                    VEGSQLSystemType Decendant = subType.Value;

                    SetAncestorLink(parent, Decendant);
                }
            }
        }
        private void SetAncestorLink(VEGSQLSystemType ancestor, VEGSQLSystemType decendant)
        {
            VESqlServerLink link = decendant.CreateAncestorLink(ancestor);

            ancestor.Links.Add(link);
        }
        #endregion
    }
}
