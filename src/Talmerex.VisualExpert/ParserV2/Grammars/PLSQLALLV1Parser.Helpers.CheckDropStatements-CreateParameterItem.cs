/*
 * Adds helper routines that the parser's grammar actions call while reading PL/SQL scripts. Two
 * lookahead checks sort a CREATE or DROP statement into a lowercase key string such as
 * "materialized view log". A set of factory methods turns matched rule returns into catalogue
 * items through ItemsManager. Factories for containers such as schemas, triggers, packages, types,
 * routines, constructor bodies and database links also set an IsScopeOpen out flag so the calling
 * rule knows to close a scope later. The synonym, comment and star-column builders also build
 * reference links from dotted names, set their link types and register them with the current
 * scope.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{

        #region Addons
        /// <summary>
        /// Classifies the statement by the word two tokens ahead, LT(2), and peeks at LT(3) and
        /// LT(4) for kinds that take more than one word. It returns false with an empty key when
        /// that token is missing, its text is empty or the word is not listed. For example, "DROP
        /// PUBLIC DATABASE LINK x" reads public, then database, then link, and yields "database
        /// link".
        /// </summary>
        private bool CheckDropStatements(out string key)
        {
            key = string.Empty;
            bool success = false;
            IToken token = input.LT(2);
            
            if (token == null)
                return success;
            
            // Lower-casing the text lets one lowercase case label match keywords written in any
            // letter case.
            string txt = token.getText().toLowerCase();
            
            if (string.IsNullOrEmpty(txt))
                return success;
            
            switch(txt)
            {
                case "function": success = true; key = "function"; break;
                case "package": success = true; key = "package"; break;
                case "procedure": success = true; key = "procedure"; break;
                case "sequence": success = true; key = "sequence"; break;
                case "trigger": success = true; key = "trigger"; break;
                case "type": success = true; key = "type"; break;
                case "cluster": success = true; key = "cluster"; break;
                case "context": success = true; key = "context"; break;
                case "dimension": success = true; key = "dimension"; break;
                case "directory": success = true; key = "directory"; break;
                case "diskgroup": success = true; key = "diskgroup"; break;
                case "edition": success = true; key = "edition"; break;
                case "index": success = true; key = "index"; break;
				case "indextype": success = true; key = "indextype"; break;
                case "java": success = true; key = "java"; break;
                case "library": success = true; key = "library"; break;
                // "materialized" counts only when "view" follows. A further "log" turns the key
                // into "materialized view log"; otherwise the word falls through with success
                // still false.
                case "materialized": if(string.Equals(input.LT(3).getText().toLowerCase(), "view")) { success = true; key = "materialized view"; if(string.Equals(input.LT(4).getText().toLowerCase(), "log")){key = "materialized view log";}} break;
                case "operator": success = true; key = "operator"; break;
                case "outline": success = true; key = "outline"; break;
                case "profile": success = true; key = "profile"; break;
				// "restore" and "rollback" below are accepted only with their second word
				// ("point", "segment"), so a lone word yields false.
				case "restore": if(string.Equals(input.LT(3).getText().toLowerCase(), "point")) { success = true; key = "restore point"; } break;
				case "role": success = true; key = "role"; break;
                case "rollback": if(string.Equals(input.LT(3).getText().toLowerCase(), "segment")) { success = true; key = "rollback segment"; } break;
                case "table": success = true; key = "table"; break;
                case "tablespace": success = true; key = "tablespace"; break;
                case "user": success = true; key = "user"; break;
                case "view": success = true; key = "view"; break;
                case "flashback": if(string.Equals(input.LT(3).getText().toLowerCase(), "archive")) { success = true; key = "flashback archive"; } break;
                // "database" always succeeds. The key becomes "database link" only when LT(3) is
                // "link".
                case "database": success = true; key = "database"; if(string.Equals(input.LT(3).getText().toLowerCase(), "link")) { key = "database link"; } break;
                case "synonym": success = true; key = "synonym"; break;
                // PUBLIC SYNONYM maps to the same "synonym" key as a private synonym. PUBLIC
                // DATABASE needs "link" at LT(4), otherwise success stays false.
                case "public": if(string.Equals(input.LT(3).getText().toLowerCase(), "synonym")) { success = true; key = "synonym"; } else if(string.Equals(input.LT(3).getText().toLowerCase(), "database")) { if(string.Equals(input.LT(4).getText().toLowerCase(), "link")) { success = true; key = "database link"; } } break;
            }

            return success;
        }

        /// <summary>
        /// Tries the grammar's syntactic predicates in a fixed order, and the first one that
        /// matches decides the key. When nothing matches it returns false with an empty key.
        /// </summary>
        private bool CheckCreateStatements(out string key)
        {
            // The key is cleared first so the out parameter is assigned on every return path,
            // including the final false.
            key = string.Empty;
            // Check if it's a function
            if (EvaluatePredicate(this.create_function_spec_body_predicate))
            {
                key = "function";
                return true;
            }
            // Check if it's a procedure
            if (EvaluatePredicate(this.create_procedure_spec_body_predicate))
            {
                key = "procedure";
                return true;
            }

            // Check if it's a package
            if (EvaluatePredicate(this.create_package_predicate))
            {
                key = "package";
                return true;
            }

            // Check if it's a table
            if (EvaluatePredicate(this.create_table_statement_predicate))
            {
                key = "table";
                return true;
            }

            // Check if it's a trigger
            if (EvaluatePredicate(this.create_trigger_predicate))
            {
                key = "trigger";
                return true;
            }

            // Check if it's a view
            if (EvaluatePredicate(this.create_view_statement_predicate))
            {
                key = "view";
                return true;
            }

            // Check if it's a sequence
            if (EvaluatePredicate(this.create_sequence_predicate))
            {
                key = "sequence";
                return true;
            }

            // Check if it's a type or type body
            if (EvaluatePredicate(this.create_type_predicate))
            {
                key = "type";
                return true;
            }

            // Check if it's a materialized view log
            if (EvaluatePredicate(this.create_materialized_view_log_statement_predicate))
            {
                key = "materialized view log";
                return true;
            }

            // Check if it's a materialized view
            if (EvaluatePredicate(this.create_materialized_view_statement_predicate))
            {
                key = "materialized view";
                return true;
            }

            // Check if it's a database link
            if (EvaluatePredicate(this.create_database_link_statement_predicate))
            {
                key = "database link";
                return true;
            }

            // Check if it's a synonym
            if (EvaluatePredicate(this.create_synonym_statement_predicate))
            {
                key = "synonym";
                return true;
            }

            // Check if it's a schema
            if (EvaluatePredicate(this.create_schema_statement_predicate))
            {
                key = "schema";
                return true;
            }

            // Check if it's a database
            if (EvaluatePredicate(this.create_database_statement_predicate))
            {
                key = "database";
                return true;
            }

            // Check if it's a user
            if (EvaluatePredicate(this.create_user_statement_predicate))
            {
                key = "user";
                return true;
            }

            // Check if it's a role
            if (EvaluatePredicate(this.create_role_statement_predicate))
            {
                key = "role";
                return true;
            }

            // Check if it's a library
            if (EvaluatePredicate(this.create_library_predicate))
            {
                key = "library";
                return true;
            }

            // Check if it's an index
            if (EvaluatePredicate(this.create_index_statement_predicate))
            {
                key = "index";
                return true;
            }

            if (EvaluatePredicate(this.create_indextype_statement_predicate))
            {
                key = "indextype";
                return true;
            }
            // Check if it's a tablespace
            if (EvaluatePredicate(this.create_tablespace_statement_predicate))
            {
                key = "tablespace";
                return true;
            }
            // Check if it's an operator

            if (EvaluatePredicate(this.create_operator_statement_predicate))
            {
                key = "operator";
                return true;
            }

            // Java is the last kind tried. Falling past it leaves the key empty.
            if (EvaluatePredicate(this.create_java_statement_predicate))
            {
                key = "java";
                return true;
            }


            return false;
        }

        /// <summary>
        /// Always creates the block item and always reports an open scope, unlike the label
        /// variants below.
        /// </summary>
        private VESqlServerItem CreateBlockItem(out bool IsScopeOpen)
        {
            IsScopeOpen = true;
            return this.ItemsManager.CreateBlockItem();
        }

        /// <summary>
        /// True only when the current label scope list exists and holds at least one entry.
        /// </summary>
        private bool HasLabelScope()
        {
            List<ParserRuleReturnScope<IToken>> label = this.MyApplication.ScopeManager.GetCurrentLabelScope();
            if (label == null || label.Count == 0)
                return false;
            return true;
        }
        /// <summary>
        /// With no label in effect this returns null and IsScopeOpen false, so the caller has
        /// neither an item nor a scope to close. Otherwise it behaves like CreateBlockItem.
        /// </summary>
        private VESqlServerItem CreateBlockItemForLabel(out bool IsScopeOpen)
        {
            if (!HasLabelScope())
            {
                IsScopeOpen = false;
                return null;
            }

            IsScopeOpen = true;
            return ItemsManager.CreateBlockItem();
        }
        /// <summary>
        /// Same label gate as CreateBlockItemForLabel, but builds the item through
        /// ItemsManager.CreateBlockItemOnly instead of CreateBlockItem.
        /// </summary>
        private VESqlServerItem CreateBlockItemForLabelInStatementRule(out bool IsScopeOpen)
        {
            if (!HasLabelScope())
            {
                IsScopeOpen = false;
                return null;
            }
            IsScopeOpen = true;
            return ItemsManager.CreateBlockItemOnly();
        }
        /// <summary>
        /// Database, user and role items are plain catalogue items: the methods pass the name with
        /// the matching item type and give no scope flag.
        /// </summary>
        private VESqlServerItem CreateDatabaseItem(ParserRuleReturnScope<IToken> dbname)
        {
            return ItemsManager.CreateDatabaseItem(dbname, VEItemType.PL_Database);
        }

        private VESqlServerItem CreateUserItem(ParserRuleReturnScope<IToken> username)
        {
            return ItemsManager.CreateUserItem(username, VEItemType.PL_User);
        }

        private VESqlServerItem CreateRoleItem(ParserRuleReturnScope<IToken> rolename)
        {
            return ItemsManager.CreateRoleItem(rolename, VEItemType.PL_Role);
        }

        /// <summary>
        /// A schema opens a scope, so objects parsed after it can be tied to it until the caller
        /// closes it.
        /// </summary>
        private VESqlServerItem CreateSchemaItem(ParserRuleReturnScope<IToken> schemaname, out bool IsScopeOpen)
        {
            IsScopeOpen = true;
            return ItemsManager.CreateSchemaItem(schemaname, VEItemType.PL_Schema);
        }

        private VESqlServerItem CreateSequencetem(ParserRuleReturnScope<IToken> sequencename)
        {
            return ItemsManager.CreateSequenceItem(sequencename, VEItemType.PL_Sequence);
        }

        /// <summary>
        /// Builds links from the synonym's source name. When a remote source is given, it chains a
        /// database-reference link in front of them. It registers the links, creates the synonym
        /// item, then sets the link types and stores the ancestor link from the links to the item.
        /// </summary>
        private VESqlServerItem CreateSynonymItem(ParserRuleReturnScope<IToken> synonymName, ParserRuleReturnScope<IToken> synonmScope, ParserRuleReturnScope<IToken> sourceName, ParserRuleReturnScope<IToken> externalSource)
        {
            List<VEPlSqlServerLink> links = CreateLinks(sourceName);

            if (externalSource != null)
            {
                // The remote link is placed before links[0] in both directions, so the first
                // source link must exist whenever externalSource is given.
                VEPlSqlServerLink externalSourceLink = CreateLink(externalSource);
                externalSourceLink.TypeOfLink = VELinkType.PL_Database_Reference;
                links[0].Previous = externalSourceLink;
                externalSourceLink.Next = links[0];

                links.Insert(0, externalSourceLink);

                // After the insert the list holds at most the database link and the first source
                // link. A third entry is dropped, and SetLinkTypeToTableOrViewReference reaches
                // the following part through Next instead.
                if (links.Count == 3)
                    links.RemoveAt(2);
            }
            // The links are added to the current scope before the item is created. Their types are
            // only set afterwards.
            AddLinksToCurrentScope(links);
            VESqlServerItem item = ItemsManager.CreateSynonymItem(synonymName, synonmScope, sourceName, externalSource, VEItemType.PL_Synonym);
            item.Description = "Synonym";

            // This must run before StoreAncestorLink so the ancestor record sees the final schema
            // and table types.
            SetLinkTypeToTableOrViewReference(links);
            ItemsManager.StoreAncestorLink(links, item);
            
            return item;
        }

        /// <summary>
        /// Sets the link types from each link's position. An empty list returns unchanged. When the
        /// first link is a database reference, the last link's LinkInfo becomes a schema reference
        /// and its Next, if present, a table reference. Otherwise the walk goes from the end: the
        /// last link becomes a table reference with a source link type, and the one before it a
        /// schema reference with a schema destination. Example: [hr, emp] gives emp as table and hr
        /// as schema, while [emp] gives just a table.
        /// </summary>
        private void SetLinkTypeToTableOrViewReference(List<VEPlSqlServerLink> links)
        {
            int i = 0;
            bool hasdatabaseExternalAccess = false;

            VEPlSqlServerLink firstLink = links.FirstOrDefault();
            if (firstLink == null)
                return;
            hasdatabaseExternalAccess = (firstLink.TypeOfLink == VELinkType.PL_Database_Reference);

            if (hasdatabaseExternalAccess)
            {
                VEPlSqlServerLink lastLink = links.LastOrDefault();

                // LinkInfo is created on demand, so links from CreateLinks may arrive without one.
                if (lastLink.LinkInfo == null)
                    lastLink.LinkInfo = new LinkInfo();
                lastLink.LinkInfo.TypeOfLink = VELinkType.PL_Schema_Reference;

                if (lastLink.Next != null)
                {
                    if (lastLink.Next.LinkInfo == null)
                        lastLink.Next.LinkInfo = new LinkInfo();
                    lastLink.Next.LinkInfo.TypeOfLink = VELinkType.PL_TableOrView_Reference;
                }

                return;
            }

            //the last link, if second link exists, is always a table or view reference.
            for (int j = links.Count - 1; j >= 0; j--)
            {
                VEPlSqlServerLink link = links[j];
                if (link.LinkInfo == null)
                    link.LinkInfo = new LinkInfo();

                // i counts positions from the end of the list. Only positions 0 and 1 have cases,
                // so any earlier links keep the types CreateLinks gave them.
                switch (i)
                {
                    case 0:
                        link.LinkInfo.TypeOfLink = VELinkType.PL_TableOrView_Reference;
                        link.TypeOfLink = VELinkType.PL_SQL_Object_Reference;
                        break;
                    case 1:
                        link.LinkInfo.TypeOfLink = VELinkType.PL_Schema_Reference;
                        link.TypeOfLink = VELinkType.PL_Server_Reference;
                        link.DestinationType = VEItemType.PL_Schema;
                        break;
                }
                i++;
            }
        }

        /// <summary>
        /// Creates the comment item, then builds and types the links for the commented object
        /// inside a dedicated SQL link scope. After closing that scope it adds one comment link
        /// that points at the object's last link and carries the comment text. When the name yields
        /// no links, only the item is returned.
        /// </summary>
        private VESqlServerItem CreateCommentStatementItem(ParserRuleReturnScope<IToken> databaseObjectName, ParserRuleReturnScope<IToken> commentString, ParserRuleReturnScope<IToken> model, ParserRuleReturnScope<IToken> view, ParserRuleReturnScope<IToken> column, ParserRuleReturnScope<IToken> operatorToken, ParserRuleReturnScope<IToken> indextype, ParserRuleReturnScope<IToken> table)
        {
            VESqlServerItem item = this.ItemsManager.CreateCommentStatementItem(databaseObjectName, commentString);
            item.Description = "Comment Statement";

            VEPlSqlServerLink linkToEndSqlLink = null;
            VEPlSqlServerLink linkToCreate = null;
            try
            {
                // Every exit from the try, including the early return on empty links, passes
                // through the finally that closes this scope, so the open and the close stay
                // paired.
                this.OpenSqlLinkScope();
                List<VEPlSqlServerLink> links = CreateLinks(databaseObjectName);
                if (links == null || links.Count == 0)
                    return item;

                // Picks which keyword token was matched, so the switch can fit destination types
                // to the number of name parts.
                IToken targetObjectType = GetCommentTargetObjectType(databaseObjectName, model, view, column, operatorToken, indextype, table);

                if (targetObjectType != null)
                {
                    switch (targetObjectType.Type)
                    {
                        // A type 201 target marks only the first link as a materialized view.
                        case 201:
                            links[0].DestinationType = VEItemType.PL_View;
                            break;
                        // For type 192, a one-part name is a view, and a two-part name is a schema
                        // followed by a view.
                        case 192:
                            if (links.Count == 1)
                                links[0].DestinationType = VEItemType.PL_View;
                            else
                            {
                                links[0].DestinationType = VEItemType.PL_Schema;
                                links[1].DestinationType = VEItemType.PL_View;
                            }
                            break;
                        // For type 69, a two-part name gets a schema on its first part. A one-part
                        // name keeps the destination CreateLinks set.
                        case 69:
                            if (links.Count == 2)
                            {
                                links[0].DestinationType = VEItemType.PL_Schema;
                            }
                            break;
                        // Token type 117 is shared by several keywords, so the text decides the
                        // branch. Column with two links: a Next on links[1] gives schema, view and
                        // column; without it, view and column.
                        case 117:
                            if (targetObjectType.getText().equalsIgnoreCase("column"))
                            {
                                if (links.Count == 2)
                                {
                                    if (links[1].Next != null)
                                    {
                                        links[0].DestinationType = VEItemType.PL_Schema;
                                        links[1].DestinationType = VEItemType.PL_View;
                                        links[1].Next.DestinationType = VEItemType.PL_Column;
                                    }
                                    else
                                    {
                                        links[0].DestinationType = VEItemType.PL_View;
                                        links[1].DestinationType = VEItemType.PL_Column;
                                    }
                                }
                            }
                            else if (targetObjectType.getText().equalsIgnoreCase("indextype"))
                            {
                                if (links.Count == 2)
                                {
                                    links[0].DestinationType = VEItemType.PL_Schema;
                                }
                            }
                            else if (targetObjectType.getText().equalsIgnoreCase("operator"))
                            {
                                if (links.Count == 2)
                                {
                                    links[0].DestinationType = VEItemType.PL_Schema;
                                }
                            }
                            break;
                    }
                }

                AddLinksToCurrentScope(links);

                // The link that GetLastLink picks becomes the target the comment link points at.
                linkToEndSqlLink = GetLastLink(links);
            }
            finally
            {
                this.CloseSqlLinkScope();
            }


            // Without a target link no comment link is made, and the item is returned alone.
            if (linkToEndSqlLink == null)
                return item;

            // The comment link starts from the target link, then takes the comment link type, the
            // comment item as source and the comment string's position.
            linkToCreate = VEPlSqlServerLink.New(linkToEndSqlLink);
            
            linkToCreate.TypeOfLink = VELinkType.PL_DatabaseObject_Comment;
            linkToCreate.Source = item;
            
            linkToCreate.SetLocationFromToken(commentString);

            if (linkToCreate.Parameters == null)
            {
                linkToCreate.Parameters = new List<VEPlSqlServerLink>();
            }

            // A null or empty comment string leaves NamedParameter unset, but the link is still
            // added.
            if (commentString != null)
            {
                string commentStringText = commentString.Text(this.input);

                if (!string.IsNullOrEmpty(commentStringText))
                {
                    if (linkToCreate.LinkInfo == null)
                    {
                        linkToCreate.LinkInfo = new LinkInfo();
                    }

                    linkToCreate.LinkInfo.NamedParameter = commentStringText;
                }
            }

            // The target link is kept as the comment link's single parameter.
            linkToCreate.Parameters.Add(linkToEndSqlLink);

            // Added after CloseSqlLinkScope, so it goes into whatever scope is current then rather
            // than among the object-name links.
            AddLinkToCurrentScope(linkToCreate);

            return item;
        }

        /// <summary>
        /// Returns the start token of the first non-null match in the order table, column, view,
        /// indextype, model, operator. It returns null when all are null or any read throws, and
        /// the caller then leaves the destination types unchanged.
        /// </summary>
        private IToken GetCommentTargetObjectType(ParserRuleReturnScope<IToken> databaseObjectName, ParserRuleReturnScope<IToken> model, ParserRuleReturnScope<IToken> view, ParserRuleReturnScope<IToken> column, ParserRuleReturnScope<IToken> operatorToken, ParserRuleReturnScope<IToken> indextype, ParserRuleReturnScope<IToken> table)
        {
            try
            {
                if (table != null)
                {
                    return table.Start;
                }
                else if (column != null)
                {
                    return column.Start;
                }
                else if (view != null)
                {
                    return view.Start;
                }
                else if (indextype != null)
                {
                    return indextype.Start;
                }
                else if (model != null)
                {
                    return model.Start;
                }
                else if (operatorToken != null)
                {
                    return operatorToken.Start;
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Trigger items always open a scope for the trigger body that follows.
        /// </summary>
        private VESqlServerItem CreateTriggerItem(ParserRuleReturnScope<IToken> triggername, out bool IsScopeOpen)
        {
            IsScopeOpen = true;
            return ItemsManager.CreateTriggerItem(triggername, VEItemType.PL_Trigger);
        }

        /// <summary>
        /// HasBody chooses between PlSqlServerFunction and PlSqlFunction. Both out flags are always
        /// set to true.
        /// </summary>
        private VESqlServerItem CreateFunctionAndParametersItem(ParserRuleReturnScope<IToken> functionname, List<VESqlServerItem> parameters, bool HasBody, out bool IsFunctionCreated, out bool IsScopeOpen)
        {
            IsScopeOpen = true;
            IsFunctionCreated = true;
            return ItemsManager.CreateFunctionAndParametersItem(functionname, parameters, HasBody ? VEItemType.PL_Function : VEItemType.PL_Function);
        }

        /// <summary>
        /// Same pattern for procedures: HasBody selects PlSqlServerProcedure over PlSqlProcedure,
        /// and both flags come back true.
        /// </summary>
        private VESqlServerItem CreateProcedureAndParametersItem(ParserRuleReturnScope<IToken> procedurename, List<VESqlServerItem> parameters, bool HasBody, out bool IsProcedureCreated, out bool IsScopeOpen)
        {
            IsScopeOpen = true;
            IsProcedureCreated = true;
            return ItemsManager.CreateProcedureAndParametersItem(procedurename, parameters, HasBody ? VEItemType.PL_Procedure : VEItemType.PL_Procedure);
        }

        private VESqlServerItem CreatePackageItem(ParserRuleReturnScope<IToken> packagename, out bool IsScopeOpen)
        {
            IsScopeOpen = true;
            return ItemsManager.CreatePackageItem(packagename, VEItemType.PL_Package);
        }

        /// <summary>
        /// A package body goes through the same CreatePackageItem call as the specification. Only
        /// the item type passed differs.
        /// </summary>
        private VESqlServerItem CreatePackageBodyItem(ParserRuleReturnScope<IToken> packagebody, out bool IsScopeOpen)
        {
            IsScopeOpen = true;
            return ItemsManager.CreatePackageItem(packagebody, VEItemType.PL_PackageBody);
        }

        private VESqlServerItem CreateTypeItem(ParserRuleReturnScope<IToken> typename, out bool IsScopeOpen)
        {
            IsScopeOpen = true;
            return ItemsManager.CreateTypeItem(typename, VEItemType.PlSqlType);
        }

        /// <summary>
        /// A type body reuses CreateTypeItem and differs from CreateTypeItem above only in item
        /// type.
        /// </summary>
        private VESqlServerItem CreateTypeBodyItem(ParserRuleReturnScope<IToken> typebody, out bool IsScopeOpen)
        {
            IsScopeOpen = true;
            return ItemsManager.CreateTypeItem(typebody, VEItemType.PL_TypeBody);
        }

        /// <summary>
        /// A constructor declaration creates no scope. Only CreateConstructorBodyItem below opens
        /// one.
        /// </summary>
        private VESqlServerItem CreateConstructorItem(ParserRuleReturnScope<IToken> nameToken,
                                                            List<VESqlServerItem> parameters,
                                                            ParserRuleReturnScope<IToken> finalKey,
                                                            ParserRuleReturnScope<IToken> instantiableKey,
                                                            ParserRuleReturnScope<IToken> callSpec)
        {
            return this.ItemsManager.CreateConstructorItem(nameToken, parameters, finalKey, instantiableKey, callSpec, VEItemType.PL_Constructor);
        }
        private VESqlServerItem CreateConstructorBodyItem(ParserRuleReturnScope<IToken> nameToken,
                                                            List<VESqlServerItem> parameters,
                                                            ParserRuleReturnScope<IToken> finalKey,
                                                            ParserRuleReturnScope<IToken> instantiableKey,
                                                            ParserRuleReturnScope<IToken> callSpec,
                                                            out bool IsScopeOpen)
        {
            IsScopeOpen = true;
            return this.ItemsManager.CreateConstructorItem(nameToken, parameters, finalKey, instantiableKey, callSpec, VEItemType.PL_ConstructorBody);
        }

        /// <summary>
        /// Database link items open a scope and pass the shared keyword and scope tokens on to
        /// ItemsManager.
        /// </summary>
        private VESqlServerItem CreateDatabaseLinkItem(ParserRuleReturnScope<IToken> dbLinkName, ParserRuleReturnScope<IToken> sharedKey, ParserRuleReturnScope<IToken> databaseLinkScope, out bool IsScopeOpen)
        {
            IsScopeOpen = true;
            return ItemsManager.CreateDatabaseLinkItem(dbLinkName, sharedKey, databaseLinkScope, VEItemType.PL_DatabaseLink);
        }

        /// <summary>
        /// The column token comes from ItemsManager.GetColumnToken instead of the raw rule return.
        /// </summary>
        private ParserManagerV2.SQLColumn CreateSQLColumn(ParserRuleReturnScope<IToken> columnName)
        {
            return new ParserManagerV2.SQLColumn(ItemsManager.GetColumnToken(columnName));
        }
        /// <summary>
        /// Moving tableName.Stop to the star token makes Text cover the whole qualified star, for
        /// example "emp.*". This changes the passed rule return itself, which is also kept as
        /// ColumnParts.
        /// </summary>
        private ParserManagerV2.SQLColumn CreateSQLColumn(ParserRuleReturnScope<IToken> tableName, IToken periodSign, IToken starToken)
        {
            ParserManagerV2.SQLColumn column = new ParserManagerV2.SQLColumn();
            tableName.Stop = starToken;
            column.Name = tableName.Text(this.input);
            column.ColumnParts = tableName;

            return column;
        }
        /// <summary>
        /// Same stretching of Stop as the overload above, for a star given without a separate
        /// period token.
        /// </summary>
        private ParserManagerV2.SQLColumn CreateSQLColumn(ParserRuleReturnScope<IToken> tableName, IToken starToken)
        {
            ParserManagerV2.SQLColumn column = new ParserManagerV2.SQLColumn();
            tableName.Stop = starToken;
            column.Name = tableName.Text(this.input);
            column.ColumnParts = tableName;

            return column;
        }
        /// <summary>
        /// A quoted alias, when present, replaces the identifier as the column's source.
        /// </summary>
        private ParserManagerV2.SQLColumn CreateSQLColumn(ParserRuleReturnScope<IToken> identifierName, ParserRuleReturnScope<IToken> aliasQuotedString)
        {
            return new ParserManagerV2.SQLColumn(aliasQuotedString != null ? aliasQuotedString : identifierName);
        }

        /// <summary>
        /// The data type text goes into the DataType attribute and the virtual-column keyword text
        /// into the Function attribute, each only when given.
        /// </summary>
        private ParserManagerV2.SQLColumn CreateSQLColumn(ParserRuleReturnScope<IToken> columnName, ParserRuleReturnScope<IToken> dataType, ParserRuleReturnScope<IToken> virtualKey)
        {
            ParserManagerV2.SQLColumn column = new ParserManagerV2.SQLColumn(columnName);
            if (dataType != null)
                column.SetAttribute(VEAttributeType.DataType, dataType.Text(this.input));
            if (virtualKey != null)
                column.SetAttribute(VEAttributeType.Function, virtualKey.Text(this.input));

            return column;
        }

        /// <summary>
        /// Besides the DataType attribute text, the type's typeNameLinks become the column's
        /// DataType, so the links to referenced type names stay with the column.
        /// </summary>
        private ParserManagerV2.SQLColumn CreateSQLColumn(ParserRuleReturnScope<IToken> columnName, type_spec_return dataType, ParserRuleReturnScope<IToken> virtualKey)
        {
            ParserManagerV2.SQLColumn column = new ParserManagerV2.SQLColumn(columnName);
            if (dataType != null)
            {
                column.SetAttribute(VEAttributeType.DataType, dataType.Text(this.input));

                column.DataType = dataType.typeNameLinks;

            }
            if (virtualKey != null)
                column.SetAttribute(VEAttributeType.Function, virtualKey.Text(this.input));

            return column;
        }

        /// <summary>
        /// The property's expression text is stored under the DataType attribute when an expression
        /// is present.
        /// </summary>
        private ParserManagerV2.SQLColumn CreateColumnForObjectProperty(ParserRuleReturnScope<IToken> columnName, ParserRuleReturnScope<IToken> expression)
        {
            ParserManagerV2.SQLColumn column = new ParserManagerV2.SQLColumn(columnName);
            if (expression != null)
                column.SetAttribute(VEAttributeType.DataType, expression.Text(this.input));
            return column;
        }

        /// <summary>
        /// Stands for a source-wide "*" column. It has no name parts, keeps the source's text as
        /// DescriptionName, registers the source's links with the current scope and keeps them as
        /// the column's DataType.
        /// </summary>
        private ParserManagerV2.SQLColumn StarColumnForSourceObject(ParserRuleReturnScope<IToken> sourceObject)
        {
            ParserManagerV2.SQLColumn column = new ParserManagerV2.SQLColumn();
            column.Name = "*";
            column.ColumnParts = null;
            if (sourceObject != null)
                column.SetAttribute(VEAttributeType.DescriptionName, sourceObject.Text(this.input));            
            List<VEPlSqlServerLink> links = this.CreateLinks(sourceObject);
            AddLinksToCurrentScope(links);
            column.DataType = links;
            return column;
        }

        /// <summary>
        /// Name, mode, data type and default tokens go straight to ItemsManager with the parameter
        /// item type.
        /// </summary>
        private VESqlServerItem CreateParameterItem(ParserRuleReturnScope<IToken> parameterNameToken, ParserRuleReturnScope<IToken> parameterTypeToken, ParserRuleReturnScope<IToken> parameterDataTypeToken, ParserRuleReturnScope<IToken> parameterDefaultValueToken)
        {
            return ItemsManager.CreateParameterItem(parameterNameToken, parameterTypeToken, parameterDataTypeToken, parameterDefaultValueToken, VEItemType.PL_Parameter);
        }


        #endregion
    }
}
