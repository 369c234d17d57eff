/*
 * Builds VESqlServerItem objects for PL/SQL objects named in parsed source, gives them ParserId
 * and ParentId keys, and records each server, database or schema part of a qualified name as a
 * link grouped by LinkID in MyApplication.GroupedIntermediateReferences. SchemaChildLevelItem and
 * GetSchemaChildItemForXMLTable split a name through VETable and fill blank parts from the current
 * MyApplication server, database and schema. They then either attach the item through AddToParent
 * or, when the name points at another schema, store it in
 * GroupedIntermediateUnresolvedDeclarations under its ParentId. The name helpers normalize each
 * pipe-separated id segment by uppercasing unquoted names and unquoting names that
 * PlSqlItemsFinder.IsUpperCase accepts. The attribute helpers keep only the first attribute of
 * each type on an item, and the leaf builders return child items built from a parent id without
 * adding them to any collection.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PLSQL.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.ParserV2.GrammarHelpers
{
	public partial class PlSqlItemsManager
	{
		/// <summary>
		/// Builds the item for an object named by a parser rule and adds one link for each token
		/// that spells the server, database or schema part of the name. The parent is the open
		/// scope, then GetDefaultItemByType, then MyApplication.Schema. If none is found, the item
		/// is returned without a ParentId or ParserId and is not registered anywhere.
		/// </summary>
		private VESqlServerItem SchemaChildLevelItem(ParserRuleReturnScope<IToken> token,
			VEItemType type, List<VESqlServerItem> parameterItems = null)
		{
			var newItem = new VESqlServerItem();

			VETable reference = new VETable();
			// Setting FullName splits the rule's text into ServerName, DatabaseName, SchemaName,
			// ObjectName and the parent parts. The comparisons below read those parts before any
			// blanks are filled.
			reference.Name.FullName = ParserManagerV2.ParserExtensions.Text(token, input);

			int i = token.Start.TokenIndex;
			
			// The loop ends on reaching token.Stop, so the rule's last token, the object name, is
			// never compared. Because of the else-if order, a token equal to both the server and
			// the database part yields only a server link.
			while (input.Get(i) != token.Stop)
			{
				IToken tag = input.Get(i);

				if (tag.Text.Equals(reference.Name.ServerName))
				{
					VEPlSqlServerLink link = new VEPlSqlServerLink();
					link.SourceCodeExtractedId = SourceCodeId;
					link.Name = reference.Name.ServerName;
                    // Server link ids are ParserId|server. The database and schema ids below
                    // extend this key and use the current server or database when the written name
                    // omits it, so references to the same target share one id.
                    link.LinkID = MyApplication.Application.ParserId + "|" + reference.Name.ServerName;
					link.Source = newItem;
					link.DestinationType = VEItemType.Server;
					link.TypeOfLink = VELinkType.PL_Server_Reference;
					link.StartIndex = tag.StartIndex;
					link.EndIndex = tag.StopIndex;
					link.LineNumber = tag.Line;
					link.CharPositionInLine = tag.CharPositionInLine;

					// Add missing properties to rebuild the ParserID.
					#region missing properties
					List<VEPlSqlServerLink> listLinks = null;

					// Links with the same LinkID are collected in one shared list, created on
					// first use, so every reference to one target can be found under a single key.
					if (MyApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out listLinks))
						listLinks.Add(link);
					else
					{
						listLinks = new List<VEPlSqlServerLink>();
						MyApplication.GroupedIntermediateReferences.Add(link.LinkID, listLinks);
						listLinks.Add(link);
					}
                    #endregion
					newItem.SourceLinks.Add(link);
				}
				else if (tag.Text.Equals(reference.Name.DatabaseName))
				{
					VEPlSqlServerLink link = new VEPlSqlServerLink();
					link.SourceCodeExtractedId = SourceCodeId;
					link.Name = reference.Name.DatabaseName;
                    // Example: a database part SALES with no server part and a current server SRV
                    // gives ParserId|SRV|SALES.
                    link.LinkID = MyApplication.Application.ParserId + "|" + (string.IsNullOrEmpty(reference.Name.ServerName) ? MyApplication.Server.Name : reference.Name.ServerName) + "|" + reference.Name.DatabaseName;
					link.Source = newItem;
					link.DestinationType = VEItemType.Database;
					link.TypeOfLink = VELinkType.PL_Database_Reference;
					link.StartIndex = tag.StartIndex;
					link.EndIndex = tag.StopIndex;
					link.LineNumber = tag.Line;
					link.CharPositionInLine = tag.CharPositionInLine;

					// Add missing properties to rebuild the ParserID.
					#region missing properties
					List<VEPlSqlServerLink> listLinks = null;

					if (MyApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out listLinks))
						listLinks.Add(link);
					else
					{
						listLinks = new List<VEPlSqlServerLink>();
						MyApplication.GroupedIntermediateReferences.Add(link.LinkID, listLinks);
						listLinks.Add(link);
					}
                    #endregion
					newItem.SourceLinks.Add(link);
				}
				else if (tag.Text.Equals(reference.Name.SchemaName))
				{
					VEPlSqlServerLink link = new VEPlSqlServerLink();
					link.SourceCodeExtractedId = SourceCodeId;
					link.Name = reference.Name.SchemaName;
                    // Example: with no server or database written, a schema part HR gives
                    // ParserId|currentServer|currentDatabase|HR.
                    link.LinkID = MyApplication.Application.ParserId + "|" + (string.IsNullOrEmpty(reference.Name.ServerName) ? MyApplication.Server.Name : reference.Name.ServerName) + "|" +
                            (string.IsNullOrEmpty(reference.Name.DatabaseName) ? MyApplication.Database.Name : reference.Name.DatabaseName) + "|" + reference.Name.SchemaName;
					link.Source = newItem;
					link.DestinationType = VEItemType.Schema;
					link.TypeOfLink = VELinkType.PL_Schema_Reference;
					link.StartIndex = tag.StartIndex;
					link.EndIndex = tag.StopIndex;
					link.LineNumber = tag.Line;
					link.CharPositionInLine = tag.CharPositionInLine;

					// Add missing properties to rebuild the ParserID.
					#region missing properties
					List<VEPlSqlServerLink> listLinks = null;

					if (MyApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out listLinks))
						listLinks.Add(link);
					else
					{
						listLinks = new List<VEPlSqlServerLink>();
						MyApplication.GroupedIntermediateReferences.Add(link.LinkID, listLinks);
						listLinks.Add(link);
					}
                    #endregion
					newItem.SourceLinks.Add(link);
				}
				

				i++;
			}

			// This is computed before SetDefaultValuesForBlanks, so it reflects the parent as
			// written in the source and not after blanks are filled from the current server,
			// database and schema.
			var parent = reference.Name.ParentName.equals(defaultParent);
            reference.Name.SetDefaultValuesForBlanks(MyApplication.Server.Name, MyApplication.Database.Name, MyApplication.Schema.Name);

			// Position is taken from the stop token, so the item points at the object name rather
			// than at its qualifiers.
			newItem.StartIndex = token.Stop.StartIndex;
			newItem.EndIndex = token.Stop.StopIndex;
			newItem.LineNumber = token.Stop.Line;
			newItem.CharPositionInLine = token.Stop.CharPositionInLine;
			newItem.Name = reference.Name.ObjectName;
			newItem.SourceCodeExtractedId = SourceCodeId;
			newItem.Type = type;

			var parentItem = MyApplication.ScopeManager.GetCurrentScope();
			if (parentItem == null)
			{
				parentItem = GetDefaultItemByType(newItem) as VESqlServerItem;
				if (parentItem == null) parentItem = MyApplication.Schema as VESqlServerItem;
			}

			if (parentItem != null)
			{
				// When the written parent matches defaultParent, the resolved parent's own
				// ParserId is reused. Otherwise the id is rebuilt from the qualified ParentID,
				// normalized segment by segment.
				if (parent) newItem.ParentId = parentItem.ParserId;
				else newItem.ParentId = MyApplication.Application.ParserId + "|" + GetValidPLSQLNameForQualifiedName(parentItem, reference.Name.ParentID);
				newItem.ParserId = newItem.ParentId + "|" + GetValidPLSQLNameForParserID(parentItem, reference.Name.ObjectName);

				// Triggers, indexes and procedure or function bodies get a type suffix, so they
				// don't share a ParserId with a same-named object. The Contains check stops the
				// suffix from being added twice, and views and all other types keep the plain id.
				switch (newItem.Type)
				{
					case VEItemType.Trigger:
						newItem.ParserId = newItem.ParserId.Contains(PIPETRIGGER) ? newItem.ParserId : newItem.ParserId + PIPETRIGGER;
						break;
					case VEItemType.PL_Index:
						newItem.ParserId = newItem.ParserId.Contains(PIPEINDEX) ? newItem.ParserId : newItem.ParserId + PIPEINDEX;
						break;
					case VEItemType.PL_ProcedureBody:
					case VEItemType.PL_FunctionBody:
						newItem.ParserId = newItem.ParserId.Contains(PIPEBODY) ? newItem.ParserId : newItem.ParserId + PIPEBODY;
						break;
					case VEItemType.PL_View:
						break;
					case VEItemType.View:
						break;
				}

				// A name qualified with another server, database or schema is not attached to the
				// current tree. Instead it is stored under its ParentId in the
				// unresolved-declarations map, in a list created on first use.
				if (IsDifferentSchema(
					reference.Name.ServerName, MyApplication.Server.Name,
					reference.Name.DatabaseName, MyApplication.Database.Name,
					reference.Name.SchemaName, MyApplication.Schema.Name))
				{
					// Only this branch normalizes Name with GetValidPLSQLName; items added to a
					// parent keep ObjectName as parsed.
					newItem.Name = GetValidPLSQLName(parentItem, newItem.Name);
					List<VESqlServerItem> oldList = null;
					if (!MyApplication.GroupedIntermediateUnresolvedDeclarations.TryGetValue(newItem.ParentId, out oldList))
					{
						oldList = new List<VESqlServerItem>();
						MyApplication.GroupedIntermediateUnresolvedDeclarations.Add(newItem.ParentId, oldList);
					}

					oldList.Add(newItem);
				}
				else
				{
					// When GetItemParent finds a parent, the item goes there; otherwise it is
					// placed under the current schema.
					if (GetItemParent(newItem) != null) AddToParent(ref newItem, parameterItems);
					else AddToParent(ref newItem, MyApplication.Schema, parameterItems);
				}
			}

			return newItem;
		}

		/// <summary>
		/// Follows the same steps as SchemaChildLevelItem, but for a single existing link whose
		/// name and position are copied onto the new item. The scope manager is not consulted, and
		/// an item in the same schema always goes under MyApplication.Schema.
		/// </summary>
		private VESqlServerItem GetSchemaChildItemForXMLTable(VEPlSqlServerLink lastLink, VEItemType type, List<VESqlServerItem> parameterItems = null)
		{
			var newItem = new VESqlServerItem();

			VETable reference = new VETable();
			// Because FullName is the whole link name, a branch below runs only when one part
			// equals the entire name, and at most one link is made.
			reference.Name.FullName = lastLink.Name;


			if (lastLink.Name.Equals(reference.Name.ServerName))
			{
				VEPlSqlServerLink link = new VEPlSqlServerLink();
				link.SourceCodeExtractedId = SourceCodeId;
				link.Name = reference.Name.ServerName;
                link.LinkID = MyApplication.Application.ParserId + "|" + reference.Name.ServerName;
				link.Source = newItem;
				link.DestinationType = VEItemType.Server;
				link.TypeOfLink = VELinkType.PL_Server_Reference;
				link.StartIndex = lastLink.StartIndex;
				link.EndIndex = lastLink.EndIndex;
				link.LineNumber = lastLink.LineNumber;
				link.CharPositionInLine = lastLink.CharPositionInLine;

				// Add missing properties to rebuild the ParserID.
				#region missing properties
				List<VEPlSqlServerLink> listLinks = null;

				if (MyApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out listLinks))
					listLinks.Add(link);
				else
				{
					listLinks = new List<VEPlSqlServerLink>();
					MyApplication.GroupedIntermediateReferences.Add(link.LinkID, listLinks);
					listLinks.Add(link);
				}
                #endregion

				newItem.SourceLinks.Add(link);
			}
			else if (lastLink.Name.Equals(reference.Name.DatabaseName))
			{
				VEPlSqlServerLink link = new VEPlSqlServerLink();
				link.SourceCodeExtractedId = SourceCodeId;
				link.Name = reference.Name.DatabaseName;
                link.LinkID = MyApplication.Application.ParserId + "|" + (string.IsNullOrEmpty(reference.Name.ServerName) ? MyApplication.Server.Name : reference.Name.ServerName) + "|" + reference.Name.DatabaseName;
				link.Source = newItem;
				link.DestinationType = VEItemType.Database;
				link.TypeOfLink = VELinkType.PL_Database_Reference;
				link.StartIndex = lastLink.StartIndex;
				link.EndIndex = lastLink.EndIndex;
				link.LineNumber = lastLink.LineNumber;
				link.CharPositionInLine = lastLink.CharPositionInLine;

				// Add missing properties to rebuild the ParserID.
				#region missing properties
				List<VEPlSqlServerLink> listLinks = null;

				if (MyApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out listLinks))
					listLinks.Add(link);
				else
				{
					listLinks = new List<VEPlSqlServerLink>();
					MyApplication.GroupedIntermediateReferences.Add(link.LinkID, listLinks);
					listLinks.Add(link);
				}
                #endregion

				newItem.SourceLinks.Add(link);
			}
			else if (lastLink.Name.Equals(reference.Name.SchemaName))
			{
				VEPlSqlServerLink link = new VEPlSqlServerLink();
				link.SourceCodeExtractedId = SourceCodeId;
				link.Name = reference.Name.SchemaName;
                link.LinkID = MyApplication.Application.ParserId + "|" + (string.IsNullOrEmpty(reference.Name.ServerName) ? MyApplication.Server.Name : reference.Name.ServerName) + "|" +
                            (string.IsNullOrEmpty(reference.Name.DatabaseName) ? MyApplication.Database.Name : reference.Name.DatabaseName) + "|" + reference.Name.SchemaName;
				link.Source = newItem;
				link.DestinationType = VEItemType.Schema;
				link.TypeOfLink = VELinkType.PL_Schema_Reference;
				link.StartIndex = lastLink.StartIndex;
				link.EndIndex = lastLink.EndIndex;
				link.LineNumber = lastLink.LineNumber;
				link.CharPositionInLine = lastLink.CharPositionInLine;

				// Add missing properties to rebuild the ParserID.
				#region missing properties
				List<VEPlSqlServerLink> listLinks = null;

				if (MyApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out listLinks))
					listLinks.Add(link);
				else
				{
					listLinks = new List<VEPlSqlServerLink>();
					MyApplication.GroupedIntermediateReferences.Add(link.LinkID, listLinks);
					listLinks.Add(link);
				}
                #endregion

				newItem.SourceLinks.Add(link);
			}

			var parent = reference.Name.ParentName.equals(defaultParent);
            reference.Name.SetDefaultValuesForBlanks(MyApplication.Server.Name, MyApplication.Database.Name, MyApplication.Schema.Name);

			newItem.StartIndex = lastLink.StartIndex;
			newItem.EndIndex = lastLink.EndIndex;
			newItem.LineNumber = lastLink.LineNumber;
			newItem.CharPositionInLine = lastLink.CharPositionInLine;
			newItem.Name = reference.Name.ObjectName;
			newItem.SourceCodeExtractedId = SourceCodeId;
			newItem.Type = type;

			var parentItem = GetDefaultItemByType(newItem) as VESqlServerItem;
			if (parentItem == null) parentItem = MyApplication.Schema as VESqlServerItem;

			if (parentItem != null)
			{
				if (parent) newItem.ParentId = parentItem.ParserId;
				else newItem.ParentId = MyApplication.Application.ParserId + "|" + GetValidPLSQLNameForQualifiedName(parentItem, reference.Name.ParentID);
				newItem.ParserId = newItem.ParentId + "|" + GetValidPLSQLNameForParserID(parentItem, reference.Name.ObjectName);

				switch (newItem.Type)
				{
					case VEItemType.Trigger:
						newItem.ParserId = newItem.ParserId.Contains(PIPETRIGGER) ? newItem.ParserId : newItem.ParserId + PIPETRIGGER;
						break;
					case VEItemType.PL_Index:
						newItem.ParserId = newItem.ParserId.Contains(PIPEINDEX) ? newItem.ParserId : newItem.ParserId + PIPEINDEX;
						break;
					case VEItemType.PL_ProcedureBody:
					case VEItemType.PL_FunctionBody:
						newItem.ParserId = newItem.ParserId.Contains(PIPEBODY) ? newItem.ParserId : newItem.ParserId + PIPEBODY;
						break;
					case VEItemType.PL_View:
						break;
					case VEItemType.View:
						break;
				}

				if (IsDifferentSchema(
					reference.Name.ServerName, MyApplication.Server.Name,
					reference.Name.DatabaseName, MyApplication.Database.Name,
					reference.Name.SchemaName, MyApplication.Schema.Name))
				{
					newItem.Name = GetValidPLSQLName(parentItem, newItem.Name);
					List<VESqlServerItem> oldList = null;
					if (!MyApplication.GroupedIntermediateUnresolvedDeclarations.TryGetValue(newItem.ParentId, out oldList))
					{
						oldList = new List<VESqlServerItem>();
						MyApplication.GroupedIntermediateUnresolvedDeclarations.Add(newItem.ParentId, oldList);
					}

					oldList.Add(newItem);
				}
				else
				{
					AddToParent(ref newItem, MyApplication.Schema, parameterItems);
				}
			}

			return newItem;
		}

		/// <summary>
		/// Package members keep the name as given. Otherwise a quoted name loses its quotes and
		/// keeps its case, and an unquoted one is uppercased: "MyTab" gives MyTab and emp gives
		/// EMP.
		/// </summary>
		private string GetValidPLSQLName(VEParserItemBase parent, string name)
		{
			if (parent.IsPackageItem())
				return name;

			if (name.startsWith("\"") && name.EndsWith("\""))
                return name.Substring(1, name.Length - 2);
            else
                return name.ToUpper();
		}

        /// <summary>
        /// Builds one ParserId segment, and package members keep the name as given. Unquoted names
        /// are uppercased, while a quoted name loses its quotes only when
        /// PlSqlItemsFinder.IsUpperCase accepts the text from RemoveQuote; otherwise the quotes
        /// stay, so that spelling gives a different segment.
        /// </summary>
        private string GetValidPLSQLNameForParserID(VEParserItemBase parent, string name)
        {
            if (parent.IsPackageItem())
                return name;

            else if (name.startsWith("\"") && name.EndsWith("\""))
            {
                var nameWithoutQuoted = PlSqlItemsFinder.RemoveQuote(name);

                if (PlSqlItemsFinder.IsUpperCase(nameWithoutQuoted))
                    return nameWithoutQuoted;
                else
                    return name;
            }
            else
                return name.ToUpper();
        }

        // Same as GetValidPLSQLNameForParserID, but with no parent validation.
        private static string GetQuickValidPLSQLNameForParserID(string name)
        {
            if (name.startsWith("\"") && name.EndsWith("\""))
            {
                var nameWithoutQuoted = PlSqlItemsFinder.RemoveQuote(name);

                if (PlSqlItemsFinder.IsUpperCase(nameWithoutQuoted))
                    return nameWithoutQuoted;
                else
                    return name;
            }
            else
                return name.ToUpper();
        }

        /// <summary>
        /// Static function to return an item ParserID from an item name.
        /// All the item name will be formatted correctly, and the ParserID will be built.
        /// </summary>
        public static string GetQuickValidParserID(string name)
        {
            // Example: APP|hr|emp becomes APP|HR|EMP. Empty entries are dropped, so APP||emp gives
            // APP|EMP, and the first segment is appended before the loop so the result has no
            // leading pipe.
            if (name.Contains("|"))
            {
                StringBuilder corrected = new StringBuilder(name.Length);
                List<string> n = name.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries).ToList();
				corrected.Append(GetQuickValidPLSQLNameForParserID(n[0]));

				for (int i = 1; i < n.Count; i++)
                {
                    string newValueString = n[i];

                    corrected.Append("|");
                    corrected.Append(GetQuickValidPLSQLNameForParserID(newValueString));
                }

                return corrected.ToString();
            }
            else
                return GetQuickValidPLSQLNameForParserID(name);
        }

		/// <summary>
		/// Unlike GetValidPLSQLName, this also uppercases a quoted database link name, so the
		/// quoted and unquoted spellings give the same text.
		/// </summary>
		private string GetValidDBLinkName(string name)
		{
			if (name.startsWith("\"") && name.EndsWith("\""))
				return name.Substring(1, name.Length - 2).ToUpper();
			else
				return name.ToUpper();
		}

		/// <summary>
		/// Package members keep the name as given, and a name without a pipe is returned unchanged
		/// rather than uppercased. Only multi-segment ids are normalized segment by segment, as in
		/// GetQuickValidParserID.
		/// </summary>
		private string GetValidPLSQLNameForQualifiedName(VEParserItemBase parent, string name)
		{
			if (parent.IsPackageItem())
				return name;

            else if (name.Contains("|"))
            {
                StringBuilder corrected = new StringBuilder(name.Length);
                List<string> n = name.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries).ToList();
				corrected.Append(GetQuickValidPLSQLNameForParserID(n[0]));

				for (int i = 1; i < n.Count; i++)
                {
                    string newValueString = n[i];

                    corrected.Append("|");
                    corrected.Append(GetQuickValidPLSQLNameForParserID(newValueString));
                }

                return corrected.ToString();
            }
            else
                return name;
		}

		/// <summary>
		/// A null attribute list counts as having no duplicate.
		/// </summary>
		private bool IsDuplicateItemAttribute(VESqlServerItem item, VEAttributeType attributeType)
		{
			if (item.Attributes != null)
				if (item.Attributes.Exists(a => a.AttributeType == attributeType))
					return true;
			return false;
		}

		/// <summary>
		/// The first value wins: if an attribute of this type already exists, the call returns
		/// without changing it. A null or empty value stores nothing, although the attribute list
		/// is still created.
		/// </summary>
		public void AddAttributeToItem(VESqlServerItem item, string attributeValue, VEAttributeType attributeType)
		{
			if (item != null)
			{
				if (item.Attributes == null)
					item.Attributes = new List<VEParserAttributeBase>();
				else
				{
					if (IsDuplicateItemAttribute(item, attributeType))
						return;
				}

				if (!string.IsNullOrEmpty(attributeValue))
					item.SetAttribute(attributeType, attributeValue);
			}
		}

		/// <summary>
		/// Stores an empty string, which marks the attribute type as present, so later
		/// AddAttributeToItem calls for that type return without storing anything.
		/// </summary>
		public void AddAttributeWithEmptyValueToItem(VESqlServerItem item, VEAttributeType attributeType)
		{
			if (item != null)
			{
				if (item.Attributes == null)
					item.Attributes = new List<VEParserAttributeBase>();
				else
				{
					if (IsDuplicateItemAttribute(item, attributeType))
						return;
				}
				item.SetAttribute(attributeType, string.Empty);
			}
		}

		/// <summary>
		/// Uses the token's text. A null token leaves the item unchanged apart from creating the
		/// attribute list.
		/// </summary>
		public void AddAttributeToItem(VESqlServerItem item, IToken attribute, VEAttributeType attributeType)
		{
			if (item != null)
			{
				if (item.Attributes == null)
					item.Attributes = new List<VEParserAttributeBase>();
				else
				{
					if (IsDuplicateItemAttribute(item, attributeType))
						return;
				}

				if (attribute != null)
					item.SetAttribute(attributeType, attribute.Text);
			}
		}

		/// <summary>
		/// Uses the full text the rule spans in input, not just one token, and empty text is not
		/// stored.
		/// </summary>
		public void AddAttributeToItem(VESqlServerItem item, ParserRuleReturnScope<IToken> attribute, VEAttributeType attributeType)
		{
			if (item != null)
			{
				if (item.Attributes == null)
					item.Attributes = new List<VEParserAttributeBase>();
				else
				{
					if (IsDuplicateItemAttribute(item, attributeType))
						return;
				}

				if (attribute != null)
				{
					var s = ParserManagerV2.ParserExtensions.Text(attribute, input);
					if (!string.IsNullOrEmpty(s))
						item.SetAttribute(attributeType, s);
				}
			}
		}

		/// <summary>
		/// Get an item with the specified attributes.
		/// </summary>
		public VESqlServerItem GetVESqlServerItem(ParserRuleReturnScope<IToken> token, VEItemType type)
		{
			return GetItemFromParserRule(token, type);
		}

		/// <summary>
		/// Builds a child item under parentID without registering it. When the rule ends in * or ),
		/// the name is the whole rule text from its first token to its last; otherwise it is only
		/// the last token's text. Line and column always come from the last token.
		/// </summary>
		private VESqlServerItem GetLeafItemFromParserRule(ParserRuleReturnScope<IToken> token, VEItemType type, string parentID)
		{
			var newItem = new VESqlServerItem();
			newItem.Type = type;

			if (token.Stop.Text.equals("*"))
			{
				newItem.Name = ParserManagerV2.ParserExtensions.Text(token, input);
				newItem.StartIndex = token.Start.StartIndex;
				newItem.EndIndex = token.Stop.StopIndex;
			}
			else if (token.Stop.Text.equals(")"))
			{
				newItem.Name = ParserManagerV2.ParserExtensions.Text(token, input);
				newItem.StartIndex = token.Start.StartIndex;
				newItem.EndIndex = token.Stop.StopIndex;
			}
			else
			{
				newItem.Name = token.Stop.Text;
				newItem.StartIndex = token.Stop.StartIndex;
				newItem.EndIndex = token.Stop.StopIndex;
			}

			newItem.LineNumber = token.Stop.Line;
			newItem.CharPositionInLine = token.Stop.CharPositionInLine;
			newItem.SourceCodeExtractedId = SourceCodeId;
			newItem.ParentId = parentID;
			// ParserId is parentID plus the normalized name; for example, parent APP|SRV and name
			// emp give APP|SRV|EMP.
			newItem.ParserId = parentID + "|" + GetValidPLSQLNameForParserID(null, newItem.Name);

			return newItem;
		}

		/// <summary>
		/// Makes a child item that isn't tied to extracted code, so SourceCodeExtractedId is -1
		/// instead of SourceCodeId. With a name token, the span runs from its first token to its
		/// last, falling back to the first token when Stop is null; without a token, every position
		/// is 0.
		/// </summary>
		private VESqlServerItem GetVirtualLeafItem(string name, string parentID, ParserRuleReturnScope<IToken> databaseObjectNameToken,
			VEItemType type)
		{
			var newItem = new VESqlServerItem();
			newItem.Name = name;
			newItem.SourceCodeExtractedId = -1;
			newItem.Type = type;
			if (databaseObjectNameToken != null)
			{
				newItem.StartIndex = databaseObjectNameToken.Start.StartIndex;
				newItem.EndIndex = (databaseObjectNameToken.Stop ?? databaseObjectNameToken.Start).StopIndex;
				newItem.LineNumber = databaseObjectNameToken.Start.Line;
				newItem.CharPositionInLine = databaseObjectNameToken.Start.CharPositionInLine;
			}
			else
			{
				newItem.StartIndex = 0;
				newItem.EndIndex = 0;
				newItem.LineNumber = 0;
				newItem.CharPositionInLine = 0;
			}

			newItem.ParentId = parentID;
			newItem.ParserId = parentID + "|" + GetValidPLSQLNameForParserID(null, newItem.Name);
			return newItem;
		}

		/// <summary>
		/// Same as the overload above when no name token is given, so every position is 0.
		/// </summary>
		private VESqlServerItem GetVirtualLeafItem(string name, VEItemType type, string parentID)
		{
			var newItem = new VESqlServerItem();
			newItem.Name = name;
			newItem.SourceCodeExtractedId = -1;
			newItem.Type = type;

			newItem.StartIndex = 0;
			newItem.EndIndex = 0;
			newItem.LineNumber = 0;
			newItem.CharPositionInLine = 0;

			newItem.ParentId = parentID;
			newItem.ParserId = parentID + "|" + GetValidPLSQLNameForParserID(null, newItem.Name);
			return newItem;
		}
	}
}
