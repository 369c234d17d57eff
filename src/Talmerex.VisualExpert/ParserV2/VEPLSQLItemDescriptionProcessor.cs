/*
 * Assigns readable Description text to parsed PL/SQL items and to a tree of PL/SQL system types.
 * SetDescription walks a dictionary of items and sends each VESqlServerItem to a setter chosen by
 * its Type. Values of other classes, and types the switch doesn't list, keep their current text.
 * SetSystemTypeDescription finds the system-type root named "oracleobject", flattens it with all
 * its descendants, and gives each item a system label. Any description the item already had is
 * merged with that label. Routine, parameter and container descriptions come from the Ancestor
 * names and from the containing package that PlSqlItemsFinder finds.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.ParserV2
{
    public class VEPLSQLItemDescriptionProcessor
    {
        /// <summary>
        /// Set by the public SetSystemTypeDescription to the "oracleobject" item, or to null when
        /// no such item exists. AddAllPlSqlSystemItems reads it, so it must be set before that
        /// method runs.
        /// </summary>
        public VEParserItemBase SystemTypesRootNode
        { get; set; }

        /// <summary>
        /// Visits only the dictionary's values. Children are reached only if they are entries in
        /// the dictionary as well. A null dictionary does nothing.
        /// </summary>
        public void SetDescription(Dictionary<string, VEParserItemBase> items)
        {
            if(items == null)
                return;

            foreach(var item in items.Values)
            {
                // The `as` cast turns values that are not VESqlServerItem into null, and the
                // private overload ignores null.
                SetDescription(item as VESqlServerItem);
            }
        }

        private void SetDescription(VESqlServerItem item)
        {
            if (item == null)
                return;

            // Most setters replace Description outright. The schema, view and column setters keep
            // an existing description as a suffix, and the table setter leaves a non-empty
            // description as it is.
            switch (item.Type)
            {
                case VEItemType.TS_Database:
                    SetDatabaseDescription(item);
                    break;

                case VEItemType.TS_Schema:
                    SetSchemaDescription(item);
                    break;

                case VEItemType.TS_Table:
                    SetTableDescription(item);
                    break;

                case VEItemType.TS_Column:
                    SetColumnDescription(item);
                    break;

                case VEItemType.TS_View:
                    SetViewDescription(item);
                    break;

                case VEItemType.SqlServerPackageECB:
                    SetPackageBodyDescription(item);
                    break;

                case VEItemType.PL_Package:
                    SetPackageInterfaceDescription(item);
                    break;

                case VEItemType.TS_Function:
                    SetFunctionBodyDescription(item);
                    break;

                case VEItemType.PL_Function:
                    SetFunctionInterfaceDescription(item);
                    break;

                case VEItemType.TS_Procedure:
                    SetProcedureBodyDescription(item);
                    break;

                case VEItemType.PL_Procedure:
                    SetProcedureInterfaceDescription(item);
                    break;

                case VEItemType.TS_Trigger:
                    SetTriggerDescription(item);
                    break;

                case VEItemType.TS_Parameter:
                    SetParameterDescription(item);
                    break;

                case VEItemType.TS_Cursor:
                    SetCursorDescription(item);
                    break;

                case VEItemType.PL_Block:
                    SetBlockDescription(item);
                    break;

                case VEItemType.PL_Type:
                    SetTypeBodyDescription(item);
                    break;

                case VEItemType.SqlServerTypePrototype:
                    SetTypeInterfaceDescription(item);
                    break;

                case VEItemType.TS_Subtype:
                    SetSubTypeDescription(item);
                    break;

                case VEItemType.PL_RecordType:
                    SetRecordTypeDescription(item);
                    break;

                case VEItemType.PL_TableType:
                    SetTableTypeDescription(item);
                    break;

                // These six types share one setter, so a PL_Cursor is described only by its
                // ancestor name, while TS_Cursor gets the cursor label.
                case VEItemType.TS_Variable:
                case VEItemType.TS_Exception_Variable:
                case VEItemType.PL_Variable:
                case VEItemType.PL_Record_Variable:
                case VEItemType.PL_Table_Variable:
                case VEItemType.PL_Cursor:
                    SetVariableDescription(item);
                    break;

                case VEItemType.PL_Constant:
                    SetConstantDescription(item);
                    break;

                case VEItemType.PL_Column:
                    SetColumnAliasDescription(item);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Labels every item of the system-type tree. The pass does nothing when the list is null
        /// or has no item named "oracleobject".
        /// </summary>
        public void SetSystemTypeDescription(List<VEPLSQLSystemType> items)
        {
            if (items == null)
                return;

            // Equals here is an exact, case-sensitive match, and the first matching item wins.
            SystemTypesRootNode = items.Where(x => x.Name.Equals("oracleobject")).FirstOrDefault();
            if (SystemTypesRootNode == null)
                return;

            var allItems = new List<VEParserItemBase>();
            // The root goes in first so it is labelled too. Its descendants are appended after it.
            allItems.Add(SystemTypesRootNode);
            AddAllPlSqlSystemItems(ref allItems);

            foreach(var item in allItems)
            {
                // Items that are not VEPLSQLSystemType become null and are skipped by the
                // overload.
                SetSystemTypeDescription(item as VEPLSQLSystemType);
            }
        }

        /// <summary>
        /// Assumes SystemTypesRootNode is non-null, which the caller checks before calling.
        /// </summary>
        private void AddAllPlSqlSystemItems(ref List<VEParserItemBase> allItems)
        {
            var rootNode = this.SystemTypesRootNode;

            AddItemsTo(ref allItems, rootNode.Children);
        }

        /// <summary>
        /// Each child is added before GetAllChildren is called on it with the same list, so a node
        /// comes before anything that call adds.
        /// </summary>
        private void AddItemsTo(ref List<VEParserItemBase> allItems, Dictionary<string, VEParserItemBase> items)
        {
            foreach (var item in items.Values)
            {
                allItems.Add(item);
                item.GetAllChildren(ref allItems);
            }
        }

        private void SetSystemTypeDescription(VESqlServerItem item)
        {
            if (item == null)
                return;

            // The old text is saved before the switch overwrites Description, so it can be merged
            // back afterwards.
            string description = null;
            if (!string.IsNullOrEmpty(item.Description))
                description = item.Description;

            switch (item.Type)
            {
                case VEItemType.TS_Schema:
                    item.Description = "PL/SQL System Schema";
                    break;

                case VEItemType.TS_Table:
                    item.Description = "PL/SQL System Table";
                    break;

                case VEItemType.TS_Column:
                    SetSystemColumnDescription(item);
                    // Returns early because SetSystemColumnDescription already merges the old
                    // text. Falling through would append it a second time, giving "PL/SQL System
                    // Column - x, x".
                    return;

                case VEItemType.TS_View:
                    item.Description = "PL/SQL System View";
                    break;

                case VEItemType.PL_Function:
                    item.Description = "PL/SQL System Function";
                    break;

                case VEItemType.TS_Parameter:
                    item.Description = "PL/SQL System Parameter";
                    break;

                case VEItemType.TS_Subtype:
                    item.Description = "PL/SQL System Subtype";
                    break;

                case VEItemType.PL_Synonym:
                    item.Description = "PL/SQL System Synonym";
                    break;

                case VEItemType.TS_Variable:
                    item.Description = "PL/SQL System Variable";
                    break;

                case VEItemType.TS_Exception_Variable:
                    item.Description = "PL/SQL System Exception Variable";
                    break;

                case VEItemType.PL_SQL_SystemObject:
                    item.Description = "PL/SQL System Object";
                    break;

                default:
                    break;
            }

            // Merge example: old "Built-in" on a TS_Table becomes "PL/SQL System Table, Built-in".
            // For a type that falls to default, Description still equals the saved text, so it is
            // reassigned unchanged. With no old text, the label stays as set.
            if (description != null)
            {
                if (!string.IsNullOrEmpty(item.Description) && item.Description != description)
                    item.Description = item.Description + ", " + description;
                else
                    item.Description = description;
            }
        }

        /// <summary>
        /// Returns the Value of the first attribute of the requested type, or an empty string when
        /// the item has no such attribute.
        /// </summary>
        private string GetItemAttribute(VESqlServerItem item, VEAttributeType attributeType)
        {
            var attribute = item.Attributes.Where(x => x.AttributeType == attributeType).FirstOrDefault();
            if (attribute == null)
                return string.Empty;

            return attribute.Value;
        }

        /// <summary>
        /// The Ancestor's Name is used below as the type shown for parameters, variables, constants
        /// and function return values. It gives "Virtual" for a non-VESqlServerItem or for an item
        /// with no Ancestor.
        /// </summary>
        private string GetAncestorName(VEParserItemBase item)
        {
            var vesqlServerItem = item as VESqlServerItem;
            if (vesqlServerItem == null)
                return "Virtual";

            if (vesqlServerItem.Ancestor == null)
                return "Virtual";

            return vesqlServerItem.Ancestor.Name;
        }

        private string GetContainingPackage(VESqlServerItem item)
        {
            // Only the package name is kept; the out value is discarded. The result is null when
            // no containing package is found.
            var packageName = PlSqlItemsFinder.FindContainingPackage(item, out _);

            if (packageName == null)
                return null;

            return packageName;
        }

        /// <summary>
        /// Builds a signature from the direct TS_Parameter children, in dictionary enumeration
        /// order. Example: function F with parameter a (ancestor NUMBER) and parameter b (no
        /// ancestor) gives "F(a NUMBER,b Virtual) return T", where T is F's ancestor name.
        /// Parameters are joined by a comma with no space, and a routine with no parameters gives
        /// "F()".
        /// </summary>
        private string GetFunctionPrototype(VESqlServerItem item, bool isFunction)
        {
            StringBuilder description = new StringBuilder(64);
            description.Append(item.Name);
            description.Append("(");
            var parameters = item.Children.Values.Where(x => x.Type == VEItemType.TS_Parameter).ToList();
            if (parameters.Count > 0)
            {
                // The loop stops one short so that the last parameter, appended below, gets no
                // trailing comma. With a single parameter, the loop body never runs.
                for (int i = 0; i < parameters.Count - 1; i++)
                {
                    var param = parameters[i];
                    description.Append(param.Name);
                    description.Append(" ");
                    description.Append(GetAncestorName(param));
                    description.Append(",");
                }

                var lastParm = parameters.Last();
                description.Append(lastParm.Name);
                description.Append(" ");
                description.Append(GetAncestorName(lastParm));
            }
            description.Append(")");

            if (isFunction)
            {
                description.Append(" return ");
                description.Append(GetAncestorName(item));
            }

            return description.ToString();
        }

        /// <summary>
        /// Example: a procedure body P with parameter x of NUMBER inside package PKG gives
        /// "Procedure body P(x NUMBER), Package PKG". isFunction picks the label word and adds the
        /// return clause, and isBody picks body or interface.
        /// </summary>
        private string GetFunctionDescription(VESqlServerItem item, bool isFunction, bool isBody)
        {
            StringBuilder description = new StringBuilder(64);

            if (isFunction)
            {
                if (isBody)
                    description.Append("Function body ");
                else
                    description.Append("Function interface ");
            }
            else
            {
                if (isBody)
                    description.Append("Procedure body ");
                else
                    description.Append("Procedure interface ");
            }

            description.Append(GetFunctionPrototype(item, isFunction));
            var package = GetContainingPackage(item);
            if (package != null)
            {
                description.Append(", Package ");
                description.Append(package);
            }

            return description.ToString();
        }

        private void SetDatabaseDescription(VESqlServerItem item)
        {
            item.Description = "Database";
        }

        private void SetSchemaDescription(VESqlServerItem item)
        {
            string description = null;
            if (!string.IsNullOrEmpty(item.Description))
                description = item.Description;

            // Example: parent DB1 with old text "HR objects" gives "Schema defined in database
            // DB1, HR objects". Schemas use ", " as the separator, while views and columns use " -
            // ".
            if (item.Parent == null)
                item.Description = "Virtual schema";
            else
                item.Description = "Schema defined in database " + item.Parent.Name;

            if (description != null)
                item.Description = item.Description + ", " + description;
        }

        private void SetTableDescription(VESqlServerItem item)
        {
            // An existing description is kept without any label added.
            if (string.IsNullOrEmpty(item.Description))
            {
                item.Description = "Table";
            }
        }
        private void SetViewDescription(VESqlServerItem item)
        {
            string description = null;
            if (!string.IsNullOrEmpty(item.Description))
                description = item.Description;

            // Example: old text "active rows" becomes "View - active rows".
            item.Description = "View";

            if (description != null)
                item.Description = item.Description + " - " + description;
        }

        private void SetColumnDescription(VESqlServerItem item)
        {
            string description = null;
            if (!string.IsNullOrEmpty(item.Description))
                description = item.Description;

            // A column whose Parent is a TS_View is labelled as a view column. With no parent it
            // is labelled "Virtual column", and any other parent gives a plain column.
            if (item.Parent == null)
                item.Description = "Virtual column";
            else if(item.Parent.Type == VEItemType.TS_View)
                item.Description = "View column";
            else
                item.Description = "Column";

            if (description != null)
                item.Description = item.Description + " - " + description;
        }

        /// <summary>
        /// Same rules as SetColumnDescription but with system labels. It runs only from the
        /// system-type pass, which returns right after calling it.
        /// </summary>
        private void SetSystemColumnDescription(VESqlServerItem item)
        {
            string description = null;
            if (!string.IsNullOrEmpty(item.Description))
                description = item.Description;

            if (item.Parent == null)
                item.Description = "Virtual column";
            else if (item.Parent.Type == VEItemType.TS_View)
                item.Description = "PL/SQL System View column";
            else
                item.Description = "PL/SQL System Column";

            if (description != null)
                item.Description = item.Description + " - " + description;
        }

        private void SetColumnAliasDescription(VESqlServerItem item)
        {
            item.Description = "Column alias";
        }

        private void SetPackageInterfaceDescription(VESqlServerItem item)
        {
            item.Description = "Package, Interface";
        }

        private void SetPackageBodyDescription(VESqlServerItem item)
        {
            item.Description = "Package, Body";
        }

        private void SetFunctionInterfaceDescription(VESqlServerItem item)
        {
            item.Description = GetFunctionDescription(item, true, false);
        }

        private void SetFunctionBodyDescription(VESqlServerItem item)
        {
            item.Description = GetFunctionDescription(item, true, true);
        }

        private void SetProcedureInterfaceDescription(VESqlServerItem item)
        {
            item.Description = GetFunctionDescription(item, false, false);
        }

        private void SetProcedureBodyDescription(VESqlServerItem item)
        {
            item.Description = GetFunctionDescription(item, false, true);
        }

        /// <summary>
        /// An absent attribute contributes an empty string. Example: event "BEFORE INSERT", type
        /// "TABLE", name "EMP" gives BEFORE INSERT Trigger of TABLE "EMP". With all three absent,
        /// the result is ` Trigger of  ""`.
        /// </summary>
        private void SetTriggerDescription(VESqlServerItem item)
        {
            var triggerEvent = GetItemAttribute(item, VEAttributeType.PL_TRIGGER_EVENT);
            var targetType = GetItemAttribute(item, VEAttributeType.TargetType);
            var targetName = GetItemAttribute(item, VEAttributeType.TargetName);

            StringBuilder description = new StringBuilder(64);
            description.Append(triggerEvent);
            description.Append(" Trigger of ");
            description.Append(targetType);
            description.Append(" \"");
            description.Append(targetName);
            description.Append("\"");

            item.Description = description.ToString();
        }

        /// <summary>
        /// Example: ancestor NUMBER inside package PKG gives "NUMBER, parameter of PKG". Without a
        /// package, the result is just the ancestor name.
        /// </summary>
        private void SetParameterDescription(VESqlServerItem item)
        {
            StringBuilder description = new StringBuilder(64);
            description.Append(GetAncestorName(item));

            var package = GetContainingPackage(item);
            if (package != null)
            {
                description.Append(", parameter of ");
                description.Append(package);
            }

            item.Description = description.ToString();
        }

        /// <summary>
        /// This setter uses a fixed label, followed by " defined in " and the package name when a
        /// containing package is found. The block, type, record, table type and subtype setters
        /// below repeat the same pattern.
        /// </summary>
        private void SetCursorDescription(VESqlServerItem item)
        {
            StringBuilder description = new StringBuilder(64);
            description.Append("PLSQL Cursor");

            var package = GetContainingPackage(item);
            if (package != null)
            {
                description.Append(" defined in ");
                description.Append(package);
            }

            item.Description = description.ToString();
        }

        private void SetBlockDescription(VESqlServerItem item)
        {
            StringBuilder description = new StringBuilder(64);
            description.Append("Block");

            var package = GetContainingPackage(item);
            if (package != null)
            {
                description.Append(" defined in ");
                description.Append(package);
            }

            item.Description = description.ToString();
        }

        private void SetTypeInterfaceDescription(VESqlServerItem item)
        {
            StringBuilder description = new StringBuilder(64);
            description.Append("Type interface");

            var package = GetContainingPackage(item);
            if (package != null)
            {
                description.Append(" defined in ");
                description.Append(package);
            }

            item.Description = description.ToString();
        }

        private void SetTypeBodyDescription(VESqlServerItem item)
        {
            StringBuilder description = new StringBuilder(64);
            description.Append("Type body");

            var package = GetContainingPackage(item);
            if (package != null)
            {
                description.Append(" defined in ");
                description.Append(package);
            }

            item.Description = description.ToString();
        }

        /// <summary>
        /// Example: ancestor NUMBER with default value 10 gives "NUMBER, Value = 10". With no
        /// PL_DEFAULT_VALUE attribute, the text ends with "Value = ".
        /// </summary>
        private void SetConstantDescription(VESqlServerItem item)
        {
            var value = GetDefaultValue(item);

            item.Description = GetAncestorName(item) + ", Value = " + value;
        }

        /// <summary>
        /// GetItemAttribute already returns an empty string for an absent attribute. This check
        /// also turns a null attribute Value into an empty string.
        /// </summary>
        private string GetDefaultValue(VESqlServerItem item)
        {
            var value = GetItemAttribute(item, VEAttributeType.PL_DEFAULT_VALUE);
            if (value == null)
                return string.Empty;

            return value;
        }

        /// <summary>
        /// Replaces any earlier text with just the ancestor name, or "Virtual" when there is none.
        /// </summary>
        private void SetVariableDescription(VESqlServerItem item)
        {
            item.Description = GetAncestorName(item);
        }

        private void SetTableTypeDescription(VESqlServerItem item)
        {
            StringBuilder description = new StringBuilder(64);
            description.Append("Table type");

            var package = GetContainingPackage(item);
            if (package != null)
            {
                description.Append(" defined in ");
                description.Append(package);
            }

            item.Description = description.ToString();
        }

        private void SetRecordTypeDescription(VESqlServerItem item)
        {
            StringBuilder description = new StringBuilder(64);
            description.Append("Record type");

            var package = GetContainingPackage(item);
            if (package != null)
            {
                description.Append(" defined in ");
                description.Append(package);
            }

            item.Description = description.ToString();
        }

        /// <summary>
        /// Example: a subtype in package PKG gives "Sub type defined in PKG".
        /// </summary>
        private void SetSubTypeDescription(VESqlServerItem item)
        {
            StringBuilder description = new StringBuilder(64);
            description.Append("Sub type");

            var package = GetContainingPackage(item);
            if (package != null)
            {
                description.Append(" defined in ");
                description.Append(package);
            }

            item.Description = description.ToString();
        }
    }
}
