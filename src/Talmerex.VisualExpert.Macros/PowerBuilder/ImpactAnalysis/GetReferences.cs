/*
 * Collects the items that reference the selected item, keeps one per HierarchyId, and drops those
 * lying inside the selected item's own hierarchy. What remains is filtered by the
 * VEReferenceFilter parameters in one of three modes: a table-and-operation mode that keeps only a
 * table and its comment children, a table-references mode that drops a few types, or a category
 * pass that splits the results kind by kind and keeps the kinds whose flag is set. The kept items
 * are stamped, sorted by type and name, and returned.
 */
using System.Collections.Generic;
using System.Data;
using System;
using System.Drawing;
using System.Linq;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.API.Common;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Microsoft.SqlServer.Types;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
	/// <summary>
	/// Represents a macro in the PowerBuilder impact analysis. The macro allows to
	/// retrieve references of a given VEItem.
	/// </summary>
	public class GetReferences : CommonMacroBase
	{
	    public GetReferences()
	        : base("PB_GetReferences", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
	    {
	    }

		/// <summary>
		/// Set from Parameters at the start of every GetResultCore call and read only within that
		/// call.
		/// </summary>
		private VEReferenceFilter _parameter;

		/// <summary>
		/// Initilialize the Icon ok the macro who will be displayed in the UI.
		/// </summary>
		/// <returns>Icon ok the macro</returns>
		protected override Bitmap InitImg()
		{
			return Img.ve_referenced;		
		}

		/// <summary>
		/// Indicate if this macro can be use with a specified VEItem
		/// </summary>
		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}
		
		/// <summary>
		/// Process the retrieving references for each VEItem.
		/// </summary>
		/// <param name="veitem">The unique VEItem.</param>
		/// <returns>list of results object found for the veitem</returns>
		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			// Parameters must be a VEReferenceFilter; any other type makes this cast throw.
			_parameter = (VEReferenceFilter) Parameters;
			
			using (SqlConnection conn = GetNewConnection())
			{
				List <VEItemUI> results = new List<VEItemUI>();
				List <VEItemUI> filteredResults = new List<VEItemUI>();

				CancelToken.ThrowIfCancellationRequested();
				results.AddRange(this.GetAllVEItemsReferencingIn(conn, veitem));
				// Keeps the first item for each HierarchyId; for example rows with ids A, B, A
				// leave two items, A and B.
				results = results.GroupBy(X => X.HierarchyId).Select(Y => Y.FirstOrDefault()).ToList();

				SqlHierarchyId hid = veitem.GetSqlHierarchyId();
				// SqlHierarchyId.IsDescendantOf is true for the node itself, so this removes the
				// selected item as well as everything beneath it.
				results.RemoveAll(X=>X.GetSqlHierarchyId().IsDescendantOf(hid).IsTrue);
				
				if(!_parameter.TableId.IsNullOrEmpty() && !_parameter.Operation.IsNullOrEmpty())
				{
					List < string > validIds = new List<string>();
					validIds.Add(_parameter.TableId);

					// If the table id is not found, only that id stays valid; otherwise items
					// linked to it as SQLTableComment are accepted too.
					VEItemUI dbCommentVeItem = GetVeItemById(conn,_parameter.TableId);
					if (dbCommentVeItem != null)
					{
						List<VEItemUI> childrenDbComment = this.GetChildrenByLinkType(conn, dbCommentVeItem, VELinkType.SQLTableComment);
						if (childrenDbComment != null)
						{
							childrenDbComment.ForEach(x => validIds.Add(x.HierarchyId));
						}
					}
					
					List<VEItemUI> filtered = results.FindAll(X => validIds.Contains(X.HierarchyId));
					filteredResults.AddRange(filtered);
				}
				else if(_parameter.ShowTableReferences)
				{
					// Everything except virtual code, undefined and PB comment items is kept.
					results.RemoveAll(X => X.Type == VEItemType.HistoVirtualCode);
					results.RemoveAll(X => X.Type == VEItemType.Undefined);
					results.RemoveAll(X => X.Type == VEItemType.PBComment);
					filteredResults.AddRange(results);
				}
				else
				{					
					// Each category is removed from results whether or not it is shown, so later
					// tests and the final ShowOtherElements step see only what no earlier category
					// claimed; reordering these blocks changes which list an item lands in. A
					// SourceCodeExtractedId of -1 is what separates built-in items from user items
					// here.
					List<VEItemUI> builtInAttributes = results.FindAll(X => X.Type == VEItemType.PBVariable && X.SourceCodeExtractedId == -1);
					if(_parameter.ShowBuiltInAttributes)
					{
						//Built-in attributes
						filteredResults.AddRange(builtInAttributes);
					}
					results.RemoveAll(X => builtInAttributes.Contains(X));

					// Built-in functions cover both PBFunctionObject and ScriptFunctionType items
					// without extracted source.
					List<VEItemUI> builtInFunctions = results.FindAll(X => X.Type == VEItemType.PBFunctionObject && X.SourceCodeExtractedId == -1);
					builtInFunctions.AddRange(results.FindAll(X => X.Type == VEItemType.ScriptFunctionType && X.SourceCodeExtractedId == -1));
					if(_parameter.ShowBuiltInFunctions)
					{
						//Built-in functions
						filteredResults.AddRange(builtInFunctions);
					}
					results.RemoveAll(X => builtInFunctions.Contains(X));
											
					if(_parameter.ShowPBMainObjects)
					{
						//PB objects
						filteredResults.AddRange(results.FindAll(X => X.Type == VEItemType.PBFunctionObject
							|| X.Type == VEItemType.PBMenu || X.Type == VEItemType.PBNativeFunction 
							|| X.Type == VEItemType.PBRootHierarchyNode || X.Type == VEItemType.PBProxyObject 
							|| X.DisplayIcon == VEDisplayIconType.PBSystemProxyObject  
							|| X.DisplayIcon == VEDisplayIconType.PBSystemDataWindowFolder 
							|| X.DisplayIcon == VEDisplayIconType.PBSystemFunctionObject 
							|| X.DisplayIcon == VEDisplayIconType.PBFwkUserObject));
					}
					// This removal mirrors the test above and runs even when ShowPBMainObjects is
					// off.
					results.RemoveAll(X=> X.Type == VEItemType.PBFunctionObject
							|| X.Type == VEItemType.PBMenu || X.Type == VEItemType.PBNativeFunction 
							|| X.Type == VEItemType.PBRootHierarchyNode || X.Type == VEItemType.PBProxyObject 
							|| X.DisplayIcon == VEDisplayIconType.PBSystemProxyObject  
							|| X.DisplayIcon == VEDisplayIconType.PBSystemDataWindowFolder 
							|| X.DisplayIcon == VEDisplayIconType.PBSystemFunctionObject 
							|| X.DisplayIcon == VEDisplayIconType.PBFwkUserObject);

					if(_parameter.ShowUserFunctions)
					{
						//User functions
						filteredResults.AddRange(results.FindAll(X => X.Type == VEItemType.PBFunctionObject && X.SourceCodeExtractedId != -1));
						filteredResults.AddRange(results.FindAll(X => X.Type == VEItemType.ScriptFunctionType && X.SourceCodeExtractedId != -1));
					}
					results.RemoveAll(X => X.Type == VEItemType.PBFunctionObject && X.SourceCodeExtractedId != -1);
					results.RemoveAll(X => X.Type == VEItemType.ScriptFunctionType && X.SourceCodeExtractedId != -1);
										
					if(_parameter.ShowUserVariable)
					{
						//Variables
						filteredResults.AddRange(results.FindAll(X => X.Type == VEItemType.PBVariable && X.SourceCodeExtractedId != -1));
					}
					results.RemoveAll(X => X.Type == VEItemType.PBVariable && X.SourceCodeExtractedId != -1);
					
					// The table list is kept even when Tables is false, because the column step
					// below uses it to name each column's table.
					List<VEItemUI> tables = results.FindAll(X => this.IsTable(X));
					if(_parameter.Tables)
						filteredResults.AddRange(tables);
					results.RemoveAll(X => tables.Contains(X));
					
					List<VEItemUI> columns = results.FindAll(X => this.IsColumn(X));
					if(_parameter.Columns)
					{				
						foreach (VEItemUI col in columns)
						{
							// A column's parent is looked up among the tables found in these
							// results; when none contains it, GetFirstParent is called with the
							// connection instead. Example: table T holding column C gives C the
							// full name T.C.
							SqlHierarchyId tableId = col.GetSqlHierarchyId().GetAncestor(1);
							VEItemUI tabl = tables.Find(X=>tableId.IsDescendantOf(X.GetSqlHierarchyId()).IsTrue);
							if(tabl == null)
							{
								tabl = this.GetFirstParent(conn, col);
							}
							
							col.FullName = tabl.Name + "." + col.Name;
						}
						filteredResults.AddRange(columns);
					}
					results.RemoveAll(X => columns.Contains(X));

					List<VEItemUI> procedures = results.FindAll(X => this.IsProcedure(X));
					if(_parameter.StoredProcs)
						filteredResults.AddRange(procedures);
					results.RemoveAll(X => procedures.Contains(X));

					List<VEItemUI> views = results.FindAll(X => this.IsView(X));
					if(_parameter.Views)
						filteredResults.AddRange(views);
					results.RemoveAll(X => views.Contains(X));

					List<VEItemUI> triggers = results.FindAll(X => this.IsTrigger(X));
					if(_parameter.Triggers)
						filteredResults.AddRange(triggers);
					results.RemoveAll(X => triggers.Contains(X));
					
					List<VEItemUI> codeRules = results.FindAll(X => X.Type == VEItemType.HistoVirtualCode);
					if(_parameter.ShowCodeRules)
						filteredResults.AddRange(codeRules);
					results.RemoveAll(X => X.Type == VEItemType.HistoVirtualCode);
				
					// Whatever no category claimed is added only when ShowOtherElements is set.
					if(_parameter.ShowOtherElements)
						filteredResults.AddRange(results);
				}

				CancelToken.ThrowIfCancellationRequested();

				// Each kept item gets no template options, an undefined link type, itself as macro
				// origin, and the selected item as the one whose source code view is shown.
				filteredResults.ForEach(X => 
				{
					X.TemplateOption = VEItemTemplateOptions.None;
					X.LinkType = LinkInfo.Undefine;
					X.VeItemMacroOrigin = X.HierarchyId;
					X.DisplaySourceCodeView = veitem.HierarchyId;
				});
				
				// Sorted in place; the same list is returned.
				Talmerex.VisualExpert.Engine.API.Common.VEItemUIExtension.SortByTypeAndName(filteredResults);
				
				return filteredResults;
			}
		}
	}
}
