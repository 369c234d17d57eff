/*
 * Combines per-file PowerBuilder parse results into one PowerBuilderParserGlobalData and hands it
 * to the link resolvers. AccumulateResult merges each result section by section: components,
 * declarations, functions, variables, unresolved and dependant link lists, application children,
 * literals and parameter links. A key collision is handled in one of two ways. Global events are
 * merged into the existing node. Other items are kept side by side under a key suffixed from a
 * DuplicateItems counter, such as "#1" or "#2". Resolve and CrossResolve read the merged
 * GlobalData and its Components map, so they belong after accumulation.
 */
namespace Talmerex.VisualExpert.ParserManagerV2.Resolvers
{
	#region Used Namespaces

using System;
using System.Linq;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
#endregion

	public class PowerBuilderResolver
	{
		public Dictionary<string, VEPowerBuilderSystemType> SystemTypes { get; set; }
		public AnalyzeSetup AnalyzeInfo { get; set; }

		public PowerBuilderResolver(Dictionary<string,VEPowerBuilderSystemType> systemTypes, AnalyzeSetup analyzeInfo)
		{
			this.SystemTypes = systemTypes;
			this.AnalyzeInfo = analyzeInfo;
		}

		public void AccumulateResult(PowerBuilderParserGlobalData[] results,PowerBuilderParserGlobalData GlobalData)
		{
			if (results == null)
				return;

			// Tracks the parameter-link keys seen across all results in this call, ignoring case,
			// each with its own duplicate counter.
			Dictionary<string, VEParserIDDifferentiater> parameters = new Dictionary<string, VEParserIDDifferentiater>(StringComparer.OrdinalIgnoreCase);

			foreach (PowerBuilderParserGlobalData result in results)
			{
				if (result == null)
				{
					continue;
				}
				#region Components
				// Only the first child of the result's application node is taken as the component
				// and stored by SourceCodeExtractedId; a later result with the same ID replaces
				// it.
				if (result.GlobalApplication.Children.Count > 0)
				{
					var KVP = result.GlobalApplication.Children.ElementAt(0);
					GlobalData.Components[KVP.Value.SourceCodeExtractedId] = KVP.Value as VEPowerBuilderObjectItem;
				}
				#endregion
				#region Obejcts

				foreach (var result_GlobalDeclaration in result.GlobalDeclarations)
				{
					VEPowerBuilderObjectItem item = result_GlobalDeclaration.Value;
					VEPowerBuilderObjectItem globalitem = null;

					if (!GlobalData.GlobalDeclarations.TryGetValue(item.ParserId, out globalitem))
						GlobalData.GlobalDeclarations.Add(item.ParserId, item);
					else
					{
						// Colliding global events, and colliding PBVariable items with
						// SourceCodeExtractedId -1, are dropped rather than renamed.
						if ((int)item.Type == (int)(VEItemType.GlobalEvent + VEConstants.GenericTypeForPowerBuilder))
						{
							continue;
						}

						if ((item.Type == VEItemType.PBVariable) && (item.SourceCodeExtractedId == -1))
						{
							continue;
						}

						var oldId = item.ParserId;

						// Example: the existing item has ParserId "w_main" and DuplicateItems 0.
						// The counter becomes 1 and the newcomer is renamed "w_main#1"; a third
						// copy would become "w_main#2". The counter must be incremented before
						// GetValidParserID, which only reads it.
						globalitem.DuplicateItems++;
						var newId = GetValidParserID(globalitem);
						item.ParserId = newId;

						if (globalitem.Overloads == null)globalitem.Overloads = new List<VEParserItemBase>();
						globalitem.Overloads.Add(item);

						// Rewrites "oldId|" to "newId|" wherever it occurs in the ParserIds of
						// this result's declarations, so members whose IDs embed the component ID
						// follow the rename. Declarations not yet visited in this loop are then
						// looked up under their rewritten IDs.
						UpdateComponentParserIdInAllItems(oldId, item, result);

						GlobalData.GlobalDeclarations.Add(newId, item);
					}
				}
				#endregion

				#region Functions
				if (result.GlobalFunctions != null)
				{
					foreach (var setItem in result.GlobalFunctions)
					{
						VEPowerBuilderObjectItem item = setItem.Value;
						VEPowerBuilderObjectItem globalitem = null;

						if (!GlobalData.GlobalFunctions.TryGetValue(setItem.Key, out globalitem))
						{
							if (!item.Equals(globalitem))
								GlobalData.GlobalFunctions.Add(setItem.Key, item);


						}
						else
						{
							// With the same parent name, the item is stored as a separate entry
							// under Name plus suffix. With a different parent, it is not added to
							// GlobalFunctions at all; it is attached, together with its own
							// overloads, as an overload of the existing entry.
							if (item.Parent.Name.Equals(globalitem.Parent.Name))
							{
								globalitem.DuplicateItems++;
								var newName = GetValidNameOnly(globalitem);
								GlobalData.GlobalFunctions.Add(newName, item);
							}
							else
							{
								if (globalitem.Overloads == null)globalitem.Overloads = new List<VEParserItemBase>();
								globalitem.Overloads.Add(item);
								if (item.Overloads != null)globalitem.Overloads.AddRange(item.Overloads);
							}
						}
					}
				}
				#endregion

				#region GlobalVariables
				if (result.GlobalVariables != null)
				{
					foreach (var setItem in result.GlobalVariables)
					{
						VEPowerBuilderObjectItem item = setItem.Value;
						VEPowerBuilderObjectItem globalitem = null;

						if (!GlobalData.GlobalVariables.TryGetValue(setItem.Key, out globalitem))
						{
							if (!item.Equals(globalitem))
								GlobalData.GlobalVariables.Add(setItem.Key, item);
						}
						else
						{
							// The variable keeps its own ParserId. Its children's IDs are rebuilt
							// from that ParserId, and the variable is stored under Name plus
							// suffix.
							globalitem.DuplicateItems++;
							var newId = GetValidParserID(globalitem);
							UpdateChildrenParserId(item);
							var newName = GetValidNameOnly(globalitem);
							GlobalData.GlobalVariables.Add(newName, item);
						}
					}
				}
				#endregion

				#region GlobalUnResolvedLinks
				if (result.GlobalUnresolvedComponentAncestors != null)
				{
					List<VEPowerBuilderLink> items = null;

					foreach (KeyValuePair<string, List<VEPowerBuilderLink>> links in result.GlobalUnresolvedComponentAncestors)
					{
						// A new key shares the result's list object; for an existing key the
						// entries are appended unless both keys refer to the same list instance.
						if (!GlobalData.GlobalUnresolvedComponentAncestors.TryGetValue(links.Key, out items))
							GlobalData.GlobalUnresolvedComponentAncestors.Add(links.Key, links.Value);
						else if (!links.Value.Equals(items))
							items.AddRange(links.Value);
					}
				}
				if (result.GlobalUnresolvedAncestors != null)
				{
					List<VEPowerBuilderLink> items = null;

					foreach (KeyValuePair<string, List<VEPowerBuilderLink>> links in result.GlobalUnresolvedAncestors)
					{
						if (!GlobalData.GlobalUnresolvedAncestors.TryGetValue(links.Key, out items))
							GlobalData.GlobalUnresolvedAncestors.Add(links.Key, links.Value);
						else if (!links.Value.Equals(items))
							items.AddRange(links.Value);
					}
				}
				if (result.GlobalUnresolvedReferences != null)
				{
					List<VEPowerBuilderLink> items = null;

					foreach (KeyValuePair<string, List<VEPowerBuilderLink>> links in result.GlobalUnresolvedReferences)
					{
						if (!GlobalData.GlobalUnresolvedReferences.TryGetValue(links.Key, out items))
							GlobalData.GlobalUnresolvedReferences.Add(links.Key, links.Value);
						else if (!links.Value.Equals(items))
							items.AddRange(links.Value);
					}
				}
				if (result.GlobalDependantReferences != null)
				{
					List<VEDependantLink> items = null;

					foreach (KeyValuePair<string, List<VEDependantLink>> links in result.GlobalDependantReferences)
					{
						if (!GlobalData.GlobalDependantReferences.TryGetValue(links.Key, out items))
							GlobalData.GlobalDependantReferences.Add(links.Key, links.Value);
						else if (!links.Value.Equals(items))
							items.AddRange(links.Value);
					}
				}
				#endregion

				#region Application
				foreach (KeyValuePair<string, VEParserItemBase> child in result.GlobalApplication.Children)
				{
					VEParserItemBase item = child.Value;
					VEParserItemBase globalItem = null;

					if (GlobalData.Application.Children.TryGetValue(item.ParserId, out globalItem))
					{
						// A colliding global event is folded into the existing node instead of
						// being duplicated. Any other colliding item is renamed with a suffix and
						// has its subtree IDs regenerated.
						if ((int)item.Type == (int)(VEItemType.GlobalEvent + VEConstants.GenericTypeForPowerBuilder))
						{
							MergeItem(item, globalItem);

							MergeChildrenToAllLevels(item, globalItem);
						}
						else
						{
							VEPowerBuilderItem pb_globalItem = (VEPowerBuilderItem)globalItem;

							pb_globalItem.DuplicateItems++;
							var newId = GetValidParserID(pb_globalItem);
							item.ParserId = newId;
							UpdateChildrenParserId(item);

							GlobalData.Application.Children.Add(item.ParserId, item);
						}
					}
					else
						GlobalData.Application.Children.Add(item.ParserId, item);
				}
				#endregion

				#region Litteral

				// Literals are appended without any duplicate check.
				if (result.Literals != null)
					GlobalData.Literals.AddRange(result.Literals);

				#endregion


				#region Parameters
				if (result.ParameterLinks != null)
				{
					List<VEParameterLinkInfo> items = null;
					VEParserIDDifferentiater item;
					foreach (KeyValuePair<string, List<VEParameterLinkInfo>> links in result.ParameterLinks)
					{
						// The first occurrence of a key keeps that key; later ones are stored
						// under the ID returned by GetValidParserID after DuplicateItems is
						// incremented.
						if (!parameters.TryGetValue(links.Key, out item))
						{
							GlobalData.ParameterLinks.Add(links.Key, links.Value);
							VEParserIDDifferentiater newdiff = new VEParserIDDifferentiater() { ParserID = links.Key };
							parameters.Add(links.Key, newdiff);
						}
						else if (!links.Value.Equals(items))
						{
							item.DuplicateItems++;
							var newParserId = item.GetValidParserID();
							GlobalData.ParameterLinks.Add(newParserId, links.Value);
						}
					}
				}
				#endregion
			}

			parameters = new Dictionary<string, VEParserIDDifferentiater>(StringComparer.OrdinalIgnoreCase);
		}

