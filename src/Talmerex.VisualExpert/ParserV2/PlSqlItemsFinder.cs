/*
 * Resolves PL/SQL identifier references (links) to items in the parsed model held by
 * PlSqlParserGlobalData, mostly by building a child key from a parent's ParserId and a name and
 * looking it up in that parent's Children dictionary. Quoted identifiers are handled by case: an
 * all-uppercase quoted name is looked up without quotes, while a mixed-case quoted name must then
 * match exactly through the item or its Duplicates. Callers climb Parent chains to the enclosing
 * schema or Ancestor chains for scoping, then fall back to public synonyms, the public schema,
 * SYS, default packages, system types and reserved words. PLSQLFunctionFinder picks function
 * overloads and type constructors, and SQLColumnResolver handles unqualified names. The
 * approximate-resolution flag must be changed through SetApproximateResolutionEnabledFlag so that
 * the inner finder gets the same value.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PLSQL;
using Talmerex.VisualExpert.ParserV2.PLSQL.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.ParserV2
{
    /// <summary>
    /// Stateless apart from the model references and the approximate flag set at construction, so
    /// one instance can serve many lookups against the same global data.
    /// </summary>
    public class PlSqlItemsFinder
    {
        /// <summary>
        /// Separator used by HasLabel to split the comma-separated list of labels stored on a
        /// PL/SQL block.
        /// </summary>
        private readonly char[] COMMASEPERATOR = new char[1] { ',' };

        /// <summary>
        /// Key in Data.SystemTypes of the system type whose attributes act as collection methods;
        /// FindCollectonMethod searches inside it.
        /// </summary>
        private const string COLLECTION_BASE = "Collection_Base";

        /// <summary>
        /// Global model that every instance lookup reads: server, database, schema, public
        /// synonyms, built-in schemas, system types and reserved words. The instance lookups read
        /// its members directly, so it must be set before they run.
        /// </summary>
        public PlSqlParserGlobalData Data
        {
            get;
            set;
        }

        /// <summary>
        /// Used only when FindObjectUnqualified builds a new SQLColumnResolver.
        /// </summary>
        public PLSQLSQLLinksResolver Resolver
        {
            get;
            set;
        }

        /// <summary>
        /// Overload matcher built over Data.SystemTypes. FindFunction and FindTypeConstructor use
        /// it to pick candidates, and HasIndexParameter uses it to type a parameter.
        /// </summary>
        public PLSQLFunctionFinder Finder
        {
            get;
            set;
        }

        /// <summary>
        /// Cached "Collection_Base" system type. It is null when Data, its SystemTypes or that
        /// entry is missing, and FindCollectonMethod then returns null.
        /// </summary>
        public VEPLSQLSystemType CollectionBase
        {
            get;
            set;
        }

        /// <summary>
        /// When false, FindFunction only accepts a single candidate. When true, it takes the first
        /// of several. Setting this property alone leaves Finder's own flag unchanged.
        /// </summary>
        public bool IsApproximateResolutionEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Initialize the finder with the parser global data.
        /// </summary>
        /// <param name="data">The parser data global.</param>
        public PlSqlItemsFinder(PlSqlParserGlobalData data, PLSQLSQLLinksResolver resolver)
        {
            // Data is assigned first because FindCollectionBase reads the Data property rather
            // than its argument.
            Data = data;
            Resolver = resolver;

            // A null data object gives the function finder a null system-type table, so no system
            // function can be matched through it.
            Finder = new PLSQLFunctionFinder(Data == null ? null : Data.SystemTypes);
            CollectionBase = FindCollectionBase(Data);
            // Resolution starts strict; callers opt in to approximate matching explicitly.
            IsApproximateResolutionEnabled = false;

        }

        /// <summary>
        /// Updates both flags together so that overload filtering inside Finder and the candidate
        /// choice in FindFunction agree.
        /// </summary>
        public void SetApproximateResolutionEnabledFlag(bool flag)
        {
            this.IsApproximateResolutionEnabled = flag;
            this.Finder.IsApproximateResolutionEnabled = flag;
        }

        /// <summary>
        /// Returns null when there is no system-type table. TryGetValue also leaves the out value
        /// null when the key is absent, so a missing entry yields null as well.
        /// </summary>
        private VEPLSQLSystemType FindCollectionBase(PlSqlParserGlobalData plSqlParserGlobalData)
        {
            if (Data == null || Data.SystemTypes == null)
                return null;

            VEPLSQLSystemType item;

            Data.SystemTypes.TryGetValue(COLLECTION_BASE, out item);

            return item;
        }

        /// <summary>
        /// Find an object in the parent object.
        /// </summary>
        /// <param name="link">The link that refers to an object.</param>
        /// <returns>Found Item.</returns>
        internal VEParserItemBase FindDatabaseObject(VEPlSqlServerLink link)
        {
            // The link's own name is used as a child of GlobalDatabase. This is how the first part
            // of a two-part name is tried as a schema.
            return this.FindDatabaseObject(link.Name);
        }

        /// <summary>
        /// Search in the GlobalDatabase for a given schemaName.
        /// </summary>
        /// <param name="schemaName">The name of the searched schema.</param>
        /// <returns>The found schema.</returns>
        internal VEParserItemBase FindDatabaseObject(string schemaName)
        {
            // Goes through FindObject, so quoted-name and "#B" key handling also apply here.
            return this.FindObject(Data.GlobalDatabase, schemaName);
        }

        /// <summary>
        /// Find an object in the schema.
        /// </summary>
        /// <param name="link">The link that refers to an object.</param>
        /// <returns>Found Item.</returns>
        internal VEParserItemBase FindSchemaObject(VEPlSqlServerLink link)
        {
            // After the raw name lookup in GlobalSchema, the item is refined by link kind. A
            // function item becomes the chosen overload, a type may become its constructor, and a
            // non-type reached through a function-style link becomes null.
            VEParserItemBase schemaObject = this.FindSchemaObject(link.Name);
            if (schemaObject == null)
                return null;

            return this.FindObjectOrFunctionOrCollectionOrType(schemaObject, link);
        }

        /// <summary>
        /// Find an object in the schema.
        /// </summary>
        /// <param name="objectName">The name of the searched object.</param>
        /// <returns>Found Item.</returns>
        internal VEParserItemBase FindSchemaObject(string objectName)
        {
            // Plain name lookup under GlobalSchema with no refinement by link kind.
            return this.FindObject(Data.GlobalSchema, objectName);
        }

        /// <summary>
        /// Find an object in the schema.
        /// </summary>
        /// <param name="objectName">The searched object name.</param>
        /// <param name="typeOfLink">The type of the link of the object.</param>
        /// <returns>The found object.</returns>
        internal VEParserItemBase FindSchemaObject(string objectName, VELinkType typeOfLink)
        {
            // Uses the link-typed key from GenerateParserID, so a type or collection-index entry
            // can be reached directly.
            return this.FindObject(Data.GlobalSchema, objectName, typeOfLink);
        }

        /// <summary>
        /// Find an object in the parent object.
        /// </summary>
        /// <param name="parentItem">The parent object.</param>
        /// <param name="objectName">The name of the searched object.</param>
        /// <returns>Found Item.</returns>
        internal VEParserItemBase FindObject(VEParserItemBase parentItem, string objectName)
        {
            // Three key forms are used. An all-uppercase quoted name such as "EMP" is stripped to
            // EMP, because it denotes the same identifier as unquoted EMP. A mixed-case quoted
            // name such as "Emp" keeps its quotes in the key and is then checked for exact case.
            // An unquoted name is used as given. Each form retries with "#B" appended when the
            // plain key is absent.
            VEParserItemBase item;
            string id;

            // Any double quote anywhere in the name sends the lookup down the quoted paths.
            if (IsQuotedName(objectName))
            {
                // The quote character is not a lowercase letter, so a quoted name passes this test
                // when its letters contain no lowercase.
                if (IsUpperCase(objectName))
                {
                    id = ParserExtensions.GenerateID(parentItem.ParserId, RemoveQuote(objectName));

                    parentItem.Children.TryGetValue(id, out item);
                    if (item == null)
                    {
                        // Second key form, tried only after the plain key misses.
                        id += "#B";

                        parentItem.Children.TryGetValue(id, out item);
                    }
                }
                else
                {
                    // Mixed-case quoted identifiers are case sensitive, so a key hit alone is not
                    // enough. The duplicate check below confirms the exact spelling.
                    id = ParserExtensions.GenerateID(parentItem.ParserId, objectName);

                    parentItem.Children.TryGetValue(id, out item);
                    if (item == null)
                    {
                        id += "#B";

                        parentItem.Children.TryGetValue(id, out item);
                    }

                    // find duplicates 
                    item = FindItemInDuplicates(item as VESqlServerItem, objectName);
                }
            }
            else
            {
                // Unquoted names take the same two-key sequence as uppercase quoted ones, but
                // without removing any characters first.
                id = ParserExtensions.GenerateID(parentItem.ParserId, objectName);

                parentItem.Children.TryGetValue(id, out item);
                if (item == null)
                {
                    id += "#B";

                    parentItem.Children.TryGetValue(id, out item);
                }
            }


            return item;
        }

        /// <summary>
        /// Performs the same quoted, mixed-case and unquoted key lookups, each with the "#B" retry,
        /// as FindObject(parent, name). This is the variant reached from
        /// FindObjectInParentWithBodySearch.
        /// </summary>
        internal VEParserItemBase FindObjectWithBodySearch(VEParserItemBase parentItem, string objectName)
        {
            VEParserItemBase item;
            string id;

            if (IsQuotedName(objectName))
            {
                if (IsUpperCase(objectName))
                {
                    // An uppercase quoted name is looked up without its quotes, first plain and
                    // then with "#B".
                    id = ParserExtensions.GenerateID(parentItem.ParserId, RemoveQuote(objectName));

                    parentItem.Children.TryGetValue(id, out item);
                    if (item == null)
                    {
                        id += "#B";

                        parentItem.Children.TryGetValue(id, out item);
                    }
                }
                else
                {
                    // A mixed-case quoted name keeps its quotes for the key and is then filtered
                    // by exact name through the duplicates.
                    id = ParserExtensions.GenerateID(parentItem.ParserId, objectName);

                    parentItem.Children.TryGetValue(id, out item);
                    if (item == null)
                    {
                        id += "#B";

                        parentItem.Children.TryGetValue(id, out item);
                    }

                    // find duplicates 
                    item = FindItemInDuplicates(item as VESqlServerItem, objectName);
                }
            }
            else
            {
                // Unquoted path: the name is used as given, first plain and then with "#B".
                id = ParserExtensions.GenerateID(parentItem.ParserId, objectName);

                parentItem.Children.TryGetValue(id, out item);
                if (item == null)
                {
                    id += "#B";

                    parentItem.Children.TryGetValue(id, out item);
                }
            }


            return item;
        }

        /// <summary>
        /// Find an object in the parent object.
        /// </summary>
        /// <param name="parentItem">The parent object.</param>
        /// <param name="objectName">The name of the searched object.</param>
        /// <param name="typeOfLink">The type of link of the searched object.</param>
        /// <returns>Found Item.</returns>
        internal VEParserItemBase FindObject(VEParserItemBase parentItem, string objectName, VELinkType typeOfLink)
        {
            // Link-typed lookup: the key comes from GenerateParserID, and there is no "#B" retry
            // in any branch.
            VEParserItemBase item;

            string id;
            if (IsQuotedName(objectName))
            {
                if (IsUpperCase(objectName))
                {
                    // Uppercase quoted names are stripped, so "T" and T produce the same typed
                    // key.
                    id = GenerateParserID(parentItem.ParserId, RemoveQuote(objectName), typeOfLink);

                    parentItem.Children.TryGetValue(id, out item);
                }
                else
                {
                    // Mixed-case quoted names keep their quotes in the key and must pass the
                    // exact-case duplicate check.
                    id = GenerateParserID(parentItem.ParserId, objectName, typeOfLink);

                    parentItem.Children.TryGetValue(id, out item);
                    // find duplicates 
                    item = FindItemInDuplicates(item as VESqlServerItem, objectName);
                }
            }
            else
            {
                // Unquoted name used as given in the typed key.
                id = GenerateParserID(parentItem.ParserId, objectName, typeOfLink);

                parentItem.Children.TryGetValue(id, out item);
            }

            return item;
        }

        /// <summary>
        /// Generates the ID based on the parametersand the <paramref name="typeOfLink"/>.
        /// To the ID is appended the #T OR #INDEX and then passed to this method to find the type or collection 
        /// ref:SourceCodeResearch\V3.0\PL-SQL\TYPE\TypeWithAttributes.sql
        /// ref:C#\VisualExpertParserManager.V2\PLSQL\MockPLSQLParserExecution.cs
        /// This method may not be useful for all types of Items (Related to TYPE or COLLECTION ItemType).
        /// </summary>
        /// <param name="parentParserID">The parent ParserID.</param>
        /// <param name="objectName">The object name.</param>
        /// <param name="typeOfLink">The type of the link.</param>
        /// <returns>Returns the generated parser ID.</returns>
        internal string GenerateParserID(string parentParserID, string objectName, VELinkType typeOfLink)
        {
            // For example, parent "P" and name "T" give "P|T#T" for TypeParser, "P|T#INDEX" for
            // CollectionIntItem, and "P|T" for any other link type.
            string id = (parentParserID + "|" + objectName);
            switch (typeOfLink)
            {
                case VELinkType.TypeParser:
                    id += "#T";
                    break;
                case VELinkType.CollectionIntItem:
                    id += "#INDEX";
                    break;
            }
            return id;
        }

        /// <summary>
        /// Find an object in the schema.
        /// <note><code>Link #B Handling:</code>
        /// Is used to resolve SourceCodeResearch\V3.0\PL-SQL\Trigger\PublicTrigger.sql (2).
        /// There two references for a modeDocumnet:
        /// DocumentName#B => For Trigger
        /// DOCUMENTNAME#B => For Package
        /// Note the case difference.
        /// </note>
        /// </summary>
        /// <param name="parts">The parts of the the link.</param>
        /// <param name="link">The link that refers to an object.</param>
        /// <returns>Found Item.</returns>
        internal VEParserItemBase FindSchemaObject(List<string> parts, VEPlSqlServerLink link)
        {
            // Dispatches on the number of dotted name parts: 1 means a GlobalSchema child, 2 means
            // schema.object, 3 means database-link.schema.object. Zero or more than three parts
            // give null.
            switch (parts.Count)
            {
                case 1:
                    return this.FindSchemaObject(parts[0]);

                case 2:
                    return this.FindSchemaObject(parts[0], parts[1], link);

                case 3:
                    return FindSchemaObject(parts[0], parts[1], parts[2], link);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Find an object in the schema.
        /// <note><code>Link #B Handling:</code>
        /// Is used to resolve SourceCodeResearch\V3.0\PL-SQL\Trigger\PublicTrigger.sql (2).
        /// There two references for a modeDocumnet:
        /// DocumentName#B => For Trigger
        /// DOCUMENTNAME#B => For Package
        /// Note the case difference.
        /// </note>
        /// </summary>
        /// <param name="parts">The parts of the the link.</param>
        /// <param name="link">The link that refers to an object.</param>
        /// <param name="schemaObject">The object where the search began.</param>
        /// <returns>Found Item.</returns>
        internal VEParserItemBase FindSchemaObject(List<string> parts, VEPlSqlServerLink link, out VEParserItemBase schemaObject)
        {
            // The out container is set only on the two-part path. For one-part and three-part
            // names it stays null even when an item is found.
            schemaObject = null;
            switch (parts.Count)
            {
                case 1:
                    return this.FindSchemaObject(parts[0]);

                case 2:
                    return this.FindSchemaObject(parts[0], parts[1], link, out schemaObject);

                case 3:
                    return FindSchemaObject(parts[0], parts[1], parts[2], link);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Find an object in the schema.
        /// </summary>
        /// <param name="databaseLink">The database link.</param>
        /// <param name="schema">The schema of the searched object.</param>
        /// <param name="schemaObject">The name of the searched schema object.</param>
        /// <param name="link">The link that refers to an object.</param>
        /// <returns>Found Item.</returns>
        private VEParserItemBase FindSchemaObject(string databaseLink, string schema, string schemaObject, VEPlSqlServerLink link)
        {
            // The database link is resolved through its "#DL"-suffixed key, and each level must be
            // of the expected kind (database link, then schema) before the next part is searched.
            var databaseLinkItem = FindDatabaseLinkItem(databaseLink);
            if (!(databaseLinkItem.IsDatabaseLinkObject()))
                return null;
            var schemaItem = FindObjectInParent(databaseLinkItem, schema);
            if (!(schemaItem.IsSchemaObject()))
                return null;

            // Searches the schema through FindObjectInParent, so system-type attributes and
            // labelled blocks also apply at this level.
            return this.FindObjectInParent(schemaItem, schemaObject);
        }

        /// <summary>
        /// Find an object in the schema.
        /// </summary>
        /// <param name="schema">The schema of the searched object.</param>
        /// <param name="schemaObject">The name of the searched schema object.</param>
        /// <param name="link">The link that refers to an object.</param>
        /// <returns>Found Item.</returns>
        private VEParserItemBase FindSchemaObject(string schema, string schemaObject, VEPlSqlServerLink link)
        {
            // The qualifier is tried in order: as a child of GlobalDatabase, then as a built-in
            // schema, then as a GlobalSchema child. The first hit wins.
            VEParserItemBase schemaItem = FindDatabaseObject(schema);
            if (schemaItem == null)
            {
                schemaItem = FindSchemaInbBuiltInSchemas(schema);
                if (schemaItem == null)
                    schemaItem = FindSchemaObject(schema);
                if (schemaItem == null)
                    return null;
            }

            // Only a database link or a schema can act as the container for the second part. Any
            // other kind found under the qualifier's name ends the search.
            if (!schemaItem.IsDatabaseLinkObject() && !schemaItem.IsSchemaObject())
                return null;

            return this.FindObjectInParent(schemaItem, schemaObject);
        }

        /// <summary>
        /// Find an object in the schema.
        /// </summary>
        /// <param name="schema">The schema of the searched object.</param>
        /// <param name="schemaObject">The name of the searched schema object.</param>
        /// <param name="link">The link that refers to an object.</param>
        /// <param name="schemaItem">The object where the search began.</param>
        /// <returns>Found Item.</returns>
        private VEParserItemBase FindSchemaObject(string schema, string schemaObject, VEPlSqlServerLink link, out VEParserItemBase schemaItem)
        {
            // Same resolution order as the overload without the out parameter; the out value
            // exposes which container was chosen.
            schemaItem = FindDatabaseObject(schema);
            if (schemaItem == null)
            {
                schemaItem = FindSchemaInbBuiltInSchemas(schema);
                if (schemaItem == null)
                    schemaItem = FindSchemaObject(schema);
                if (schemaItem == null)
                    return null;
            }
            // A wrongly typed qualifier is reported as a null container as well as a null result,
            // so callers never receive a non-container item.
            if (!(schemaItem.IsDatabaseLinkObject() || schemaItem.IsSchemaObject()))
            {
                schemaItem = null;
                return null;
            }

            // The container stays in the out value even when the object itself is not found inside
            // it.
            return this.FindObjectInParent(schemaItem, schemaObject);
        }

        /// <summary>
        /// Find an object in the item and if not found the founded key will be used to find more object in the ancestors.
        /// </summary>
        /// <note>
        /// This method should be avoided in order to get a better search performance.
        /// </note>
        /// <param name="item">The first item that will be used to start the search.</param>
        /// <param name="link">The link that refers to an object.</param>
        /// <returns>Found Item.</returns>
        public VEParserItemBase FindObjectInItemAndAncestors(VEParserItemBase item, VEPlSqlServerLink link)
        {
            // Walks the Ancestor chain (scope inheritance), not the Parent chain. At each level it
            // looks up the link name, refines it by link kind and applies ValidateItem, returning
            // the first accepted item. The walk ends at a null or virtual item.
            VESqlServerItem vEItem = item as VESqlServerItem;

            if (vEItem == null)
                return null;

            List<VESqlServerItem> nodeVisited = new List<VESqlServerItem>();

            // IsNullOrVirtual ends the walk, so virtual scopes and everything above them are not
            // searched.
            while (!vEItem.IsNullOrVirtual())
            {
                VEParserItemBase foundItem = FindObjectInContainer(vEItem, link);

                // An item that fails validation does not stop the walk; an outer scope may still
                // supply an acceptable item with the same name.
                if (foundItem != null && ValidateItem(link, foundItem))
                    return foundItem;

                // Go to ancestors
                vEItem = vEItem.Ancestor;
                // The visited list stops the loop if Ancestor links form a cycle. Each check is
                // linear in the number of levels already visited.
                if (nodeVisited.Contains(vEItem))
                {
                    break;
                }
                nodeVisited.Add(vEItem);
            }

            return null;
        }

        /// <summary>
        /// Decides whether a candidate is acceptable for the link. A link whose source is a RowSet
        /// accepts tables, indexes, packages, package bodies and views at once. A function
        /// reference made from inside a function accepts a non-return-type item only if it has no
        /// parent or its parent is a package or package body. Table or view references and inserts
        /// need a table, view or rowset. All other cases are accepted.
        /// </summary>
        private bool ValidateItem(VEPlSqlServerLink link, VEParserItemBase foundItem)
        {
            if (link.Source != null && link.Source.Type == VEItemType.RowSet &&
                (foundItem.Type == VEItemType.PL_Table ||
                foundItem.Type == VEItemType.PL_Index ||
                foundItem.Type == VEItemType.PL_Package ||
                foundItem.Type == VEItemType.PL_PackageBody ||
                foundItem.Type == VEItemType.PL_Index ||
                foundItem.Type == VEItemType.PL_Index ||
                foundItem.Type == VEItemType.PL_Index ||
                foundItem.Type == VEItemType.PL_Index ||
                foundItem.Type == VEItemType.PL_Index ||
                foundItem.Type == VEItemType.PL_Index ||
                foundItem.Type == VEItemType.View ||
                foundItem.Type == VEItemType.PL_Index))
                return true;

            switch (link.TypeOfLink)
            {
                case VELinkType.PL_Function_Reference:
                    // When the found item's name equals the source function's declared return
                    // type, this branch is skipped and the item is accepted through the break
                    // below.
                    if (link.Source.Type == VEItemType.PL_Function && IsNotReturnType(foundItem, link.Source))
                    {
                        // The parent comes from GetParent, so a candidate that is not a
                        // VESqlServerItem counts as parentless and is accepted.
                        VEParserItemBase parent = GetParent(foundItem);

                        if (parent == null)
                            return true;
                        else
                            return parent.Type == VEItemType.PL_Package || parent.Type == VEItemType.PL_PackageBody;
                    }
                    break;

                case VELinkType.PL_TableOrView_Reference:
                case VELinkType.Insert:
                    // Rejects procedures, variables and similar items that share a name with the
                    // referenced table.
                    return this.IsTableOrView(foundItem);

            }

            return true;
        }

        /// <summary>
        /// Same rules as the two-argument form, except that the container where the item was found
        /// replaces the item's own parent, and there is no RowSet shortcut.
        /// </summary>
        private bool ValidateItem(VEPlSqlServerLink link, VEParserItemBase foundItem, VEParserItemBase container)
        {
            switch (link.TypeOfLink)
            {
                case VELinkType.PL_Function_Reference:
                    if (link.Source.Type == VEItemType.PL_Function && IsNotReturnType(foundItem, link.Source))
                    {
                        if (container == null)
                            return true;
                        else
                            return container.Type == VEItemType.PL_Package || container.Type == VEItemType.PL_PackageBody;
                    }
                    break;
                case VELinkType.PL_TableOrView_Reference:
                case VELinkType.Insert:
                    return this.IsTableOrView(foundItem);
            }

            return true;
        }

        /// <summary>
        /// RowSet counts as a table or view here, so inline rowsets satisfy table and insert
        /// references.
        /// </summary>
        private bool IsTableOrView(VEParserItemBase foundItem)
        {
            return foundItem.Type == VEItemType.PL_Table ||
                foundItem.Type == VEItemType.View ||
                foundItem.Type == VEItemType.RowSet;
        }

        /// <summary>
        /// Returns false only when the source has a non-empty ReturnType attribute that equals the
        /// found item's name, ignoring case and surrounding spaces. For example, a return type of "
        /// emp_t " against an item named EMP_T gives false.
        /// </summary>
        private bool IsNotReturnType(VEParserItemBase foundItem, VEParserItemBase sourceItem)
        {
            if (sourceItem.Attributes == null)
                return true;

            // Only the first ReturnType attribute is considered if several exist.
            VEParserAttributeBase returnTypeAttribute = sourceItem.Attributes.Where(x => x.AttributeType == VEAttributeType.ReturnType).FirstOrDefault();
            if (returnTypeAttribute == null)
                return true;

            if (string.IsNullOrEmpty(returnTypeAttribute.Value))
                return true;

            return !string.Equals(foundItem.Name, returnTypeAttribute.Value.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Find an object in the item and if not found the founded key will be used to find more object in the ancestors.
        /// </summary>
        /// <note>
        /// This method should be avoided in order to get a better search performance.
        /// </note>
        /// <param name="item">The first item that will be used to start the search.</param>
        /// <param name="objectName">The name of the searched object.</param>
        /// <returns>Found Item.</returns>
        internal VEParserItemBase FindObjectInItemAndAncestors(VEParserItemBase item, string objectName)
        {
            // Name-only variant of the ancestor walk: it has no link-kind refinement and no
            // validation, so the first name hit in any scope is returned.
            VESqlServerItem vEItem = item as VESqlServerItem;

            if (vEItem == null)
                return null;

            List<VESqlServerItem> nodeVisited = new List<VESqlServerItem>();

            while (!vEItem.IsNullOrVirtual())
            {
                VEParserItemBase foundItem;

                foundItem = FindObjectInContainer(vEItem, objectName);

                // The first hit is returned without any type check; callers must filter the kind
                // themselves.
                if (foundItem != null)
                    return foundItem;

                // Go to ancestors
                vEItem = vEItem.Ancestor;
                // Same cycle guard as the link-based walk.
                if (nodeVisited.Contains(vEItem))
                {
                    break;
                }
                nodeVisited.Add(vEItem);
            }

            return null;
        }

        /// <summary>
        /// Find a database link in the universe.
        /// </summary>
        /// <param name="objectName">The name of the searched object.</param>
        /// <returns>Found Item.</returns>
        internal VEParserItemBase FindDatabaseLinkItem(string objectName)
        {
            // Database links are stored under the name with "#DL" appended, e.g. REMOTE becomes
            // "REMOTE#DL". The global schema is checked before the public schema, so a private
            // link shadows a public one.
            string linkName = objectName + "#DL";
            VEParserItemBase databaseLinkItem = FindSchemaObject(linkName);

            if (databaseLinkItem != null)
                return databaseLinkItem;

            return this.FindObjectInPublicSchema(linkName);
        }

        /// <summary>
        /// Find an object in the schema.
        /// </summary>
        /// <param name="link">The link that refers to an object.</param>
        /// <returns>Found Item.</returns>
        internal VEParserItemBase FindObjectInContainerSchema(VEPlSqlServerLink link)
        {
            // Uses the link's own name. The overload with an explicit name lets callers search for
            // another part of a dotted identifier.
            return this.FindObjectInContainerSchema(link, link.Name);
        }

        /// <summary>
        /// Find an object in the schema.
        /// </summary>
        /// <param name="link">The link that refers to an object.</param>
        /// <param name="objectName">The name of the searched object.</param>
        /// <returns>Found Item.</returns>
        internal VEParserItemBase FindObjectInContainerSchema(VEPlSqlServerLink link, string objectName)
        {
            // Move to schema
            VEParserItemBase container = link.Source;

            // Climbs Parent links from the link's source until a schema item is reached. If there
            // is no schema above, the result is null.
            while (container != null && !container.IsSchemaObject())
            {
                container = this.GetParent(container);
            }

            // Search in schema
            if (container != null)
                return this.FindObjectInParentWithBodySearch(container, objectName);

            return null;
        }

        /// <summary>
        /// Find an object in the schema.
        /// </summary>
        /// <param name="link">The link that refers to an object.</param>
        /// <param name="schemaObject">The object where the search began.</param>
        /// <returns>Found Item.</returns>
        internal VEParserItemBase FindObjectInContainerSchema(VEPlSqlServerLink link, out VEParserItemBase schemaObject)
        {
            // Same schema search, also reporting which schema was used.
            return this.FindObjectInContainerSchema(link, link.Name, out schemaObject);
        }

        /// <summary>
        /// Find an object in the schema.
        /// </summary>
        /// <param name="link">The link that refers to an object.</param>
        /// <param name="objectName">The name of the searched object.</param>
        /// <param name="schemaObject">The schema where the search began.</param>
        /// <returns></returns>
        internal VEParserItemBase FindObjectInContainerSchema(VEPlSqlServerLink link, string objectName, out VEParserItemBase schemaObject)
        {
            // Move to schema
            VEParserItemBase container = link.Source;

            while (container != null && !container.IsSchemaObject())
            {
                container = this.GetParent(container);
            }

            // Search in schema
            if (container != null)
            {
                // The schema is reported even if the lookup then fails, so callers can still
                // search it in other ways.
                schemaObject = container;
                return FindObjectInParentWithBodySearch(container, objectName);
            }
            else
            {
                schemaObject = null;
                return null;
            }
        }

        /// <summary>
        /// Searches for an item.
        /// </summary>
        /// <param name="link">The item searched.</param>
        /// <returns>The found item.</returns>
        internal VEParserItemBase FindObject(VEPlSqlServerLink link)
        {
            // Searches every enclosing container from the link source up to, but not including,
            // the schema. The schema itself is left to FindObjectInContainerSchema.
            for (VEParserItemBase container = link.Source; container != null && !container.IsSchemaObject(); container = this.GetParent(container))
            {
                VEParserItemBase foundItem;
                // Containers for which IsNonFunctionItem is true also pull in their Ancestor
                // scopes with full validation. The others are searched only directly and validated
                // against the container itself.
                if (container.IsNonFunctionItem())
                {
                    foundItem = FindObjectInItemAndAncestors(container, link);
                    if (foundItem != null)
                        return foundItem;
                }
                else
                {
                    foundItem = FindObjectInContainer(container, link);

                    if (foundItem != null && ValidateItem(link, foundItem, container))
                        return foundItem;
                }
            }

            return null;
        }

        /// <summary>
        /// Finder returns every matching overload. In strict mode an ambiguous result (for example
        /// two candidates) is treated as unresolved. In approximate mode the first candidate in
        /// Finder's order is taken.
        /// </summary>
        public VEParserItemBase FindFunction(VEParserItemBase item, VEPlSqlServerLink link)
        {
            List<VESqlServerItem> items = Finder.Find(item as VESqlServerItem, link);

            if (IsApproximateResolutionEnabled == false)
            {
                if (items != null && items.Count == 1)
                    return items[0];
                else
                    return null;
            }
            else
            {
                if (items != null && items.Count > 0)
                    return items[0];
                else
                    return null;
            }
        }

        /// <summary>
        /// Depth-first search over scope inheritance. The current node is inspected before popping,
        /// and its ancestors are pushed after popping, so nearer scopes are tried before farther
        /// ones. The key is a plain GenerateID of the link name, with no quote or "#B" handling.
        /// </summary>
        internal VEParserItemBase FindObjectInItemAndAncestor(VEPlSqlServerLink link, VESqlServerItem item)
        {
            Stack<VESqlServerItem> toVisit = new Stack<VESqlServerItem>();
            toVisit.Push(item);
            while (toVisit.Count > 0)
            {
                VESqlServerItem current = toVisit.Peek();
                VEParserItemBase foundItem;
                if (current.Children.TryGetValue(ParserExtensions.GenerateID(current.ParserId, link.Name), out foundItem))
                    return foundItem;
                toVisit.Pop();
                FillAncestors(toVisit, current);
            }
            return null;
        }

        /// <summary>
        /// A single Ancestor takes precedence over the Ancestors list. The list is pushed in
        /// reverse so the first entry is popped first; for example, [A, B, C] is pushed as C, B, A
        /// and A is visited next.
        /// </summary>
        private void FillAncestors(Stack<VESqlServerItem> toVisit, VESqlServerItem node)
        {
            if (node.Ancestor != null)
                toVisit.Push(node.Ancestor);
            else if (node.Ancestors != null)
            {
                for (int index = node.Ancestors.Count - 1; index >= 0; --index)
                {
                    toVisit.Push(node.Ancestors[index]);
                }
            }
        }

        /// <summary>
        /// Find the object in the PublicSynonyms.
        /// </summary>
        /// <param name="link">The searched link.</param>
        /// <returns>The found object.</returns>
        internal VEParserItemBase FindObjectInPublicSynonyms(VEPlSqlServerLink link)
        {
            // Procedure-reference links with LinkInfo skip the synonym lookup, and a null link
            // yields null. A synonym hit is then refined by link kind, like a schema hit.
            VEParserItemBase newObject = null;

            if (link != null && link.LinkInfo != null && link.LinkInfo.TypeOfLink != VELinkType.PL_Procedure_Reference)
            {
                newObject = this.FindObjectInPublicSynonyms(link.Name);
            }
            else if (link != null && link.LinkInfo == null)
            {
                newObject = this.FindObjectInPublicSynonyms(link.Name);
            }

            if (newObject == null)
                return null;

            return this.FindObjectOrFunctionOrCollectionOrType(newObject, link);
        }

        /// <summary>
        /// Find the object in the PublicSynonyms.
        /// </summary>
        /// <param name="objectName">The name of the searched object.</param>
        /// <returns>The found object.</returns>
        internal VEParserItemBase FindObjectInPublicSynonyms(string objectName)
        {
            // Lookup chain: public synonyms by exact name, public synonyms without surrounding
            // quotes, public schema system attributes, SYS schema, and finally default packages.
            // The first hit wins.
            VESqlServerItem item;

            if (Data.GlobalPublicSynonyms.TryGetValue(objectName, out item))
                return item;

            VEPLSQLSystemType systemType;

            // A name wrapped in quotes, such as "ABC", is retried as ABC. TrimStart and TrimEnd
            // remove every leading and trailing quote, not just one pair.
            if (objectName.StartsWith("\"") && objectName.EndsWith("\""))
            {
                string quotelessObjectName = objectName.TrimStart('"').TrimEnd('"');
                if (Data.GlobalPublicSynonyms.TryGetValue(quotelessObjectName, out item))
                    return item;
            }

            // Without a public schema the search stops here, and the SYS and default-package steps
            // below are not reached.
            if (Data.PublicSchema == null)
                return null;

            if (Data.PublicSchema.SystemAttributes.TryGetValue(objectName, out systemType))
                return systemType;

            systemType = FindObjectInSysSchema(objectName);
            if (systemType != null)
                return systemType;

            systemType = FindObjectInDEFPackages(objectName);
            return systemType;
        }

        /// <summary>
        /// Default packages are searched in list order, and the first one whose system attributes
        /// contain the name wins.
        /// </summary>
        private VEPLSQLSystemType FindObjectInDEFPackages(string objectName)
        {
            if (Data.DefaultPackages == null)
                return null;

            foreach (VEPLSQLSystemType defPackage in Data.DefaultPackages)
            {
                VEPLSQLSystemType systemType;
                if (defPackage.SystemAttributes.TryGetValue(objectName, out systemType))
                    return systemType;
            }
            return null;
        }

        /// <summary>
        /// Exact-key lookup in the SYS schema's system attributes. The result is null when SYS is
        /// absent or lacks the name.
        /// </summary>
        private VEPLSQLSystemType FindObjectInSysSchema(string objectName)
        {
            if (Data.SYSSchema == null)
                return null;

            VEPLSQLSystemType systemType;
            Data.SYSSchema.SystemAttributes.TryGetValue(objectName, out systemType);
            return systemType;
        }

        /// <summary>
        /// Find the object in the PublicSchema.
        /// </summary>
        /// <param name="link">The searched link.</param>
        /// <returns>The found object.</returns>
        internal VEParserItemBase FindObjectInPublicSchema(VEPlSqlServerLink link)
        {
            // Uses the link's name without link-kind refinement.
            return this.FindObjectInPublicSchema(link.Name);
        }

        /// <summary>
        /// Find the object in the PublicSchema.
        /// </summary>
        /// <param name="objectName">The searched object name.</param>
        /// <returns>The found object.</returns>
        internal VEParserItemBase FindObjectInPublicSchema(string objectName)
        {
            // System attributes are checked before parsed children. The child lookup uses a plain
            // GenerateID key, with no quote stripping and no "#B" retry.
            if (Data.PublicSchema == null)
                return null;

            VEPLSQLSystemType systemType;
            if (Data.PublicSchema.SystemAttributes.TryGetValue(objectName, out systemType))
                return systemType;

            VEParserItemBase item;

            string id = ParserExtensions.GenerateID(Data.PublicSchema.ParserId, objectName);
            ((VEParserItemBase)Data.PublicSchema).Children.TryGetValue(id, out item);

            return item;
        }

        /// <summary>
        /// Find the object in the FindSchemaInbBuiltInSchemas.
        /// </summary>
        /// <param name="objectName">The searched object name.</param>
        /// <returns>The found object.</returns>
        internal VEParserItemBase FindSchemaInbBuiltInSchemas(string objectName)
        {
            // Built-in schemas are keyed directly by name rather than by a generated ParserId key.
            if (Data.BuitInSchemas == null)
                return null;

            VEPLSQLSystemType item;
            Data.BuitInSchemas.Children.TryGetValue(objectName, out item);

            return item;
        }

        /// <summary>
        /// Find an object, whose two parts of the identifier is specified, in the its parent.
        /// </summary>
        /// <param name="link">The link that refers to an object.</param>
        /// <returns>Found Item.</returns>
        internal VEParserItemBase FindObjectOfBasis2(VEPlSqlServerLink link)
        {
            // Requires at least two linked parts. The first must resolve as a schema under
            // GlobalDatabase, and the second must exist in that schema. On success the method
            // returns the schema item, not the object found inside it.
            List<VEPlSqlServerLink> idsLinkComposingIdentifier = GetIdentifiers(link);

            if (idsLinkComposingIdentifier.Count < 2)
                return null;

            VEParserItemBase container = this.FindDatabaseObject(idsLinkComposingIdentifier[0]);
            if (!container.IsSchemaObject())
                return null;

            // The object lookup here only confirms existence; its result is discarded once it is
            // known to be non-null.
            VEParserItemBase item = this.FindObjectInContainer(container, idsLinkComposingIdentifier[1]);
            if (item == null)
                return null;

            return container;
        }

        /// <summary>
        /// Find an object that has only one part of the identifier included in its name.
        /// </summary>
        /// <param name="link">The link that refers to an object.</param>
        /// <returns>Found Item.</returns>
        internal VEParserItemBase FindObjectUnqualified(VEPlSqlServerLink link)
        {
            // The whole forward chain of parts is handed to a fresh SQLColumnResolver sharing this
            // finder's data and link resolver.
            List<VEPlSqlServerLink> idsLinkComposingIdentifier = this.GetIdentifiers(link);
            SQLColumnResolver finder = new SQLColumnResolver(Data, Resolver);

            VEParserItemBase foundObject = finder.Find(idsLinkComposingIdentifier, link);

            return foundObject;
        }

        /// <summary>
        /// Refines a name hit by link kind. Items reached from a RowSet source, or after a link
        /// whose destination was a RowSet, are returned as is. A non-function item is returned as
        /// is unless the link is a function reference, in which case it must be a type or a typed
        /// variable. Function items go through overload selection.
        /// </summary>
        private VEParserItemBase FindObjectOrFunctionOrCollectionOrType(VEParserItemBase item, VEPlSqlServerLink link)
        {
            bool isItemNonFunctionItem = item.IsNonFunctionItem();
            // A function-style link to a RowSet item is still treated as a plain reference, so
            // rowsets are never sent to the type-constructor path.
            bool isLinkNonFunctionLink = link.TypeOfLink != VELinkType.PL_Function_Reference || (item.Type == VEItemType.RowSet);

            if ((link.Source.Type == VEItemType.RowSet && item != null) ||
                (link.Previous != null && link.Previous.Destination != null && link.Previous.Destination.Type == VEItemType.RowSet))
            {
                return item;
            }
            else if (isItemNonFunctionItem)
            {
                if (isLinkNonFunctionLink)
                    return item;
                else
                    return this.FindTypeOrCollectionOrNestedTableOrVArray(item, link);
            }
            else
            {
                // Strict or approximate overload choice depends on IsApproximateResolutionEnabled.
                return this.FindFunction(item, link);
            }
        }

        /// <summary>
        /// Handles a call-like use of a non-function item. A type resolves to its unique
        /// constructor, or to itself when none is unique. A variable whose scope chain leads to a
        /// type resolves to itself. Anything else gives null.
        /// </summary>
        private VEParserItemBase FindTypeOrCollectionOrNestedTableOrVArray(VEParserItemBase foundFunction, VEPlSqlServerLink link)
        {
            if (foundFunction.Type.IsTypeItem())
            {
                VEParserItemBase foundConstructor = FindTypeConstructor(foundFunction, link);
                if (foundConstructor != null)
                    return foundConstructor;
                else
                    return foundFunction;
            }
            else if (IsTypeVariable(foundFunction))
            {
                // Does not have constauctor
                return foundFunction;
            }
            else
            {
                // It is not a type or contains one of Type Variable
                return null;
            }
        }

        /// <summary>
        /// Unlike FindFunction, this method always requires exactly one constructor candidate,
        /// whatever the approximate flag says.
        /// </summary>
        public VEParserItemBase FindTypeConstructor(VEParserItemBase item, VEPlSqlServerLink link)
        {
            List<VESqlServerItem> items = Finder.FindTypeConstructor(item as VESqlServerItem, link);

            if (items != null && items.Count == 1)
                return items[0];

            return null;
        }
        /// <summary>
        /// Starts from the item's Ancestor, not the item itself. The first system-type ancestor
        /// decides the result by its own type kind, except that cursor system types are skipped and
        /// the walk continues. A user-defined ancestor of a type kind gives true at once.
        /// </summary>
        public bool IsTypeVariable(VEParserItemBase foundFunction)
        {
            VESqlServerItem vItem = foundFunction as VESqlServerItem;
            if (vItem == null)
                return false;

            // From Item till system
            VESqlServerItem ancestor = vItem.Ancestor;
            while (ancestor != null)
            {
                if (ancestor is VEPLSQLSystemType)
                {
                    // REF cursor is of TypeItem, not able to know from parser
                    if (ancestor.Type != VEItemType.PL_Cursor)
                        return ancestor.Type.IsTypeItem();
                }
                else if (ancestor.Type.IsTypeItem())
                    return true;
                ancestor = ancestor.Ancestor;
            }

            return false;
        }

        /// <summary>
        /// Unlike IsTypeVariable, this walk includes the item itself. A RowSet counts if any of its
        /// source links points to a sequence item, and any item of a sequence kind counts directly.
        /// </summary>
        public bool IsTypeSequence(VEParserItemBase foundFunction)
        {
            VESqlServerItem vItem = foundFunction as VESqlServerItem;

            if (vItem == null)
                return false;

            // From Item till system
            VESqlServerItem ancestor = vItem;
            while (ancestor != null)
            {
                if (ancestor.Type == VEItemType.RowSet)
                {
                    bool isSequence = ancestor.SourceLinks.Any(x =>
                    {
                        // Unresolved source links, which have no destination, are ignored rather
                        // than failing the check.
                        if (x.Destination == null)
                        {
                            return false;
                        }

                        return x.Destination.Type.IsSequenceItem();
                    });

                    if (isSequence)
                    {
                        return true;
                    }
                }

                if (ancestor.Type.IsSequenceItem())
                    return true;
                ancestor = ancestor.Ancestor;
            }

            return false;
        }


        /// <summary>
        /// True only for exactly one argument whose resolved type PLSQLTypeMapper rates as
        /// compatible with PLS_INTEGER or VARCHAR2; a result above -1 counts as compatible. These
        /// are the two index types a collection element access can use.
        /// </summary>
        private bool HasIndexParameter(VEPlSqlServerLink link)
        {
            if (link.Parameters == null || link.Parameters.Count != 1)
                return false;

            VEPlSqlServerLink parameter = link.Parameters[0];

            VESqlServerItem type = this.Finder.GetParameterType(parameter);
            return PLSQLTypeMapper.IsPLSQLCompatible(type.Name, "PLS_INTEGER") > -1 || PLSQLTypeMapper.IsPLSQLCompatible(type.Name, "VARCHAR2") > -1; //Varchar2 is for indexedby varchar2
        }

        /// <summary>
        /// Find an object in the parent object and the foundItem from search has link validation.
        /// </summary>
        /// <param name="container">The parent object.</param>
        /// <param name="link">The link that refers to an object.</param>
        /// <returns>Found Item.</returns>
        private VEParserItemBase FindObjectInContainer(VEParserItemBase container, VEPlSqlServerLink link)
        {
            // Name lookup followed by refinement by link kind; a miss returns null before any
            // refinement.
            VEParserItemBase item = this.FindObjectInParent(container, link.Name);

            if (item == null)
                return null;

            // If function
            return this.FindObjectOrFunctionOrCollectionOrType(item, link);
        }

        /// <summary>
        /// Find an object in the parent object.
        /// </summary>
        /// <param name="container">The parent object.</param>
        /// <param name="objectName">The name of the searched object.</param>
        /// <returns>Found Item.</returns>
        private VEParserItemBase FindObjectInContainer(VEParserItemBase container, string objectName)
        {
            // Plain name lookup without any refinement by link kind.
            return this.FindObjectInParent(container, objectName);
        }

        /// <summary>
        /// Find an object in object's child list.
        /// </summary>
        /// <param name="container">The parent object that will be used to find child object.</param>
        /// <param name="objectName">The object name that given to find object in its child object list.</param>
        /// <returns>The found object.</returns>
        internal VEParserItemBase FindObjectInParent(VEParserItemBase container, string objectName)
        {
            // System-type containers are searched by raw name in their SystemAttributes, with no
            // quote or "#B" handling. Other containers use FindObject. A block item found by key
            // counts only if it carries labels; otherwise the children are scanned for a block
            // labelled with the name.
            VEPLSQLSystemType systemType = container as VEPLSQLSystemType;
            if (systemType != null)
            {
                VEPLSQLSystemType newAttribute;
                systemType.SystemAttributes.TryGetValue(objectName, out newAttribute);
                return newAttribute;
            }

            VEParserItemBase plObject = this.FindObject(container, objectName);
            // Any non-block item passes this test. A block passes only when it has a labels
            // attribute.
            if (this.IsValidLabelBlockOrNormalItem(plObject, objectName))
                return plObject;

            // The label fallback runs both when the key lookup fails and when it finds an
            // unlabelled block.
            return this.FindBlockItemByLabel(container, objectName);
        }

        /// <summary>
        /// Find an object in object's child list.
        /// </summary>
        /// <param name="container">The parent object that will be used to find child object.</param>
        /// <param name="objectName">The object name that given to find object in its child object list.</param>
        /// <returns>The found object.</returns>
        internal VEParserItemBase FindObjectInParentWithBodySearch(VEParserItemBase container, string objectName)
        {
            // Same flow as FindObjectInParent, but the parsed-item lookup goes through
            // FindObjectWithBodySearch.
            VEPLSQLSystemType systemType = container as VEPLSQLSystemType;
            if (systemType != null)
            {
                VEPLSQLSystemType newAttribute;
                systemType.SystemAttributes.TryGetValue(objectName, out newAttribute);
                return newAttribute;
            }

            VEParserItemBase plObject = this.FindObjectWithBodySearch(container, objectName);
            if (this.IsValidLabelBlockOrNormalItem(plObject, objectName))
                return plObject;

            return this.FindBlockItemByLabel(container, objectName);
        }

        /// <summary>
        /// Items that are not VESqlServerItem have no reachable parent, so upward climbs in this
        /// class stop at them.
        /// </summary>
        private VEParserItemBase GetParent(VEParserItemBase container)
        {
            VESqlServerItem vEItem = container as VESqlServerItem;
            if (vEItem == null)
                return null;

            return vEItem.Parent;
        }

        /// <summary>
        /// Collects the link and every link after it through Next, in order. For example, a.b.c
        /// starting at a gives [a, b, c].
        /// </summary>
        internal List<VEPlSqlServerLink> GetIdentifiers(VEPlSqlServerLink link)
        {
            List<VEPlSqlServerLink> idsLinkComposingIdentifier = new List<VEPlSqlServerLink>();

            idsLinkComposingIdentifier.Add(link);

            while (link.Next != null)
            {
                link = link.Next;
                idsLinkComposingIdentifier.Add(link);
            }
            return idsLinkComposingIdentifier;
        }

        /// <summary>
        /// Compares ignoring case, so names that differ only in letter case count as the same. A
        /// missing LinkID counts as no difference.
        /// </summary>
        internal bool HasDifferentLinkName(VEPlSqlServerLink link)
        {
            if (link.LinkID == null)
                return false;

            return !string.Equals(link.Name, link.LinkID, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Walks backwards through Previous and then reverses the list, so the result runs from the
        /// outermost qualifier to this link: for c in a.b.c it is [a, b, c]. The out value is the
        /// link immediately before the starting one, b in that example.
        /// </summary>
        internal List<VEPlSqlServerLink> GetIdentifiersUsingPreviousLink(VEPlSqlServerLink link, out VEPlSqlServerLink firstPreviouLink)
        {
            List<VEPlSqlServerLink> idsLinkComposingIdentifier = new List<VEPlSqlServerLink>();

            idsLinkComposingIdentifier.Add(link);

            firstPreviouLink = link.Previous;

            while (link.Previous != null)
            {
                link = link.Previous;
                idsLinkComposingIdentifier.Add(link);
            }

            // Return unqualifye first
            idsLinkComposingIdentifier.Reverse();

            return idsLinkComposingIdentifier;
        }

        /// <summary>
        /// Counts this link plus every link before it; c in a.b.c gives 3.
        /// </summary>
        internal int GetLinksCountUsingPreviousLink(VEPlSqlServerLink link)
        {
            int linksCount = 1;

            while (link.Previous != null)
            {
                ++linksCount;
                link = link.Previous;
            }

            return linksCount;
        }

        /// <summary>
        /// Exact-key lookup in the system type table. The result is null when the table or the key
        /// is missing.
        /// </summary>
        internal VEPLSQLSystemType FindObjectInSystemObjects(string typeName)
        {
            if (Data.SystemTypes == null)
                return null;

            VEPLSQLSystemType item;
            Data.SystemTypes.TryGetValue(typeName, out item);

            return item;
        }

        /// <summary>
        /// Only unresolved, function and procedure links are looked up among system types; every
        /// other link type gives null.
        /// </summary>
        internal VEPLSQLSystemType FindObjectInSystemObjects(VEPlSqlServerLink link)
        {
            VEPLSQLSystemType item = null;
            switch (link.TypeOfLink)
            {
                case VELinkType.NotSolved:
                case VELinkType.PL_Function_Reference:
                case VELinkType.PL_Procedure_Reference:
                    item = this.FindObjectInSystemObjects(link.Name);
                    break;

                default:
                    return null;
            }

            if (link.TypeOfLink == VELinkType.PL_TableOrView_Reference)
            {
            	if (item.IsTableObject() == false)
            		return null;
            }

            return item;
        }

        /// <summary>
        /// Exact-key lookup in the PL/SQL reserved-word attributes. The result is null when that
        /// set or the word is missing.
        /// </summary>
        internal VEPLSQLSystemType FindInPLSQLReservedWords(string reservedWord)
        {
            if (Data.PLSQLReservedWords == null)
                return null;

            VEPLSQLSystemType item;
            Data.PLSQLReservedWords.SystemAttributes.TryGetValue(reservedWord, out item);

            return item;
        }

        /// <summary>
        /// Function-style links are never treated as reserved words, so a call with a reserved
        /// word's name stays resolvable as a function.
        /// </summary>
        internal VEPLSQLSystemType FindInPLSQLReservedWords(VEPlSqlServerLink link)
        {
            if (link.IsFunctionLink())
                return null;

            VEPLSQLSystemType item = null;
            item = this.FindInPLSQLReservedWords(link.Name);

            return item;
        }

        /// <summary>
        /// Same exact-key lookup as the PL/SQL variant, but in the SQL reserved-word set.
        /// </summary>
        internal VEPLSQLSystemType FindInSQLReservedWords(string reservedWord)
        {
            if (Data.SQLReservedWords == null)
                return null;

            VEPLSQLSystemType item;
            Data.SQLReservedWords.SystemAttributes.TryGetValue(reservedWord, out item);

            return item;
        }

        /// <summary>
        /// Function-style links are excluded here for the same reason as in the PL/SQL variant.
        /// </summary>
        internal VEPLSQLSystemType FindInSQLReservedWords(VEPlSqlServerLink link)
        {
            if (link.IsFunctionLink())
                return null;

            VEPLSQLSystemType item = null;
            item = this.FindInSQLReservedWords(link.Name);

            return item;
        }

        /// <summary>
        /// Climbs Parent links from the item's parent, collecting names until a package or package
        /// body is reached. The result is the dotted path from that package down to the item's
        /// parent. For example, parents P and then PKG produce ".P.PKG", which is split, reversed
        /// and joined as "PKG.P". Reaching a schema or the top of the chain yields null, with a
        /// null package.
        /// </summary>
        public static string FindContainingPackage(VESqlServerItem item, out VEParserItemBase package)
        {
            if (item == null)
            {
                package = null;
                return null;
            }

            VESqlServerItem vItem = item.Parent;

            StringBuilder sb = new StringBuilder(64);

            while (vItem != null && !vItem.IsSchemaObject())
            {
                sb.Append(".");
                sb.Append(vItem.Name);

                if (vItem.Type == VEItemType.PL_Package || vItem.Type == VEItemType.PL_PackageBody)
                {
                    package = vItem;

                    // RemoveEmptyEntries drops the empty piece produced by the leading dot before
                    // the order is reversed.
                    return string.Join(".", sb.ToString().Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries).Reverse().ToArray());
                }

                vItem = vItem.Parent;
            }

            package = null;
            return null;
        }

        /// <summary>
        /// Climbs Parent links from the item's parent and returns the first trigger below the
        /// schema level, or null when none is found.
        /// </summary>
        public static VESqlServerItem FindContainingTrigger(VESqlServerItem item)
        {
            if (item == null)
            {
                return null;
            }

            VESqlServerItem vItem = item.Parent;

            while (vItem != null && !vItem.IsSchemaObject())
            {
                if (vItem.Type == VEItemType.Trigger)
                {
                    return vItem;
                }

                vItem = vItem.Parent;
            }

            return null;
        }

        /// <summary>
        /// Confirms the exact case of a mixed-case quoted name after a key hit. The item itself is
        /// checked first, then each entry in its Duplicates, using an ordinal comparison. Under a
        /// package parent the name keeps its quotes; elsewhere they are removed, so "Emp" matches
        /// an item named Emp outside a package.
        /// </summary>
        internal VEParserItemBase FindItemInDuplicates(VESqlServerItem item, string name)
        {
            if (item == null)
                return null;

            string nameWithoutQuote;

            bool isParentInPackage = ((item.Parent != null) && item.Parent.IsPackageItem());

            if (isParentInPackage)
                nameWithoutQuote = name;
            else
                nameWithoutQuote = RemoveQuote(name);

            // Ordinal comparison makes Emp and EMP different here, which is what separates
            // case-sensitive quoted identifiers.
            if (item.Name.Equals(nameWithoutQuote, StringComparison.Ordinal))
                return item;

            if (item.Duplicates != null)
            {
                foreach (VESqlServerItem duplicateItem in item.Duplicates.Values)
                {
                    if (duplicateItem.Name.Equals(nameWithoutQuote, StringComparison.Ordinal))
                        return duplicateItem;
                }
            }

            return null;
        }

        /// <summary>
        /// A quote anywhere in the string counts, not only a surrounding pair.
        /// </summary>
        public static bool IsQuotedName(string name)
        {
            return name.Contains("\"");
        }

        /// <summary>
        /// A wrapped name loses exactly one quote at each end. Otherwise every quote character is
        /// removed, so a"b becomes ab.
        /// </summary>
        public static string RemoveQuote(string name)
        {
            if (name.StartsWith("\"") && name.EndsWith("\""))
                return name.Substring(1, name.Length - 2);

            return name.Replace("\"", "");
        }

        /// <summary>
        /// Only lowercase letters make this false. Digits, quotes, underscores and the empty string
        /// all count as uppercase.
        /// </summary>
        public static bool IsUpperCase(string value)
        {
            for (int i = 0; i < value.Length; ++i)
            {
                if (Char.IsLower(value[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Mirror of IsUpperCase: only uppercase letters make this false, and the empty string
        /// counts as lowercase.
        /// </summary>
        public static bool IsLowerCase(string value)
        {
            for (int i = 0; i < value.Length; ++i)
            {
                if (Char.IsUpper(value[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Normalises a name the way the database stores it. Under a package the name is kept as
        /// written, a quoted name loses its quotes with case preserved, and an unquoted name is
        /// uppercased (emp becomes EMP).
        /// </summary>
        private string GetValidPLSQLName(VEParserItemBase parent, string name)
        {
            if (parent.IsPackageItem())
                return name;
            else if (name.StartsWith("\"") && name.EndsWith("\""))
                return name.Substring(1, name.Length - 2);
            else
                return name.ToUpper();
        }

        /// <summary>
        /// Returns the first PlsqlBlock child, in the Children dictionary's enumeration order,
        /// whose label list contains the name ignoring case.
        /// </summary>
        private VEParserItemBase FindBlockItemByLabel(VEParserItemBase parent, string name)
        {
            foreach (VEParserItemBase item in parent.Children.Values)
            {
                if (item.Type != VEItemType.PlsqlBlock)
                {
                    continue;
                }
                else if (this.HasLabel(item, name))
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Accepts any non-block item. A block is accepted only if it has a PL_PLSQL_BLOCK_LABELS
        /// attribute, whether or not one of its labels equals the searched name.
        /// </summary>
        private bool IsValidLabelBlockOrNormalItem(VEParserItemBase plObject, string objectName)
        {
            if (plObject == null)
                return false;

            if (plObject.Type != VEItemType.PlsqlBlock)
                return true;

            VESqlServerItem vesqlItem = plObject as VESqlServerItem;
            if (vesqlItem == null)
                return false;

            VEParserAttributeBase attribute = vesqlItem.Attributes.Where(a => a.AttributeType == VEAttributeType.PL_PLSQL_BLOCK_LABELS).FirstOrDefault();
            if (attribute == null)
                return false;

            return true;
        }

        /// <summary>
        /// Splits the label attribute on commas, dropping empty entries, and matches ignoring case;
        /// for example "outer,inner" matches INNER. Entries are not trimmed, so a space after a
        /// comma becomes part of the label.
        /// </summary>
        private bool HasLabel(VEParserItemBase plObject, string name)
        {
            if (plObject == null)
                return false;

            VESqlServerItem vesqlItem = plObject as VESqlServerItem;
            if (vesqlItem == null)
                return false;

            VEParserAttributeBase attribute = plObject.Attributes.Where(a => a.AttributeType == VEAttributeType.PL_PLSQL_BLOCK_LABELS).FirstOrDefault();
            if (attribute == null)
                return false;

            string[] labelNames = attribute.Value.ToString().Split(this.COMMASEPERATOR, StringSplitOptions.RemoveEmptyEntries);

            return labelNames.Any(x => string.Equals(x, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Collection methods are looked up as attributes of the cached collection base type and
        /// then refined by link kind like any other name hit.
        /// </summary>
        internal VEParserItemBase FindCollectonMethod(VEPlSqlServerLink link)
        {
            if (CollectionBase == null)
                return null;

            return FindObjectInContainer(CollectionBase, link);
        }

        /// <summary>
        /// Splits the id with GetParserIdSplitByPipe, given the global server, database and schema
        /// names, and resolves by component count: one part is searched in the link source's
        /// schema, two parts as schema.table, three as database-link.schema.table. The final item
        /// must be a table or virtual object, and any other count gives null.
        /// </summary>
        internal VEParserItemBase FindItemFromId(string id, VEPlSqlServerLink link)
        {
            List<String> idComponents = id.GetParserIdSplitByPipe(Data.GlobalServer.Name, Data.GlobalDatabase.Name, Data.GlobalSchema.Name);

            switch (idComponents.Count)
            {
                case 1:
                    // A single component is searched in the schema enclosing the link's source
                    // rather than in GlobalSchema.
                    VEParserItemBase currentItem = this.FindObjectInContainerSchema(link, idComponents[0]);
                    if (currentItem != null && currentItem.IsTableOrVirtualObject())
                        return currentItem;
                    break;

                case 2:
                    VEParserItemBase schema = this.FindDatabaseObject(idComponents[0]);

                    if (schema == null || !schema.IsSchemaObject())
                    {
                        return null;
                    }

                    VEParserItemBase table = this.FindObjectInParent(schema, idComponents[1]);

                    if (table == null || !table.IsTableOrVirtualObject())
                    {
                        return null;
                    }

                    return table;

                case 3:
                    // The first of three components is a database link name, so it is looked up
                    // through its "#DL"-suffixed key.
                    VEParserItemBase databaseLink = this.FindDatabaseLinkItem(idComponents[0]);
                    if (databaseLink == null || !(databaseLink.IsDatabaseLinkObject()))
                    {
                        return null;
                    }

                    VEParserItemBase schemaObject = this.FindObjectInParent(databaseLink, idComponents[1]);

                    if (schemaObject == null || !schemaObject.IsSchemaObject())
                    {
                        return null;
                    }

                    VEParserItemBase tableOfDbLink = this.FindObjectInParent(schemaObject, idComponents[2]);

                    if (tableOfDbLink == null || !tableOfDbLink.IsTableOrVirtualObject())
                    {
                        return null;
                    }

                    return tableOfDbLink;
            }
            return null;
        }

        /// <summary>
        /// Compares identifiers under PL/SQL quoting rules. Unquoted names compare ignoring case,
        /// and an uppercase quoted name equals its unquoted form (emp matches "EMP"). A mixed-case
        /// quoted name equals only the identical quoted string ("Emp" matches "Emp" but not emp or
        /// "EMP").
        /// </summary>
        public static bool IsSameIdentifier(string identifier1, string identifier2)
        {
            if (IsQuotedName(identifier1))
            {
                if (IsUpperCase(identifier1))
                {
                    identifier1 = RemoveQuote(identifier1);

                    if (IsQuotedName(identifier2))
                    {
                        if (IsUpperCase(identifier2))
                        {
                            identifier2 = RemoveQuote(identifier2);
                            // Both sides are uppercase quoted names, so after stripping they are
                            // compared exactly.
                            return string.Equals(identifier1, identifier2);
                        }
                        else
                            return false;
                    }
                    else
                    {
                        // Uppercase quoted against unquoted: the unquoted side may be written in
                        // any case.
                        return string.Equals(identifier1, identifier2, StringComparison.OrdinalIgnoreCase);
                    }
                }
                else
                {

                    if (IsQuotedName(identifier2))
                    {
                        if (IsUpperCase(identifier2))
                        {
                            // A mixed-case quoted name never equals an uppercase quoted one.
                            return false;
                        }
                        else
                            return string.Equals(identifier1, identifier2);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                if (IsQuotedName(identifier2))
                {
                    if (IsUpperCase(identifier2))
                    {
                        identifier2 = RemoveQuote(identifier2);
                        // Unquoted against uppercase quoted, mirroring the earlier branch; e.g.
                        // emp and "EMP" are equal.
                        return string.Equals(identifier1, identifier2, StringComparison.OrdinalIgnoreCase);
                    }
                    else
                        return false;
                }
                else
                {
                    return string.Equals(identifier1, identifier2, StringComparison.OrdinalIgnoreCase);
                }
            }
        }

        /// <summary>
        /// Looks up a table name or alias under PL/SQL quoting rules. A direct hit is accepted when
        /// the search value is unquoted, or when it is quoted and equals the entry's Key exactly.
        /// On a miss, a quoted value is retried without quotes, and an unquoted value is retried
        /// with quotes added.
        /// </summary>
        public static bool FindIdentifierInDictionary(Dictionary<string, PlSqlTableAliasMapperEntry> tableNameAliasMapper, string findValue, out VEPlSqlServerLink foundLink)
        {
            PlSqlTableAliasMapperEntry entry;
            if (tableNameAliasMapper.TryGetValue(findValue, out entry))
            {
                // Passed identifier is quoted
                if (IsQuotedName(findValue))
                {
                    // Ordinal comparison against the stored key keeps a quoted search value from
                    // matching an entry written with different letter case.
                    if (string.Equals(findValue, entry.Key))
                    {
                        foundLink = entry.Value;
                        return true;
                    }
                    else
                    {
                        foundLink = null;
                        return false;
                    }
                }
                else
                {
                    foundLink = entry.Value;
                    return true;
                }
            }
            else
            {
                if (IsQuotedName(findValue))
                {
                    // For example, "EMP" is retried as EMP and accepted, while "Emp" is retried as
                    // Emp and rejected even if found, because mixed case must stay quoted.
                    findValue = RemoveQuote(findValue);

                    if (tableNameAliasMapper.TryGetValue(findValue, out entry))
                    {
                        if (IsUpperCase(findValue))
                        {
                            foundLink = entry.Value;
                            return true;
                        }
                        else
                        {
                            // for case sensitive
                            foundLink = null;
                            return false;
                        }
                    }
                    else
                    {
                        foundLink = null;
                        return false;
                    }
                }
                else
                {
                    // An unquoted value such as emp is retried as "emp". An entry found that way
                    // is accepted only if its stored Key is all uppercase, since only then is it
                    // the same identifier.
                    findValue = "\"" + findValue + "\"";

                    if (tableNameAliasMapper.TryGetValue(findValue, out entry))
                    {
                        if (IsUpperCase(entry.Key))
                        {
                            foundLink = entry.Value;
                            return true;
                        }
                        else
                        {
                            // for case sensitive
                            foundLink = null;
                            return false;
                        }
                    }
                    else
                    {
                        foundLink = null;
                        return false;
                    }
                }
            }
        }
    }
}
