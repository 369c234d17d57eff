/*
 * Temporarily grafts PL/SQL server, database and schema trees parsed for other applications into
 * the current application's global data, resolves links against the combined tree, then detaches
 * what was grafted. CrossResolve drives the sequence: MergeData for each other application, one
 * PlSqlResolver pass, then RemoveItemAdded. Each node attached under an existing parent is
 * recorded in AddedItems, and that record is the only thing the removal step uses to undo the
 * merge, so every insertion must go through AddOrMergeItemAdded.
 */
#region used namespaces

using System;
using System.Linq;
using System.Data;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
#endregion

namespace Talmerex.VisualExpert.ParserManagerV2.Resolvers
{
	public class PLSQLCrossAppDataMergerHelper
	{
		/// <summary>
		/// Maps each parent node to the key/value pairs attached under it during merging;
		/// RemoveItemAdded walks this map to take them out again.
		/// </summary>
		Dictionary<VEParserItemBase, List<KeyValuePair<string, VEParserItemBase>>> AddedItems;
		public AnalyzeSetup AnalyzeInfo { get; set; }
		public IVEProvider Engine { get; set; }

		public PLSQLCrossAppDataMergerHelper(IVEProvider engine, AnalyzeSetup analyzeInfo)
		{
			Engine = engine;
			this.AnalyzeInfo = analyzeInfo;
			AddedItems = new Dictionary<VEParserItemBase, List<KeyValuePair<string, VEParserItemBase>>>();
		}

		public void CrossResolve(PlSqlParserGlobalData Data, Dictionary<string, object> results, List<string> applications)
		{
			foreach (string appName in applications)
			{
				// Applications for which IsFirstAppCurrentAnlyzeItem returns true are skipped and
				// nothing from them is merged into Data.
				if (!PlSqlCrossAppResolver.IsFirstAppCurrentAnlyzeItem(Data, appName))
				{
					if (results.TryGetValue(appName, out object plSqlCrossAppParserGlobalData))
					{
						if (plSqlCrossAppParserGlobalData != null)
							MergeData(Data, plSqlCrossAppParserGlobalData as PlSqlCrossAppParserGlobalData);
					}
				}
			}

			// Resolution has to run after all merges and before RemoveItemAdded, so links can
			// reach nodes from the other applications while those nodes are still attached.
			new PlSqlResolver(AnalyzeInfo).Resolve(this.Engine, AnalyzeInfo, Data);
			RemoveItemAdded();
		}

		private void MergeData(PlSqlParserGlobalData data, PlSqlCrossAppParserGlobalData plSqlCrossAppParserGlobalData)
		{
			//Merge Servers
			var servers = GetAllDatabases(plSqlCrossAppParserGlobalData.ServerNodes);
			// Databases from all foreign servers go under the single GlobalServer node, and
			// schemas from all their databases go under GlobalDatabase, whichever server they came
			// from.
			AddOrMerge(data.GlobalServer, servers);

			//Merge schemas
			var schemas = GetAllSchemas(plSqlCrossAppParserGlobalData.ServerNodes);
			AddOrMerge(data.GlobalDatabase, schemas);

			//Merge public synonyms
			if (data.PublicSchema != null)
			{
				// Only children of data.PublicSchema whose type is PL_Synonym are registered,
				// keyed by their Name.
				var syns = data.PublicSchema.Children.Where(x => x.Value.Type == VEItemType.PL_Synonym);
				foreach (var syn in syns)
				{
					data.GlobalPublicSynonyms.Add(syn.Value.Name, syn.Value);
				}
			}
		}