		void UpdateComponentParserIdInAllItems(string oldId, VEParserItemBase component, PowerBuilderParserGlobalData result)
		{
			var oldStringComponentPartID = oldId + "|";
			var newStringComponentPartID = component.ParserId + "|";

			foreach (var item in result.GlobalDeclarations.Values)
			{
				item.ParserId = item.ParserId.Replace(oldStringComponentPartID, newStringComponentPartID);
			}
		}

		/// <summary>
		/// Rebuilds the Children dictionary depth-first. Each child's new ID is its parent's
		/// current ParserId joined with the last segment of the child's old ID, and the keys of the
		/// new dictionary match these new IDs.
		/// </summary>
		private void UpdateChildrenParserId(VEParserItemBase item)
		{
			Dictionary<string, VEParserItemBase> newChildren = new Dictionary<string, VEParserItemBase>();
			foreach (var child in item.Children)
			{
				//Update parser id of child item
				var childItem = child.Value;
				childItem.ParserId = ParserExtensions.GenerateID(item.ParserId, GetLastPartInID(childItem.ParserId));
				newChildren.Add(childItem.ParserId, childItem);
				UpdateChildrenParserId(childItem);
			}
			item.Children = newChildren;
		}
		/// <summary>
		/// Example: "app|win|btn" gives "btn"; an ID without '|' is returned whole.
		/// </summary>
		protected string GetLastPartInID(string parserID)
		{
			int lastIndex = parserID.LastIndexOf('|');
			if (lastIndex == -1)
				return parserID;
			return parserID.Substring(lastIndex + 1);
		}
		/// <summary>
		/// Reads DuplicateItems without changing it; callers increment the counter first.
		/// </summary>
		public static string GetValidParserID(VEPowerBuilderItem item)
		{
			return item.ParserId + "#" + item.DuplicateItems;
		}

