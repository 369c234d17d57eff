/*
 * Merges the PL/SQL parse results of several sources into one global data set and attaches
 * references to their target items. MergeResults uses the first result as the accumulator and
 * passes the rest to AccumulateResult. AccumulateResult merges application trees through
 * PLSQLItemsMerger, unions the declarations, renumbers colliding anonymous PL_Comment
 * declarations, and concatenates the unresolved-reference maps. Resolve then passes the merged
 * data to PLSQLLinksResolver. The other helpers move links, attributes and children between
 * duplicate items and unify their types. They also build interface-to-body links and create
 * virtual server, database, schema or column items for references whose target is not declared,
 * registering those items in a parent's Children and in GlobalDeclarations.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2;

namespace Talmerex.VisualExpert.ParserManagerV2.Resolvers
{
	/// <summary>
	/// Holds no per-call state except AnalyzeInfo; each merge works on the PlSqlParserGlobalData
	/// instances passed in and mutates them in place.
	/// </summary>
	public class PlSqlResolver
	{
		/// <summary>
		/// Separator array for String.Split in CreateVirtualItemForNonDefaults, where the number of
		/// '|'-separated ParserId segments picks the kind of virtual item to build.
		/// </summary>
		private static char[] SplitChars = new[] { '|' };
		/// <summary>
		/// Same separator as a char, used when CreateLinkForInterfaceAndBody builds the id of a
		/// member inside a body.
		/// </summary>
		private const char SplitChar = '|';
		/// <summary>
		/// Setup given at construction; Resolve takes its own setup argument and passes that one to
		/// PLSQLLinksResolver, not this property.
		/// </summary>
		public AnalyzeSetup AnalyzeInfo { get; set; }

		public PlSqlResolver(AnalyzeSetup analyzeInfo)
		{
			this.AnalyzeInfo = analyzeInfo;
		}

		/// <summary>
		/// Folds every non-null entry of results into GlobalData in array order.
		/// AllSourceCodeFileItems and SourceItemChildren are replaced by new collections first, so
		/// anything they held before the call is lost and only the results array fills them. A null
		/// results array leaves GlobalData untouched.
		/// </summary>
		public void AccumulateResult(PlSqlParserGlobalData[] results, PlSqlParserGlobalData GlobalData)
		{
			if (results == null)
				return;

			// Collision counter per named parent ParserId, compared ignoring case. It lives for
			// the whole call, so numbering continues across result sets: the first collision under
			// parent P yields P#1, the next P#2, whichever source it comes from.
			Dictionary<string, int> itemIdToCountDictionary = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

			// The merger is built over GlobalData's declaration map and is used for every
			// application tree below; ClearItems is called on it once, after both passes.
			PLSQLItemsMerger merger = new PLSQLItemsMerger(GlobalData.GlobalDeclarations);

			GlobalData.AllSourceCodeFileItems = new Dictionary<int, VEParserItemBase>();
			GlobalData.SourceItemChildren = new List<VEParserItemBase>();

			foreach (PlSqlParserGlobalData parserData in results)
			{
				if (parserData == null)
					continue;

				// Merges this source's application tree into the global application tree; the
				// third argument is passed as null.
				merger.Merge(parserData.GlobalApplication, GlobalData.GlobalApplication, null);

				// A declaration with a new key is stored as the same object, now shared by
				// parserData and GlobalData. When the key already exists, only PL_Comment items
				// are processed; any other colliding declaration keeps the global entry, and the
				// incoming one is not added.
				foreach (VESqlServerItem item in parserData.GlobalDeclarations.Values)
				{
					VESqlServerItem foundItem = null;
					if (!GlobalData.GlobalDeclarations.TryGetValue(item.ParserId, out foundItem))
						GlobalData.GlobalDeclarations.Add(item.ParserId, item);
					else
					{
						// déclarations entièrement anonymes : 	VEItemType = 5048	
						if (item.Type == VEItemType.PL_Comment)
						{
							// Skips upward past PL_Comment ancestors to the nearest named item. If
							// there is none, the anonymous item itself is used for numbering, and
							// no ids are rewritten.
							var nonSqlParent = GetNonSQLParentItem(item);
							var itemWithName = nonSqlParent != null ? nonSqlParent : item;
							var itemWithNameParserId = itemWithName.ParserId;
							int itemCount;
							// Increments or starts the count for this parent, for example 1 on the
							// first collision under "S|PKG" and 2 on the next one.
							if (itemIdToCountDictionary.TryGetValue(itemWithName.ParserId, out itemCount))
							{
								itemCount++;
								itemIdToCountDictionary[itemWithName.ParserId] = itemCount;
							}
							else
							{
								itemCount = 1;
								itemIdToCountDictionary.Add(itemWithName.ParserId, itemCount);
							}

							// Builds the new parent id by appending the count, for example "S|PKG"
							// with count 2 gives "S|PKG#2".
							string newItemID = GetValidParserID(itemWithName, itemCount);
							if (nonSqlParent != null)
							{

								// Rewrites ids inside this source only. Every PL_Comment
								// declaration whose ParserId contains "S|PKG|" gets "S|PKG#2|"
								// instead, so anonymous blocks from this source no longer collide
								// with those already merged.
								UpdateComponentParserIdInAllItems(itemWithNameParserId, newItemID, parserData, nonSqlParent);
							}
							// The check uses item.ParserId after the rewrite, so a renamed item is
							// added under its new id. If no rename happened, the old key is still
							// present and the item is not added.
							if (!GlobalData.GlobalDeclarations.ContainsKey(item.ParserId))
								GlobalData.GlobalDeclarations.Add(item.ParserId, item);
						}
					}

				}


				// For each key, the first list seen is stored by reference and later lists are
				// appended into it. The list owned by the first contributing result therefore
				// grows as well. The same pattern repeats for each unresolved map below.
				List<VESqlServerItem> unresolvedList = null;
				foreach (KeyValuePair<string, List<VESqlServerItem>> unresolvedItem in parserData.GlobalUnresolvedDeclarations)
				{
					if (!GlobalData.GlobalUnresolvedDeclarations.TryGetValue(unresolvedItem.Key, out unresolvedList))
						GlobalData.GlobalUnresolvedDeclarations.Add(unresolvedItem.Key, unresolvedItem.Value);
					else
						unresolvedList.AddRange(unresolvedItem.Value);
				}

				List<VEPlSqlServerLink> plSqlUnresolved = null;
				foreach (KeyValuePair<string, List<VEPlSqlServerLink>> unresolvedItem in parserData.GlobalPlSqlUnResolvedReferences)
				{
					if (!GlobalData.GlobalPlSqlUnResolvedReferences.TryGetValue(unresolvedItem.Key, out plSqlUnresolved))
						GlobalData.GlobalPlSqlUnResolvedReferences.Add(unresolvedItem.Key, unresolvedItem.Value);
					else
						plSqlUnresolved.AddRange(unresolvedItem.Value);
				}

				plSqlUnresolved = null;
				foreach (KeyValuePair<string, List<VEPlSqlServerLink>> unresolvedItem in parserData.GlobalPlSqlUnResolvedAncestors)
				{
					if (!GlobalData.GlobalPlSqlUnResolvedAncestors.TryGetValue(unresolvedItem.Key, out plSqlUnresolved))
						GlobalData.GlobalPlSqlUnResolvedAncestors.Add(unresolvedItem.Key, unresolvedItem.Value);
					else
						plSqlUnresolved.AddRange(unresolvedItem.Value);
				}

				plSqlUnresolved = null;
				foreach (KeyValuePair<string, List<VEPlSqlServerLink>> unresolvedItem in parserData.GlobalPlSqlUnResolvedDependantReferences)
				{
					if (!GlobalData.GlobalPlSqlUnResolvedDependantReferences.TryGetValue(unresolvedItem.Key, out plSqlUnresolved))
						GlobalData.GlobalPlSqlUnResolvedDependantReferences.Add(unresolvedItem.Key, unresolvedItem.Value);
					else
						plSqlUnresolved.AddRange(unresolvedItem.Value);
				}

				List<VEPlSqlServerColumnLink> plSqlColumnUnresolved = null;
				foreach (KeyValuePair<string, List<VEPlSqlServerColumnLink>> unresolvedItem in parserData.GlobalPlSqlUnResolvedColumnReferences)
				{
					if (!GlobalData.GlobalPlSqlUnResolvedColumnReferences.TryGetValue(unresolvedItem.Key, out plSqlColumnUnresolved))
						GlobalData.GlobalPlSqlUnResolvedColumnReferences.Add(unresolvedItem.Key, unresolvedItem.Value);
					else
						plSqlColumnUnresolved.AddRange(unresolvedItem.Value);
				}

				List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink> unresolvedLink = null;
				foreach (KeyValuePair<string, List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>> unresolvedItem in parserData.GlobalUnresolvedReferences)
				{
					if (!GlobalData.GlobalUnresolvedReferences.TryGetValue(unresolvedItem.Key, out unresolvedLink))
						GlobalData.GlobalUnresolvedReferences.Add(unresolvedItem.Key, unresolvedItem.Value);
					else
						unresolvedLink.AddRange(unresolvedItem.Value);
				}

				List<VESqlServerColumnLink> unresolvedColumnLink = null;
				foreach (KeyValuePair<string, List<VESqlServerColumnLink>> unresolvedItem in parserData.GlobalUnresolvedColumnReferences)
				{
					if (!GlobalData.GlobalUnresolvedColumnReferences.TryGetValue(unresolvedItem.Key, out unresolvedColumnLink))
						GlobalData.GlobalUnresolvedColumnReferences.Add(unresolvedItem.Key, unresolvedItem.Value);
					else
						unresolvedColumnLink.AddRange(unresolvedItem.Value);
				}

				// Association references carry no key and are simply concatenated.
				GlobalData.GlobalPlSqlUnResolvedAssociationReferences.AddRange(parserData.GlobalPlSqlUnResolvedAssociationReferences);
				// Children of every source item are gathered into one flat list, duplicates
				// included.
				GlobalData.SourceItemChildren.AddRange(parserData.SourceItem.Children.Values);

				// Only the first source item for each extracted id is kept; later ones with the
				// same id are ignored.
				if (!GlobalData.AllSourceCodeFileItems.ContainsKey(parserData.SourceItem.SourceCodeExtractedId))
					GlobalData.AllSourceCodeFileItems.Add(parserData.SourceItem.SourceCodeExtractedId, parserData.SourceItem);

			}

			
			// Public synonyms are merged in a separate pass after all other merging. The first
			// value seen for a key wins, and later duplicates are dropped.
			foreach (PlSqlParserGlobalData parserData in results)
			{
				if (parserData == null)
					continue;
				foreach(KeyValuePair<string,VESqlServerItem> pair in parserData.GlobalPublicSynonyms)
				{
					VESqlServerItem foundItem = null;
					if (!GlobalData.GlobalPublicSynonyms.TryGetValue(pair.Key, out foundItem))
					{
						GlobalData.GlobalPublicSynonyms.Add(pair.Key, pair.Value);
					}
				}
			}
				
			merger.ClearItems();
		}

		/// <summary>
		/// Returns the nearest ancestor whose type is not PL_Comment, starting from the parent, not
		/// the item itself. It returns null when the item has no parent or when every ancestor is a
		/// PL_Comment.
		/// </summary>
		private VESqlServerItem GetNonSQLParentItem(VESqlServerItem item)
		{
			VESqlServerItem parent = item.Parent;
			while (parent != null)
			{
				if (parent.Type == VEItemType.PL_Comment)
					parent = parent.Parent;
				else
					return parent;
			}

			return parent;
		}

		/// <summary>
		/// Renames the id segment in every declaration of result, whatever its type. String.Replace
		/// rewrites every occurrence of "old|", not only a leading one.
		/// </summary>
		private void UpdateComponentParserIdInAllItems(String oldId, VESqlServerItem component, PlSqlParserGlobalData result)
		{
			string oldIDString = oldId + '|';
			string newIDString = component.ParserId + '|';
			foreach (VESqlServerItem item in result.GlobalDeclarations.Values)
			{
				item.ParserId = item.ParserId.Replace(oldIDString, newIDString);
			}
		}

		/// <summary>
		/// Moves the anonymous children first and then renames, so the moved children are keyed in
		/// newParent under their rewritten ids. Exceptions raised here are caught and discarded,
		/// and the caller continues with whatever renames had completed.
		/// </summary>
		private void UpdateComponentParserIdInAllItems(String oldId, String itemParserId, PlSqlParserGlobalData result, VESqlServerItem newParent)
		{
			try
			{
				string oldIDString = oldId + '|';
				string newIDString = itemParserId + '|';

				VESqlServerItem componentItem;
				// move the anonymous children from the old component to the new parent
				if (result.GlobalDeclarations.TryGetValue(oldId, out componentItem))
				{
					// Runs only when the declaration stored under oldId is a different object from
					// newParent. Its PL_Comment children are re-parented and added to newParent
					// but are not removed from componentItem. ParentId is set to oldId, not to
					// newParent's id.
					if (componentItem != newParent)
					{ 
						foreach (VEParserItemBase child in componentItem.Children.Values) { 

							if (child.Type != VEItemType.PL_Comment)
							{
							}
							else
							{
								VESqlServerItem childItem = child as VESqlServerItem;
								childItem.ParentId = oldId;
								childItem.Parent = newParent;
								childItem.ParserId = childItem.ParserId.Replace(oldIDString, newIDString);

								newParent.Children.Add(childItem.ParserId, childItem);
							}
						};
					}
				}

				// Only the ParserId property changes, not the dictionary keys. Afterwards a
				// renamed declaration's key and its ParserId differ, which is why AccumulateResult
				// checks item.ParserId again after the call.
				foreach (VESqlServerItem item in result.GlobalDeclarations.Values)
				{
					if (item.Type != VEItemType.PL_Comment)
					{
						// nothing to do
					}
					else
						item.ParserId = item.ParserId.Replace(oldIDString, newIDString);
				}
			}
			catch(Exception)
			{
			}
		}

		
		/// <summary>
		/// Single-item form of the same segment rewrite: "old|" becomes "new|" wherever it occurs
		/// in the item's ParserId.
		/// </summary>
		private void UpdateItemParserId(String oldId, String itemParserId, VESqlServerItem item)
		{
			string oldIDString = oldId + '|';
			string newIDString = itemParserId + '|';
			item.ParserId = item.ParserId.Replace(oldIDString, newIDString);
		}

		/// <summary>
		/// With no ParentId, the suffix goes on the full id: "S|T" with count 3 gives "S|T#3".
		/// Otherwise the id is rebuilt from the parent and name: ParentId "S" and Name "T" give
		/// "S|T#3".
		/// </summary>
		string GetValidParserIDEx(VESqlServerItem item, int count)
		{
			if (String.IsNullOrEmpty(item.ParentId))
				return item.ParserId + "#" + count;
			else
				return item.ParentId + "|" + item.Name + "#" + count;
		}

		/// <summary>
		/// Appends "#count" to the item's own ParserId; AccumulateResult uses this form.
		/// </summary>
		string GetValidParserID(VESqlServerItem item, int count)
		{
			return item.ParserId + "#" + count;
		}


		/// <summary>
		/// An alternative merge that renumbers nothing: duplicate declarations are merged by moving
		/// links, attributes and children into the global item already held under that key.
		/// </summary>
		public void AccumulateResultBackup(PlSqlParserGlobalData[] results, PlSqlParserGlobalData GlobalData)
		{
			if (results == null)
				return;
			foreach (PlSqlParserGlobalData parserData in results)
			{
				if (parserData == null)
					continue;

				// Root items are merged only when their ids match ignoring case. The incoming
				// roots' children are copied further down either way.
				if (parserData.GlobalServer.ParserId.Equals(GlobalData.GlobalServer.ParserId, StringComparison.OrdinalIgnoreCase))
					this.MergeItem(parserData.GlobalServer, GlobalData.GlobalServer);

				if (parserData.GlobalDatabase.ParserId.Equals(GlobalData.GlobalDatabase.ParserId, StringComparison.OrdinalIgnoreCase))
					this.MergeItem(parserData.GlobalDatabase, GlobalData.GlobalDatabase);

				if (parserData.GlobalSchema.ParserId.Equals(GlobalData.GlobalSchema.ParserId, StringComparison.OrdinalIgnoreCase))
					this.MergeItem(parserData.GlobalSchema, GlobalData.GlobalSchema);

				// A new key stores the incoming object itself. An existing key receives the
				// incoming item's links and attributes, and its children are merged recursively.
				foreach (KeyValuePair<string, VESqlServerItem> item in parserData.GlobalDeclarations)
				{
					VESqlServerItem foundItem = null;
					if (GlobalData.GlobalDeclarations.TryGetValue(item.Key, out foundItem))
					{
						this.MergeItem(item.Value, foundItem);
						this.MergeChildrenToAllLevels(item.Value, foundItem);
					}
					else
						GlobalData.GlobalDeclarations.Add(item.Key, item.Value);

				}
				
				List<VESqlServerItem> unresolvedList = null;
				foreach (KeyValuePair<string, List<VESqlServerItem>> unresolvedItem in parserData.GlobalUnresolvedDeclarations)
				{
					if (!GlobalData.GlobalUnresolvedDeclarations.TryGetValue(unresolvedItem.Key, out unresolvedList))
						GlobalData.GlobalUnresolvedDeclarations.Add(unresolvedItem.Key, unresolvedItem.Value);
					else
						unresolvedList.AddRange(unresolvedItem.Value);
				}

				List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink> unresolvedLink = null;
				foreach (KeyValuePair<string, List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>> unresolvedItem in parserData.GlobalUnresolvedReferences)
				{
					if (!GlobalData.GlobalUnresolvedReferences.TryGetValue(unresolvedItem.Key, out unresolvedLink))
						GlobalData.GlobalUnresolvedReferences.Add(unresolvedItem.Key, unresolvedItem.Value);
					else
						unresolvedLink.AddRange(unresolvedItem.Value);
				}

				List<VESqlServerColumnLink> unresolvedColumnLink = null;
				foreach (KeyValuePair<string, List<VESqlServerColumnLink>> unresolvedItem in parserData.GlobalUnresolvedColumnReferences)
				{
					if (!GlobalData.GlobalUnresolvedColumnReferences.TryGetValue(unresolvedItem.Key, out unresolvedColumnLink))
						GlobalData.GlobalUnresolvedColumnReferences.Add(unresolvedItem.Key, unresolvedItem.Value);
					else
						unresolvedColumnLink.AddRange(unresolvedItem.Value);
				}

				// Copies only PBDataWindow children of the source application into the global
				// application, using Add rather than a ContainsKey check.
				foreach (KeyValuePair<string, VEParserItemBase> item in parserData.GlobalApplication.Children.Where(c => c.Value.Type == VEItemType.PBDataWindow))
				{
					GlobalData.GlobalApplication.Children.Add(item.Key, item.Value);
				}

				// Root children are copied only when their key is absent; an existing child under
				// that key is kept as it is.
				foreach (KeyValuePair<string, VEParserItemBase> item in parserData.GlobalServer.Children)
				{
					if (!GlobalData.GlobalServer.Children.ContainsKey(item.Key))
						GlobalData.GlobalServer.Children.Add(item.Key, item.Value);
				}

				foreach (KeyValuePair<string, VEParserItemBase> item in parserData.GlobalDatabase.Children)
				{
					if (!GlobalData.GlobalDatabase.Children.ContainsKey(item.Key))
						GlobalData.GlobalDatabase.Children.Add(item.Key, item.Value);
				}

				foreach (KeyValuePair<string, VEParserItemBase> item in parserData.GlobalSchema.Children)
				{
					if (!GlobalData.GlobalSchema.Children.ContainsKey(item.Key))
						GlobalData.GlobalSchema.Children.Add(item.Key, item.Value);
				}
			}
		}

		/// <summary>
		/// Retargets an incoming link to the global item and records it there; the source item's
		/// own list is cleared by the caller.
		/// </summary>
		private void MergeLinks(VEParserItemBase globalItem, VEParserLinkBase l)
		{
			l.Destination = globalItem;
			globalItem.Links.Add(l);
		}

		/// <summary>
		/// Counterpart for outgoing links: the link's Source becomes the global item.
		/// </summary>
		private void MergeSourceLinks(VESqlServerItem globalItem, VEParserLinkBase l)
		{
			globalItem.SourceLinks.Add(l);
			l.Source = globalItem;
		}

		/// <summary>
		/// An attribute type already on the global item keeps the global value. SourceLayer,
		/// SourceDir and IsApplication are never copied.
		/// </summary>
		private void MergeAttribute(VEParserItemBase globalItem, VEParserAttributeBase attribute)
		{
			if (globalItem.Attributes != null && globalItem.Attributes.Exists(a => a.AttributeType == attribute.AttributeType))
				return;

			if (SkipAttribute(attribute.AttributeType))
				return;

			globalItem.SetAttribute(attribute.AttributeType, attribute.Value);
		}

		private bool SkipAttribute(VEAttributeType type)
		{
			switch (type)
			{
				case VEAttributeType.SourceLayer:
				case VEAttributeType.SourceDir:
				case VEAttributeType.IsApplication:
					return true;

				default:
					return false;

			}
		}

		/// <summary>
		/// Empties the source item's Links, SourceLinks and Attributes after transferring them.
		/// Attributes that MergeAttribute rejected are dropped rather than kept on the source.
		/// </summary>
		private void MergeItem(VEParserItemBase item, VEParserItemBase globalItem)
		{
			VESqlServerItem vesourceItem = item as VESqlServerItem;

			vesourceItem.Links.ForEach(l => this.MergeLinks(globalItem, l));
			vesourceItem.Links.Clear();

			vesourceItem.SourceLinks.ForEach(l => this.MergeSourceLinks(globalItem as VESqlServerItem, l));
			vesourceItem.SourceLinks.Clear();

			if (vesourceItem.Attributes != null)
			{
				vesourceItem.Attributes.ForEach(a => this.MergeAttribute(globalItem, a));
				vesourceItem.Attributes.Clear();
			}
		}

		/// <summary>
		/// Matches children by key at each level. The same object is skipped. A different object
		/// with the same key gives its links and attributes to the global child and is then
		/// recursed into. A missing key attaches the source child with its whole subtree.
		/// </summary>
		private void MergeChildrenToAllLevels(VEParserItemBase sourceItem, VEParserItemBase globalItem)
		{
			foreach (KeyValuePair<string, VEParserItemBase> current in sourceItem.Children)
			{
				VEParserItemBase globalChild = null;
				if (globalItem.Children.TryGetValue(current.Key, out globalChild))
				{
					// same item, skip it
					if (current.Value.Equals(globalChild))
						continue;

					// Same transfer as MergeItem, written out here so that each recursion level
					// handles its own child.
					VESqlServerItem sourceChild = current.Value as VESqlServerItem;
					sourceChild.Links.ForEach(l => this.MergeLinks(globalChild, l));
					sourceChild.Links.Clear();

					sourceChild.SourceLinks.ForEach(l => this.MergeSourceLinks(globalChild as VESqlServerItem, l));
					sourceChild.SourceLinks.Clear();

					if (sourceChild.Attributes != null)
					{
						sourceChild.Attributes.ForEach(a => this.MergeAttribute(globalChild, a));
						sourceChild.Attributes.Clear();
					}

					this.MergeChildrenToAllLevels(sourceChild, globalChild);
				}
				else
				{
					globalItem.Children.Add(current.Key, current.Value);
				}
			}
		}

		/// <summary>
		/// MergeItem followed by type unification, so duplicate items of related kinds end up with
		/// one shared type.
		/// </summary>
		private void MergeItemToGeneric(VEParserItemBase item, VEParserItemBase globalItem)
		{
			VESqlServerItem vesourceItem = item as VESqlServerItem;

			vesourceItem.Links.ForEach(l => this.MergeLinks(globalItem, l));
			vesourceItem.Links.Clear();

			vesourceItem.SourceLinks.ForEach(l => this.MergeSourceLinks(globalItem as VESqlServerItem, l));
			vesourceItem.SourceLinks.Clear();

			if (vesourceItem.Attributes != null)
			{
				vesourceItem.Attributes.ForEach(a => this.MergeAttribute(globalItem, a));
				vesourceItem.Attributes.Clear();
			}

			this.SetGenericTypeIfApplicable(item, globalItem);
		}

		/// <summary>
		/// Changes only globalItem.Type, and only for the listed pairs. For example, source Table
		/// with global PL_Table gives VirtualTable, and source DB_Procedure with global
		/// ExternalProcedure gives PL_Procedure. Equal types, unlisted types and Package leave the
		/// type unchanged.
		/// </summary>
		private void SetGenericTypeIfApplicable(VEParserItemBase item, VEParserItemBase globalItem)
		{

			if (item.Type == globalItem.Type)
				return;

			switch (item.Type)
			{
				// A table known both as a database table and as a PL table becomes VirtualTable on
				// the global item.
				case VEItemType.Table:
					if (globalItem.Type == VEItemType.PL_Table | globalItem.Type == VEItemType.VirtualTable)
						globalItem.Type = VEItemType.VirtualTable;
					break;

				case VEItemType.PL_Table:
					if (globalItem.Type == VEItemType.Table | globalItem.Type == VEItemType.VirtualTable)
						globalItem.Type = VEItemType.VirtualTable;
					break;

				case VEItemType.View:
					if (globalItem.Type == VEItemType.PL_View | globalItem.Type == VEItemType.PL_View)
						globalItem.Type = VEItemType.PL_View;
					break;

				case VEItemType.PL_View:
					if (globalItem.Type == VEItemType.View | globalItem.Type == VEItemType.PL_View)
						globalItem.Type = VEItemType.PL_View;
					break;

				// Database and external procedures merged with their PL form become PL_Procedure.
				case VEItemType.DB_Procedure:
					if (globalItem.Type == VEItemType.ExternalProcedure | globalItem.Type == VEItemType.PL_Procedure)
						globalItem.Type = VEItemType.PL_Procedure;
					break;

				case VEItemType.ExternalProcedure:
					if (globalItem.Type == VEItemType.DB_Procedure | globalItem.Type == VEItemType.PL_Procedure)
						globalItem.Type = VEItemType.PL_Procedure;
					break;

				case VEItemType.Function:
					if (globalItem.Type == VEItemType.PL_Function | globalItem.Type == VEItemType.PL_Function)
						globalItem.Type = VEItemType.PL_Function;
					break;

				case VEItemType.PL_Function:
					if (globalItem.Type == VEItemType.Function | globalItem.Type == VEItemType.PL_Function)
						globalItem.Type = VEItemType.PL_Function;
					break;

				// Trigger procedures and PL triggers merge into PL_Trigger.
				case VEItemType.PL_Trigger:
					if (globalItem.Type == VEItemType.TriggerProcedure | globalItem.Type == VEItemType.PL_Trigger)
						globalItem.Type = VEItemType.PL_Trigger;
					break;

				case VEItemType.TriggerProcedure:
					if (globalItem.Type == VEItemType.PL_Trigger | globalItem.Type == VEItemType.PL_Trigger)
						globalItem.Type = VEItemType.PL_Trigger;
					break;

				case VEItemType.Package:
					break;
			}
		}

		/// <summary>
		/// Recursive form of MergeItemToGeneric: each matched child pair gets the link, attribute
		/// and type merge before its own children are visited.
		/// </summary>
		private void MergeChildrenToGenericToAllLevels(VEParserItemBase sourceItem, VEParserItemBase globalItem)
		{
			foreach (KeyValuePair<string, VEParserItemBase> current in sourceItem.Children)
			{
				VEParserItemBase globalChild = null;
				if (globalItem.Children.TryGetValue(current.Key, out globalChild))
				{
					// same item, skip it
					if (current.Value.Equals(globalChild))
						continue;

					VESqlServerItem sourceChild = current.Value as VESqlServerItem;
					sourceChild.Links.ForEach(l => this.MergeLinks(globalChild, l));
					sourceChild.Links.Clear();

					sourceChild.SourceLinks.ForEach(l => this.MergeSourceLinks(globalChild as VESqlServerItem, l));
					sourceChild.SourceLinks.Clear();

					if (sourceChild.Attributes != null)
					{
						sourceChild.Attributes.ForEach(a => this.MergeAttribute(globalChild, a));
						sourceChild.Attributes.Clear();
					}

					this.SetGenericTypeIfApplicable(sourceChild, globalChild);

					this.MergeChildrenToGenericToAllLevels(sourceChild, globalChild);
				}
				else
				{
					globalItem.Children.Add(current.Key, current.Value);
				}
			}
		}

		/// <summary>
		/// All link resolution is delegated to PLSQLLinksResolver, which is built over the given
		/// engine, setup and merged data.
		/// </summary>
		public void Resolve(IVEProvider engine, AnalyzeSetup setup, PlSqlParserGlobalData GlobalData)
		{
			PLSQLLinksResolver linksResolver = new PLSQLLinksResolver(engine, setup, GlobalData);
			linksResolver.Resolve();
		}

		/// <summary>
		/// Collects every item below the application, sets display icons, and then links package
		/// and trigger interfaces to their bodies.
		/// </summary>
		private void PreProcessing(PlSqlParserGlobalData GlobalData)
		{
			Dictionary<string, VEParserItemBase> items = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
			this.GetAllItems(GlobalData.GlobalApplication, ref items);

			this.SetItemDisplayIcon(items);
			this.CreateLinkForInterfaceAndBody(items);
		}

		/// <summary>
		/// Depth-first walk that includes the root. Dictionary.Add throws on a repeated key, so
		/// ParserIds must be unique within the tree when compared ignoring case.
		/// </summary>
		private void GetAllItems(VEParserItemBase applicationItem, ref Dictionary<string, VEParserItemBase> items)
		{
			items.Add(applicationItem.ParserId, applicationItem);
			foreach (var child in applicationItem.Children.Values)
			{
				this.GetAllItems(child, ref items);
			}
		}

		/// <summary>
		/// Finds each interface's body by a derived id and links the two. Items of other types are
		/// ignored.
		/// </summary>
		private void CreateLinkForInterfaceAndBody(Dictionary<string, VEParserItemBase> items)
		{
			foreach (var itemPair in items.Values)
			{
				if (itemPair.Type == VEItemType.PL_Procedure || itemPair.Type == VEItemType.Trigger || itemPair.Type == VEItemType.PL_PackageBody || itemPair.Type == VEItemType.PL_Trigger
					|| itemPair.Type == VEItemType.PL_Package)
				{
					VESqlServerItem item = itemPair as VESqlServerItem;

					VEParserItemBase destItem;
					string destId = "";
					string bodySuffix = "#B";
					if (itemPair.Type == VEItemType.PL_PackageBody || itemPair.Type == VEItemType.PL_Trigger)
					{
						// A package or trigger body is looked up at its own id plus "#B", for
						// example "S|PKG" leads to "S|PKG#B".
						destId = itemPair.ParserId + bodySuffix;
					}
					else
					{
						// A member with no parent has no body to match and is skipped.
						if (item.Parent == null)
							continue;

						if (item.Parent.Type == VEItemType.PL_PackageBody || item.Parent.Type == VEItemType.PL_Trigger)
						{
							// A member of a package body or trigger is looked up inside the body,
							// for example parent "S|PKG" and name "P1" give "S|PKG#B|P1". For
							// other parents no body id is built.
							destId = item.Parent.ParserId + bodySuffix + SplitChar + itemPair.Name;
						}
					}

					if (items.TryGetValue(destId, out destItem))
					{
						// The identity check keeps an item from being linked to itself.
						if (destItem != itemPair)
						{
							// Creates the interface-to-body link and records the interface as the
							// body's Ancestor.
							VEPlSqlServerLink.CreateInterfaceBodyLink(itemPair, destItem);
							SetItemAncestor(destItem, itemPair);
						}
					}
				}
			}
		}

		/// <summary>
		/// Ignores items that are not VESqlServerItem. An ancestor of another type is stored as
		/// null.
		/// </summary>
		private void SetItemAncestor(VEParserItemBase item, VEParserItemBase ancestor)
		{
			VESqlServerItem sqlServerItem = item as VESqlServerItem;
			if (sqlServerItem == null)
				return;

			sqlServerItem.Ancestor = ancestor as VESqlServerItem;
		}

		private void SetItemDisplayIcon(Dictionary<string, VEParserItemBase> items)
		{
			foreach (KeyValuePair<string, VEParserItemBase> item in items)
				this.SetDisplayIcon(item.Value);
		}

		/// <summary>
		/// The DisplayIcon attribute is the enum's integer value, stored as a string, for the three
		/// listed function and procedure types. Other items get no icon attribute.
		/// </summary>
		private void SetDisplayIcon(VEParserItemBase item)
		{
			int icon = -1;
			switch (item.Type)
			{
				case VEItemType.PL_Function:
					icon = (int)VEItemType.PL_Function;
					break;
				case VEItemType.PL_Procedure:
					icon = (int)VEItemType.PL_Procedure;
					break;
				case VEItemType.TS_Function:
					icon = (int)VEItemType.TS_Function;
					break;
			}

			if (icon != -1)
				item.SetAttribute(VEAttributeType.DisplayIcon, icon.ToString());
		}

		/// <summary>
		/// Works in two passes. The first resolves column links whose key is already declared. The
		/// second creates virtual targets for the rest. IsResolved keeps a link from being
		/// processed twice, including across repeated calls.
		/// </summary>
		private void ResolveColumnLinks(PlSqlParserGlobalData GlobalData)
		{
			Dictionary<string, List<VESqlServerColumnLink>> unresolvedLinks = GlobalData.GlobalUnresolvedColumnReferences;
			if (unresolvedLinks.Count == 0)
				return;

			VESqlServerItem destinationItem = null;
			foreach (var pair in unresolvedLinks)
			{
				if (GlobalData.GlobalDeclarations.TryGetValue(pair.Key, out destinationItem))
				{
					foreach (var unresolvedColumnItem in pair.Value)
					{
						if (unresolvedColumnItem.IsResolved == true)
							continue;

						unresolvedColumnItem.IsResolved = true;
						VESqlServerLink sqlServerLink = unresolvedColumnItem.Link;
						sqlServerLink.Destination = destinationItem;
						sqlServerLink.TypeOfLink = GetLinkType(sqlServerLink.Source, sqlServerLink.Destination);
						destinationItem.Links.Add(sqlServerLink);
					}
				}
			}

			foreach (var pair in unresolvedLinks)
			{
				foreach (var unresolvedColumnItem in pair.Value)
				{
					if (unresolvedColumnItem.IsResolved == true)
						continue;

					unresolvedColumnItem.IsResolved = true;

					// Records the target ParserId on the link itself before the target item
					// exists.
					unresolvedColumnItem.Link.LinkID = pair.Key; // store the destination Parserid in LinkId

					VESqlServerItem destinationItemToAdd = null;
					bool found = GlobalData.GlobalDeclarations.TryGetValue(pair.Key, out destinationItemToAdd);
					if (!found)
					{
						// The new virtual item goes into GlobalDeclarations, so later links under
						// the same key find it and reuse it. Items without ParentId hang under the
						// application; the others are placed under their parent chain.
						destinationItemToAdd = CreateVirtualItem(unresolvedColumnItem.Link, pair.Key);
						if (destinationItemToAdd.ParentId == null)
						{
							this.AddToApplicationChildren(destinationItemToAdd, GlobalData);
						}
						else
						{
							this.AddItemToStore(GlobalData, destinationItemToAdd);
						}
					}

					VESqlServerLink sqlServerLink = unresolvedColumnItem.Link;
					sqlServerLink.Destination = destinationItemToAdd;
					sqlServerLink.TypeOfLink = GetLinkType(sqlServerLink.Source, sqlServerLink.Destination);
					destinationItemToAdd.Links.Add(sqlServerLink);
				}
			}
		}

		/// <summary>
		/// Each key is handled in parallel; inside the loop GlobalDeclarations is only read.
		/// Virtual items are written into an array slot by index and attached to the tree
		/// afterwards, on one thread.
		/// </summary>
		private void ResolveLinks(PlSqlParserGlobalData GlobalData, List<KeyValuePair<string, List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>>> links)
		{
			var count = links.Count;
			VESqlServerItem[] virtualItems = new VESqlServerItem[count];
			Parallel.For(0, links.Count, (index) =>
		   {
			   KeyValuePair<string, List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>> current = links[index];
			   VESqlServerItem destinationItem = null;
			   if (!GlobalData.GlobalDeclarations.TryGetValue(current.Key, out destinationItem))
			   {
				   // First() needs at least one link per key; that link serves as the template for
				   // the virtual item.
				   destinationItem = CreateVirtualItem(current.Value.First(), current.Key);
				   virtualItems[index] = destinationItem;
			   }
			   foreach (Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink sqlServerLink in current.Value)
			   {
				   sqlServerLink.Destination = destinationItem;
				   sqlServerLink.TypeOfLink = GetLinkType(sqlServerLink.Source, sqlServerLink.Destination);
				   destinationItem.Links.Add(sqlServerLink);
			   }
		   });

			// Empty slots mark keys that were already declared; only the new virtual items are
			// attached, in key order.
			foreach (var item in virtualItems)
			{
				if (item == null)
					continue;
				if (item.ParentId == null)
				{
					this.AddToApplicationChildren(item, GlobalData);
				}
				else
				{
					this.AddItemToStore(GlobalData, item);
				}
			}
		}

		/// <summary>
		/// Same shape as ResolveLinks, applied to table references.
		/// </summary>
		private void ResolveTables(PlSqlParserGlobalData GlobalData, List<KeyValuePair<string, List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>>> tables)
		{
			var count = tables.Count;
			VESqlServerItem[] virtualItems = new VESqlServerItem[count];
			Parallel.For(0, tables.Count, (index) =>
			{
				KeyValuePair<string, List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>> current = tables[index];
				VESqlServerItem destinationItem = null;
				if (!GlobalData.GlobalDeclarations.TryGetValue(current.Key, out destinationItem))
				{
					destinationItem = CreateVirtualItem(current.Value.First(), current.Key);
					virtualItems[index] = destinationItem;
				}

				foreach (Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink sqlServerLink in current.Value)
				{
					sqlServerLink.Destination = destinationItem;
					sqlServerLink.TypeOfLink = GetLinkType(sqlServerLink.Source, sqlServerLink.Destination);
					destinationItem.Links.Add(sqlServerLink);
				}
			});

			foreach (var item in virtualItems)
			{
				if (item == null)
					continue;
				if (item.ParentId == null)
				{
					this.AddToApplicationChildren(item, GlobalData);
				}
				else
				{
					this.AddItemToStore(GlobalData, item);
				}
			}
		}

		/// <summary>
		/// Same as ResolveTables, except that a key equal to the global schema id (ignoring case)
		/// targets GlobalSchema directly, with no virtual item.
		/// </summary>
		private void ResolveSchemas(PlSqlParserGlobalData GlobalData, List<KeyValuePair<string, List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>>> schemas)
		{
			var count = schemas.Count;
			VESqlServerItem[] virtualItems = new VESqlServerItem[count];
			Parallel.For(0, schemas.Count, (index) =>
			{
				KeyValuePair<string, List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>> current = schemas[index];
				VESqlServerItem destinationItem = null;

				if (GlobalData.GlobalSchema.ParserId.Equals(current.Key, StringComparison.OrdinalIgnoreCase))
				{
					destinationItem = GlobalData.GlobalSchema;
				}
				else
				{
					if (!GlobalData.GlobalDeclarations.TryGetValue(current.Key, out destinationItem))
					{
						destinationItem = CreateVirtualItem(current.Value.First(), current.Key);
						virtualItems[index] = destinationItem;
					}
				}

				foreach (Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink sqlServerLink in current.Value)
				{
					sqlServerLink.Destination = destinationItem;
					sqlServerLink.TypeOfLink = GetLinkType(sqlServerLink.Source, sqlServerLink.Destination);
					destinationItem.Links.Add(sqlServerLink);
				}
			});

			foreach (var item in virtualItems)
			{
				if (item == null)
					continue;
				if (item.ParentId == null)
				{
					this.AddToApplicationChildren(item, GlobalData);
				}
				else
				{
					this.AddItemToStore(GlobalData, item);
				}
			}
		}

		/// <summary>
		/// Database version of ResolveSchemas, matching the key against GlobalDatabase first.
		/// </summary>
		private void ResolveDatabases(PlSqlParserGlobalData GlobalData, List<KeyValuePair<string, List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>>> databases)
		{
			var count = databases.Count;
			VESqlServerItem[] virtualItems = new VESqlServerItem[count];
			Parallel.For(0, databases.Count, (index) =>
			{
				KeyValuePair<string, List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>> current = databases[index];
				VESqlServerItem destinationItem = null;
				if (GlobalData.GlobalDatabase.ParserId.Equals(current.Key, StringComparison.OrdinalIgnoreCase))
				{
					destinationItem = GlobalData.GlobalDatabase;
                }
				else
                {
					if (!GlobalData.GlobalDeclarations.TryGetValue(current.Key, out destinationItem))
					{
						destinationItem = CreateVirtualItem(current.Value.First(), current.Key);
						virtualItems[index] = destinationItem;
					}
				}

				foreach (Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink sqlServerLink in current.Value)
				{
					sqlServerLink.Destination = destinationItem;
					sqlServerLink.TypeOfLink = GetLinkType(sqlServerLink.Source, sqlServerLink.Destination);
					destinationItem.Links.Add(sqlServerLink);
				}
			});

			foreach (var item in virtualItems)
			{
				if (item == null)
					continue;
				if (item.ParentId == null)
				{
					this.AddToApplicationChildren(item, GlobalData);
				}
				else
				{
					this.AddItemToStore(GlobalData, item);
				}
			}
		}

		/// <summary>
		/// Server version; virtual servers are always attached directly under the application,
		/// whatever their ParentId.
		/// </summary>
		private void ResolveServers(PlSqlParserGlobalData GlobalData, List<KeyValuePair<string, List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>>> servers)
		{
			var count = servers.Count;
			VESqlServerItem[] virtualItems = new VESqlServerItem[count];
			Parallel.For(0, servers.Count, (index) =>
			{
				KeyValuePair<string, List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>> current = servers[index];
				VESqlServerItem destinationItem = null;
				if (GlobalData.GlobalServer.ParserId.Equals(current.Key, StringComparison.OrdinalIgnoreCase))
				{
					destinationItem = GlobalData.GlobalServer;
				}
				else
				{
					if (!GlobalData.GlobalDeclarations.TryGetValue(current.Key, out destinationItem))
					{
						destinationItem = CreateVirtualItem(current.Value.First(), current.Key);
						virtualItems[index] = destinationItem;
                    }
				}


				foreach (Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink sqlServerLink in current.Value)
				{
					sqlServerLink.Destination = destinationItem;
					sqlServerLink.TypeOfLink = GetLinkType(sqlServerLink.Source, sqlServerLink.Destination);
					destinationItem.Links.Add(sqlServerLink);
				}
			});

			foreach (var item in virtualItems)
			{
				if (item == null)
					continue;

				GlobalData.GlobalApplication.Children.Add(item.ParserId, item);
				GlobalData.GlobalDeclarations.Add(item.ParserId, item);
			}
		}

		/// <summary>
		/// Builds a missing container from its id. With the empty segments removed, 2 segments give
		/// a server, 3 a database, 4 a schema and 5 a column, each named after its last segment.
		/// Missing ancestors are created recursively: "A|S|D|C" makes schema "C" and, if needed,
		/// database "D" and server "S". Other counts return null.
		/// </summary>
		private VESqlServerItem CreateVirtualItemForNonDefaults(string parentId, PlSqlParserGlobalData globalData)
		{
			string[] idParts = parentId.Split(SplitChars, StringSplitOptions.RemoveEmptyEntries);

			VESqlServerItem parentItem = null;
			switch (idParts.Length)
			{
				case 2:
					#region server
					// A virtual server's parent is always the application item.
					VESqlServerItem itemServer = VESqlServerItem.CreateVirtualItem(idParts[1], parentId, VEItemType.PL_Server);
					parentItem = globalData.GlobalApplication;
					parentItem.Children.Add(itemServer.ParserId, itemServer);
					globalData.GlobalDeclarations.Add(itemServer.ParserId, itemServer);
					globalData.AddToVirtualItems(itemServer);
					return itemServer;
				#endregion server

				case 3:
					#region database
					string parentServerId = GetParentId(parentId);
					if (!globalData.GlobalDeclarations.TryGetValue(parentServerId, out parentItem))
						parentItem = CreateVirtualItemForNonDefaults(parentServerId, globalData);

					VESqlServerItem itemDatabase = VESqlServerItem.CreateVirtualItem(idParts[2], parentId, VEItemType.PL_Database);

					parentItem.Children.Add(itemDatabase.ParserId, itemDatabase);
					globalData.GlobalDeclarations.Add(itemDatabase.ParserId, itemDatabase);
					globalData.AddToVirtualItems(itemDatabase);
					return itemDatabase;
				#endregion database

				case 4:
					#region schema
					string parentDatabaseId = GetParentId(parentId);
					if (!globalData.GlobalDeclarations.TryGetValue(parentDatabaseId, out parentItem))
						parentItem = CreateVirtualItemForNonDefaults(parentDatabaseId, globalData);

					VESqlServerItem itemSchema = VESqlServerItem.CreateVirtualItem(idParts[3], parentId, VEItemType.PL_Schema);

					parentItem.Children.Add(itemSchema.ParserId, itemSchema);
					globalData.GlobalDeclarations.Add(itemSchema.ParserId, itemSchema);
					globalData.AddToVirtualItems(itemSchema);
					return itemSchema;
				#endregion schema

				case 5:
					#region column
					string parentSchemaId = GetParentId(parentId);
					if (!globalData.GlobalDeclarations.TryGetValue(parentSchemaId, out parentItem))
						parentItem = CreateVirtualItemForNonDefaults(parentSchemaId, globalData);

					VESqlServerItem itemTableColumn = VESqlServerItem.CreateVirtualItem(idParts[4], parentId, VEItemType.PL_Column);

					parentItem.Children.Add(itemTableColumn.ParserId, itemTableColumn);
					globalData.GlobalDeclarations.Add(itemTableColumn.ParserId, itemTableColumn);
					globalData.AddToVirtualItems(itemTableColumn);
					return itemTableColumn;
				#endregion column

				default:
					return null;
			}
		}

		/// <summary>
		/// Removes the last segment: "A|B|C" gives "A|B". An id without '|' makes LastIndexOf
		/// return -1, and Substring then throws ArgumentOutOfRangeException.
		/// </summary>
		public string GetParentId(string itemId)
		{
			return itemId.Substring(0, itemId.LastIndexOf("|"));
		}

		/// <summary>
		/// Adds a clone of each column link to the virtual item with its link type recomputed; the
		/// original links are not changed.
		/// </summary>
		private void SetDestination(List<VESqlServerColumnLink> list, VESqlServerItem foundVirtualItem)
		{
			foreach (VESqlServerColumnLink link in list)
			{
				VESqlServerLink extraLink = VESqlServerLink.Clone(link.Link);
				extraLink.Destination = foundVirtualItem;
				extraLink.TypeOfLink = GetLinkType(extraLink.Source, extraLink.Destination);
				foundVirtualItem.Links.Add(extraLink);
			}
		}
		
		/// <summary>
		/// Same cloning for plain links.
		/// </summary>
		private void SetDestination(List<VESqlServerLink> list, VESqlServerItem foundVirtualItem)
		{
			foreach (var link in list)
			{
				VESqlServerLink extraLink = VESqlServerLink.Clone(link);
				extraLink.Destination = foundVirtualItem;
				extraLink.TypeOfLink = GetLinkType(extraLink.Source, extraLink.Destination);
				foundVirtualItem.Links.Add(extraLink);
			}
		}

		/// <summary>
		/// Looks up the parent by ParentId and builds the missing parent chain through
		/// CreateVirtualItemForNonDefaults. The item is added to the parent and to
		/// GlobalDeclarations only when the parent does not already hold its ParserId.
		/// </summary>
		private void AddItemToStore(PlSqlParserGlobalData data, VESqlServerItem virtualItemForColumnLink)
		{
			VESqlServerItem destItem = null;
			if (!data.GlobalDeclarations.TryGetValue(virtualItemForColumnLink.ParentId, out destItem))
			{
				destItem = CreateVirtualItemForNonDefaults(virtualItemForColumnLink.ParentId, data);
			}

			if (!destItem.Children.ContainsKey(virtualItemForColumnLink.ParserId))
			{
				destItem.Children.Add(virtualItemForColumnLink.ParserId, virtualItemForColumnLink);
				data.GlobalDeclarations.Add(virtualItemForColumnLink.ParserId, virtualItemForColumnLink);
			}
		}

		/// <summary>
		/// Attaches a top-level item under the application and registers it in GlobalDeclarations;
		/// both use Add.
		/// </summary>
		private void AddToApplicationChildren(VESqlServerItem item, PlSqlParserGlobalData GlobalData)
		{
			GlobalData.GlobalApplication.Children.Add(item.ParserId, item);
			GlobalData.GlobalDeclarations.Add(item.ParserId, item);
		}

		/// <summary>
		/// The display name comes from the ParserId; the link is passed to
		/// VESqlServerItem.CreateVirtualItem together with the id.
		/// </summary>
		private VESqlServerItem CreateVirtualItem(VESqlServerLink sqlServerLink, string parserId)
		{
			string nameFromParserId = PBTypeExtensions.GetNameFromParserId(parserId);
			return VESqlServerItem.CreateVirtualItem(sqlServerLink, parserId, nameFromParserId);
		}

		/// <summary>
		/// Link classification is delegated to VEPowerBuilderLink.GetLinkType.
		/// </summary>
		public VELinkType GetLinkType(VEParserItemBase Source, VEParserItemBase Destination)
		{
			return VEPowerBuilderLink.GetLinkType(Source, Destination);
		}

		/// <summary>
		/// Returns the last two segments, for example "S|D|T|C" gives "T|C". An id with fewer than
		/// two segments causes an index error.
		/// </summary>
		private string GetTableNameAndColumnNameFromId(string id)
		{
			string[] segments = id.Split('|', StringSplitOptions.None);
			int lastIndex = segments.Length - 1;
			return segments[lastIndex - 1] + '|' + segments[lastIndex];
		}

		/// <summary>
		/// A single entry is returned unchanged, typed as cross-app or plain data. Otherwise the
		/// first entry becomes the accumulator and the others are merged into it. An empty list
		/// fails on list[0].
		/// </summary>
		public IParserData MergeResults(List<object> list)
		{
			if (list.Count == 1)
			{
				var data = list[0];
				if (data is PlSqlCrossAppParserGlobalData)
					return data as PlSqlCrossAppParserGlobalData;
				else
					return data as PlSqlParserGlobalData;
			}
			else
			{
				PlSqlParserGlobalData globalData = list[0] as PlSqlParserGlobalData;
				PlSqlParserGlobalData[] otherResults = new PlSqlParserGlobalData[list.Count - 1];
				for (int j = 1; j < list.Count; j++)
				{
					var data = list[j];
					// Cross-app results are converted with FillSqlServerParserData before merging;
					// the others are cast with as.
					if (data is PlSqlCrossAppParserGlobalData)
						otherResults[j - 1] = (PlSqlParserGlobalData)(list[j] as PlSqlCrossAppParserGlobalData).FillSqlServerParserData();
					else
						otherResults[j - 1] = list[j] as PlSqlParserGlobalData;
				}

				// The merge mutates the first entry, which is then returned as the combined
				// result.
				AccumulateResult(otherResults, globalData);
				return globalData;
			}
		}
	}

}