		private void AddOrMerge(VEParserItemBase parentItem, List<KeyValuePair<string, VEParserItemBase>> childrenItems)
		{
			foreach (var child in childrenItems)
			{
				VEParserItemBase childItem = child.Value;
				// The lookup key is rebuilt from the parent's ParserId and the child's Name rather
				// than taken from the incoming key, so a foreign node matches an existing node
				// with the same name under the same parent.
				string childId = ParserExtensions.GenerateID(parentItem.ParserId, childItem.Name);
				if (parentItem.Children.TryGetValue(childId, out VEParserItemBase existingItem))
				{
					// On a name match the existing node is kept and only the incoming node's
					// children are merged into it, recursively; nothing is recorded for the
					// matched node itself.
					AddOrMerge(existingItem, childItem.Children.ToList());
				}
				else
				{
					// The incoming node object itself is attached with its whole subtree, and it
					// is recorded so it can be detached later.
					parentItem.Children.Add(childId, childItem);
					AddOrMergeItemAdded(parentItem, child);
				}
			}
		}
		private void AddOrMergeAll(VEParserItemBase parentItem, List<KeyValuePair<string, VEParserItemBase>> childrenItems)
		{
			foreach (var child in childrenItems.ToList())
			{
				VEParserItemBase childItem = child.Value;
				string childId = ParserExtensions.GenerateID(parentItem.ParserId, childItem.Name);
				if (parentItem.Children.TryGetValue(childId, out VEParserItemBase existingItem))
				{
					AddOrMergeAll(existingItem, childItem.Children);
				}
				else
				{
					parentItem.Children.Add(childId, childItem);
					AddOrMergeItemAdded(parentItem, child);
				}
			}
		}

		private void AddOrMergeAll(VEParserItemBase parentItem, Dictionary<string, VEParserItemBase> childrenItems)
		{
			foreach (var child in childrenItems)
			{
				VEParserItemBase childItem = child.Value;
				string childId = ParserExtensions.GenerateID(parentItem.ParserId, childItem.Name);
				if (parentItem.Children.TryGetValue(childId, out VEParserItemBase existingItem))
				{
					AddOrMergeAll(existingItem, childItem.Children);
				}
				else
				{
					parentItem.Children.Add(childId, childItem);
					AddOrMergeItemAdded(parentItem, child);
				}
			}
		}

		private List<KeyValuePair<string, VEParserItemBase>> GetAllSchemas(Dictionary<string, VEParserItemBase> serverNodes)
		{
			List<KeyValuePair<string, VEParserItemBase>> schemas = new List<KeyValuePair<string, VEParserItemBase>>();
			// Flattens three levels, server to database to schema, keeping each schema's original
			// key.
			foreach (var server in serverNodes.Values)
			{
				foreach (var database in server.Children.Values)
				{
					foreach (var schema in database.Children)
					{
						schemas.Add(schema);
					}
				}
			}
			return schemas;
		}

		private List<KeyValuePair<string, VEParserItemBase>> GetAllDatabases(Dictionary<string, VEParserItemBase> serverNodes)
		{
			List<KeyValuePair<string, VEParserItemBase>> databases = new List<KeyValuePair<string, VEParserItemBase>>();
			foreach (var server in serverNodes.Values)
			{
				foreach (var database in server.Children)
				{
					databases.Add(database);
				}
			}

			return databases;
		}

		private void AddOrMergeItemAdded(VEParserItemBase parentItem, KeyValuePair<string, VEParserItemBase> child)
		{
			if (!AddedItems.TryGetValue(parentItem, out var elements))
			{
				elements = new List<KeyValuePair<string, VEParserItemBase>>();
				AddedItems.Add(parentItem, elements);
			}
			elements.Add(child);
		}

		/// <summary>
		/// Each ID is recomputed from the parent's current ParserId and the child's current Name;
		/// if either changed after insertion, Remove finds nothing and the node stays attached.
		/// </summary>
		private void RemoveItemAdded()
		{
			foreach (var pair in AddedItems)
			{
				foreach (var element in pair.Value)
				{
					string parserId = ParserExtensions.GenerateID(pair.Key.ParserId, element.Value.Name);
					pair.Key.Children.Remove(parserId);
				}
			}
		}
	}
}