		public static string GetValidNameOnly(VEPowerBuilderItem item)
		{
			return item.Name + "#" + item.DuplicateItems;
		}


		#region Merge
		/// <summary>
		/// Each link is copied with VEPowerBuilderLink.New and retargeted, so the global item owns
		/// its own link objects, whose Destination points at it.
		/// </summary>
		private void MergeLinks(VEParserItemBase globalItem, VEParserLinkBase l)
		{
			var link = VEPowerBuilderLink.New(l as VEPowerBuilderLink);
			
			link.Destination = globalItem;
			globalItem.Links.Add(link);
		}

		/// <summary>
		/// Works like MergeLinks for outgoing links, setting Source to the global item.
		/// </summary>
		private void MergeSourceLinks(VEPowerBuilderItem globalItem, VEParserLinkBase l)
		{
			var link = VEPowerBuilderLink.New(l as VEPowerBuilderLink);

			link.Source = globalItem;
			globalItem.SourceLinks.Add(link);
		}

		private void MergeAttribute(VEParserItemBase globalItem, VEParserAttributeBase attribute)
		{
			// The first attribute of each type wins, and StartLine, EndLine and Level are never
			// copied onto the global item.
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
				case VEAttributeType.EndLine:
				case VEAttributeType.StartLine:
				case VEAttributeType.Level:
					return true;
			}
			return false;
		}

		/// <summary>
		/// Copies the source item's links and attributes onto the global item, then clears the
		/// source's attributes. The source's children are handled separately by
		/// MergeChildrenToAllLevels.
		/// </summary>
		private void MergeItem(VEParserItemBase item, VEParserItemBase globalItem)
		{
			var pb_Item = item as VEPowerBuilderItem;

			//We must create a new object for links
			pb_Item.Links.ForEach(l => MergeLinks(globalItem, l));
			pb_Item.SourceLinks.ForEach(l => MergeSourceLinks(globalItem as VEPowerBuilderItem, l));

			if (pb_Item.Attributes != null)
			{
				pb_Item.Attributes.ForEach(a => MergeAttribute(globalItem, a));
				//HACK: Clear the attributes to free up used memory
				pb_Item.Attributes.Clear();
			}
		}


		private void MergeChildrenToAllLevels(VEParserItemBase sourceItem, VEParserItemBase globalItem)
		{
			foreach (var child in sourceItem.Children)
			{
				VEParserItemBase globalChild = null;
				if (globalItem.Children.TryGetValue(child.Key, out globalChild))
				{
					// When both trees hold the same object under a key, there is nothing to merge.
					if (child.Value.Equals(globalChild))
					{
						continue;
					}

					var item = child.Value as VEPowerBuilderItem;
					item.Links.ForEach(l => MergeLinks(globalChild, l));
					item.SourceLinks.ForEach(l => MergeSourceLinks(globalChild as VEPowerBuilderItem, l));

					if (item.Attributes != null)
					{
						item.Attributes.ForEach(a => MergeAttribute(globalChild, a));
						//HACK: Clear the attributes to free up used memory
						item.Attributes.Clear();
					}
					MergeChildrenToAllLevels(item, globalChild);
				}
				else
				{
					// Children missing from the global tree are moved over by reference, with
					// their whole subtree.
					globalItem.Children.Add(child.Key, child.Value);
				}
			}
		}
		#endregion

		/// <summary>
		/// Runs PBLinksGlobalResolverExtended over the accumulated data, using
		/// GlobalData.Components as the component map.
		/// </summary>
		public  void Resolve(PowerBuilderParserGlobalData GlobalData, PowerBuilderParser parser)
		{
			PBLinksGlobalResolverExtended PBLinks = new PBLinksGlobalResolverExtended(GlobalData, SystemTypes,GlobalData.Components, AnalyzeInfo, parser);
			PBLinks.ResolveAll();
		}

		/// <summary>
		/// Same hand-off as Resolve, but using PBCrossApplicationsGlobalResolverExtended.
		/// </summary>
		public  void CrossResolve(PowerBuilderParserGlobalData Data, AnalysisData analysisData, PowerBuilderParser parser)
		{
			PBCrossApplicationsGlobalResolverExtended PBLinks = new PBCrossApplicationsGlobalResolverExtended(Data, SystemTypes, Data.Components, AnalyzeInfo, parser);
			PBLinks.ResolveAll();
		}

		public  void SetParameters(PowerBuilderParserGlobalData GlobalData, PowerBuilderParser parser)
		{
			// Passes the accumulated unresolved references to GlobalData.SetParameters.
			GlobalData.SetParameters(GlobalData.GlobalUnresolvedReferences);
		}

	}
}
