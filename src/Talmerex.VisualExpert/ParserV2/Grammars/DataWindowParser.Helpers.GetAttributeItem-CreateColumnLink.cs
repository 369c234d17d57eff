/*
 * Builds attribute items from parser tokens, files them into per-object temporary dictionaries,
 * and then registers data window objects with their attributes under generated ids in the
 * component's Children and the application's Declarations. An object's own ParserId must be set
 * before AddChildrenToParent runs, because each attribute's id is derived from it. Column
 * definitions take two steps. StoreColumnDetailsLocally and StoreUIColumnDetailsLocally stage
 * database and UI columns in localColumnList and localUIColumnList. CreateColumnsAndLinks then
 * pairs them by ID and creates the registered column items and their VEPBColumnChange links. The
 * counters columnID and tempID and both staging lists are shared state across these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class DataWindowParser : BaseParser
	{
		#region Attributes

		/// <summary>Gets an attribute item.</summary>
		/// <param name="attributeName">Name of the attribute.</param>
		/// <param name="attributeValue">The attribute value.</param>
		/// <returns>An attribute item.</returns>
		public VEParserItemBase GetAttributeItem(IToken attributeName, IToken attributeValue)
		{
			// Name-and-value overload: ItemValue is the raw text of the value token. The stored
			// position runs from the name token to the value token, and ProcessExpressionsAndBand
			// receives that same raw text.
			var result = new VEPowerBuilderObjectItem();

			result.Type = VEItemType.PBDWAttribute;
			result.Name = attributeName.Text;
			result.ItemValue = attributeValue.Text;
			this.SetItemPosition(result, attributeName, attributeValue);
			this.ProcessExpressionsAndBand(result, attributeValue.Text);

			return result;
		}

		/// <summary>Gets an attribute item.</summary>
		/// <param name="attributeName">Name of the attribute.</param>
		/// <returns>An attribute item.</returns>
		public VEParserItemBase GetAttributeItem(IToken attributeName)
		{
			// Name-only overload: ItemValue stays unset, no expression or band processing runs,
			// and the position covers just the name token.
			var result = new VEPowerBuilderObjectItem();

			result.Type = VEItemType.PBDWAttribute;
			result.Name = attributeName.Text;
			this.SetItemPosition(result, attributeName);

			return result;
		}

		/// <summary>Gets an attribute item.</summary>
		/// <param name="attributeName">Name of the attribute.</param>
		/// <param name="attributeValue">The attribute value.</param>
		/// <returns>An attribute item.</returns>
		public VEParserItemBase GetAttributeItem(IToken attributeName, ParserRuleReturnScope<IToken> attributeValue)
		{
			// Overload for a value matched by a whole parser rule: the value text is read from the
			// input stream across the rule's start and stop tokens with Text(input).
			var result = new VEPowerBuilderObjectItem();

			result.Type = VEItemType.PBDWAttribute;
			result.Name = attributeName.Text;
			result.ItemValue = attributeValue.Text(input);
			// A rule scope is built around the name token alone (Start and Stop both point to it)
			// so that the scope-to-scope position overload can be used. The position then runs
			// from the name through the end of the value rule.
			this.SetItemPosition(result, new ParserRuleReturnScope<IToken>() { Start = attributeName, Stop = attributeName }, attributeValue);
			this.ProcessExpressionsAndBand(result, attributeValue.Text(input));

			return result;
		}
		#endregion


		/// <summary>Determines whether the specified attribute name is valid in a Powerbuilder datawindow object.</summary>
		/// <param name="attributeName">Name of the attribute.</param>
		/// <returns>Whether the specified attribute name is valid.</returns>
		public bool IsValidAttribute(string attributeName)
		{
			// Lowercasing makes the check case-insensitive, so "Font.Face" matches "font.face" and
			// returns true. Any name not listed returns false, including "name" and every dddw.,
			// ddlb. or editmask. key. A null name throws on ToLower.
			switch (attributeName.ToLower())
			{
				case "alignment":
				case "background.color":
				case "background.mode":
				case "band":
				case "border":
				case "by":
				case "category":
				case "category.autoscale":
				case "category.dispattr.alignment":
				case "category.dispattr.autosize":
				case "category.dispattr.backcolor":
				case "category.dispattr.format":
				case "category.dispattr.textcolor":
				case "category.displayeverynlabels":
				case "category.droplines":
				case "category.frame":
				case "category.labeldispattr.alignment":
				case "category.labeldispattr.autosize":
				case "category.labeldispattr.backcolor":
				case "category.labeldispattr.format":
				case "category.labeldispattr.textcolor":
				case "category.majordivisions":
				case "category.majorgridline":
				case "category.majortic":
				case "category.maximumvalue":
				case "category.minimumvalue":
				case "category.minordivisions":
				case "category.minorgridline":
				case "category.minortic":
				case "category.originline":
				case "category.primaryline":
				case "category.roundto":
				case "category.roundtounit":
				case "category.scaletype":
				case "category.scalevalue":
				case "category.secondaryline":
				case "category.shadebackedge":
				case "category.sort":
				case "values":
				case "color":
				case "dbname":
				case "edit.autoselect":
				case "edit.focusrectangle":
				case "edit.limit":
				case "expression":
				case "filename":
				case "font.charset":
				case "font.face":
				case "font.family":
				case "font.height":
				case "font.pitch":
				case "font.weight":
				case "format":
				case "grid.lines":
				case "header.color":
				case "header.height":
				case "height":
				case "heightautosize":
				case "id":
				case "key":
				case "level":
				case "newpage":
				case "pen.color":
				case "pen.style":
				case "pen.width":
				case "pointer":
				case "print.buttons":
				case "print.margin.bottom":
				case "print.margin.left":
				case "print.margin.right":
				case "print.margin.top":
				case "print.orientation":
				case "print.paper.source":
				case "print.preview.buttons":
				case "print.prompt":
				case "processing":
				case "retrieve":
				case "series":
				case "series.autoscale":
				case "series.dispattr.alignment":
				case "series.dispattr.autosize":
				case "series.dispattr.backcolor":
				case "series.dispattr.format":
				case "series.dispattr.textcolor":
				case "series.displayeverynlabels":
				case "series.droplines":
				case "series.frame":
				case "series.label":
				case "series.labeldispattr.alignment":
				case "series.labeldispattr.autosize":
				case "tabsequence":
				case "tag":
				case "timer_interval":
				case "trailer.color":
				case "trailer.height":
				case "type":
				case "text":
				case "units":
				case "update":
				case "visible":
				case "width":
				case "x":
				case "x1":
				case "x2":
				case "y":
				case "y1":
				case "y2":
					return true;
			}

			return false;
		}

		/// <summary>Adds the attribute to the parent with a check on the name.</summary>
		/// <param name="parent">The parent.</param>
		/// <param name="attribute">The attribute.</param>
		/// <param name="tempAttributeCollection">The temporary attribute collection.</param>
		public void AddAttributeAndCheckName(DataWindowItem parent, VEParserItemBase attribute, Dictionary<string, VEParserItemBase> tempAttributeCollection)
		{
            // A null attribute is ignored, so callers can pass an item that was never built.
            if (attribute == null)
                return;

			// The "name" attribute is not kept as a child. Its value becomes the owning object's
			// Name, which SetNameAndAdd later turns into the ParserId. The cast requires the
			// attribute to be a VEPowerBuilderObjectItem.
			if (attribute.Name.Equals("name", StringComparison.OrdinalIgnoreCase))
			{
				parent.Name = (attribute as VEPowerBuilderObjectItem).ItemValue;
			}
			else
			{
				this.SetAttributeValue(attribute);

				// The indexer overwrites, so a repeated attribute name replaces the earlier entry
				// instead of throwing. Key case-sensitivity depends on the comparer the caller
				// gave the dictionary.
				tempAttributeCollection[attribute.Name] = attribute;

				(attribute as VEPowerBuilderObjectItem).Ancestor = this.MainApplication.SystemTypes["any"];
			}
		}

		/// <summary>Adds all attributes and checks name.</summary>
		/// <param name="attribute">The attribute.</param>
		/// <param name="tempAttributeCollection">The temporary attribute collection.</param>
		public void AddAttribute(VEParserItemBase attribute, Dictionary<string, VEParserItemBase> tempAttributeCollection)
		{
			// Unlike AddAttributeAndCheckName, this overload has no null guard and no "name"
			// special case. It also passes every attribute to ProcessRetrieveAttribute.
			this.SetAttributeValue(attribute);

			tempAttributeCollection[attribute.Name] = attribute;

            ProcessRetrieveAttribute(attribute);

            (attribute as VEPowerBuilderObjectItem).Ancestor = this.MainApplication.SystemTypes["any"];
		}

		/// <summary>Sets the attribute value.</summary>
		/// <param name="attribute">The attribute to set.</param>
		private void SetAttributeValue(VEParserItemBase attribute)
		{
			// The name is matched lowercased, so the constants DDDWName, EXPRESSION and DBName
			// only match if they are lowercase, and they must differ from the other labels to
			// compile. Names not listed get no attribute set at all.
			var at = attribute as VEPowerBuilderObjectItem;

			switch (at.Name.ToLower())
			{
				case "alignment":
				case "dddw.limit":
				case DDDWName:
				case "dddw.percentwidth":
				case "edit.format":
				case "edit.limit":
				case "editmask.mask":
				case EXPRESSION:
				case "format":
				case "ddlb.limit":
				case "editmask.required":
				case "dddw.required":
				case "ddlb.required":
				case "ddlb.sorted":
				case "tag":
				case "validation":
				case "validationmsg":
				case "values":
				case "visible":
				case "initial":
				case DBName:
				case "x": 
				case "y": 
					attribute.SetAttribute(VEAttributeType.DataWindow_Column_Format, at.ItemValue); 
					break;
				case "updatewhere":
					attribute.SetAttribute(VEAttributeType.PBDWColumnUpdateWhere, at.ItemValue);
					break;
				case "updatewhereclause":
					attribute.SetAttribute(VEAttributeType.PBDWColumnUpdateWhereClause, at.ItemValue);
					break;
				case "updatekeyinplace":
					attribute.SetAttribute(VEAttributeType.PBDWColumnUpdateKeyInPlace, at.ItemValue);
					break;
				case "update": 
					attribute.SetAttribute(VEAttributeType.PBDWColumnUpdate, at.ItemValue); 
					break;
			}
		}

		/// <summary>Adds the attribute.</summary>
		/// <param name="specialChar">The special char.</param>
		/// <param name="attribute">The attribute.</param>
		/// <param name="tempAttributeCollection">The temporary attribute collection.</param>
		public void AddAttribute(string specialChar, VEParserItemBase attribute, Dictionary<string, VEParserItemBase> tempAttributeCollection)
		{
			// This overload registers the attribute directly on the component as a system entry
			// point instead of filing it in the temporary dictionary. The name is unescaped and
			// trimmed first. specialChar is prefixed into the id, so the same name under different
			// prefixes yields different ids.
			attribute.Name = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotes(attribute.Name).Trim();
			attribute.ParserId = GenerateID(this.MainApplication.Component.ParserId, specialChar + attribute.Name);
			attribute.Type = VEItemType.PowerBuilderSystemEntryPoint;

			// On a collision the existing item's DuplicateItems counter is incremented and
			// appended to the new id. If the counter was 0, the new id becomes the base id
			// followed by "1", and a third occurrence gets "2".
			if (this.MainApplication.Component.Children.ContainsKey(attribute.ParserId))
			{
				var item = this.MainApplication.Component.Children[attribute.ParserId] as VEPowerBuilderItem;
				item.DuplicateItems++;
				attribute.ParserId += item.DuplicateItems;
			}

			this.MainApplication.Component.Children.Add(attribute.ParserId, attribute);
			this.MainApplication.Declarations.Add(attribute.ParserId, attribute as VEPowerBuilderObjectItem);
			(attribute as VEPowerBuilderObjectItem).Ancestor = this.MainApplication.SystemTypes["any"];
		}

		/// <summary>Sets the type of the datawindow object.</summary>
		/// <param name="parent">The parent.</param>
		private void SetAncestor(DataWindowItem parent)
		{
			// The ancestor key is "dw" plus the uppercased ItemType, so "button" looks up
			// "dwBUTTON". Band types look up the uppercased type itself. Every unlisted type falls
			// back to "dwSubTypes".
			string type = parent.ItemType.ToUpper();
			string fullType = "dw" + type;

			switch (type)
			{
				case "BUTTON":
				case "COMPUTE":
				case "DATAWINDOW":
				case "GRAPH":
				case "GROUPBOX":
				case "LINE":
				case "OLE":
				case "TEXT":
				case "TABLEBLOB":
				case "REPORT":
					parent.Ancestor = this.MainApplication.SystemTypes[fullType]; break;
				case "COLUMNUI":
				case "COLUMNTABLE":
					// Both column kinds share the dwcolumn ancestor and are flagged as arrays.
					parent.IsArray = true;
					parent.Ancestor = this.MainApplication.SystemTypes["dwcolumn"]; break;
				case "INKPICTURE":
				case "PICTURE":
					parent.Ancestor = this.MainApplication.SystemTypes["dwpicture"]; break;
				case "RECTANGLE":
				case "ROUNDRECTANGLE":
				case "OVAL":
				case "ELLIPSE":
					parent.Ancestor = this.MainApplication.SystemTypes["dwrectangle"]; break;
				case "HEADER":
				case "SUMMARY":
				case "FOOTER":
				case "DETAIL":
					parent.Ancestor = this.MainApplication.SystemTypes[type]; break;
				default: parent.Ancestor = this.MainApplication.SystemTypes["dwSubTypes"]; break;
			}
		}

		/// <summary>Sets the item position and adds the item to the declaration list of the applcation.</summary>
		/// <param name="item">The item.</param>
		/// <param name="result">The parser rule result.</param>
		/// <param name="attributes">The item's attributes.</param>
		/// <param name="setName">if set to <c>true</c>, [set name].</param>
		public void SetItemAndAdd(DataWindowItem item, ParserRuleReturnScope<IToken> result, Dictionary<string, VEParserItemBase> attributes, bool setName)
		{
			// The order matters. SetAncestor reads ItemType as it stands before SetNameAndAdd
			// calls SetItemType, and the position must be set before registration.
			this.SetItemPosition(item, result, null);
			this.SetAncestor(item);
			this.SetNameAndAdd(item, attributes, setName);
		}

		/// <summary>Sets the item position and adds the item to the declaration list of the applcation.</summary>
		/// <param name="item">The item.</param>
		/// <param name="parent">The parent.</param>
		/// <param name="start">The start.</param>
		/// <param name="end">The end.</param>
		/// <param name="attributes">The item's attributes.</param>
		/// <param name="setName">if set to <c>true</c>, [set name].</param>
		public void SetItemAndAdd(DataWindowItem item, DataWindowItem parent, IToken start, IToken end, Dictionary<string, VEParserItemBase> attributes, bool setName)
		{
			// This overload registers the item under parent.Children with ids scoped to the
			// parent, not under the component.
			this.SetItemPosition(item, start, end);
			this.SetAncestor(item);
			this.SetNameAndAdd(item, parent, attributes, setName);
		}

		/// <summary>Sets the item position and adds the item to the declaration list of the applcation.</summary>
		/// <param name="item">The item.</param>
		/// <param name="start">The start.</param>
		/// <param name="end">The end.</param>
		/// <param name="attributes">The item's attributes.</param>
		/// <param name="setName">if set to <c>true</c>, [set name].</param>
		public void SetItemAndAdd(DataWindowItem item, IToken start, IToken end, Dictionary<string, VEParserItemBase> attributes, bool setName)
		{
			this.SetItemPosition(item, start, end);
			this.SetAncestor(item);
			this.SetNameAndAdd(item, attributes, setName);
		}

		/// <summary>Sets the name and adds the item to the declaration list of the applcation.</summary>
		/// <param name="item">The item.</param>
		/// <param name="attributes">The item's attributes.</param>
		/// <param name="setName">if set to <c>true</c>, [set name].</param>
		public void SetNameAndAdd(DataWindowItem item, Dictionary<string, VEParserItemBase> attributes, bool setName)
		{
			// SetItemType runs first, so an unnamed item with setName true can take its ItemType
			// as its name.
			this.SetItemType(item);

			if(setName)
			{
				if (string.IsNullOrEmpty(item.Name))
				{
					item.Name = item.ItemType;
				}
			}

			// Children is created lazily with case-insensitive keys, so two ids that differ only
			// in case count as duplicates.
			if (this.MainApplication.Component.Children == null)
				this.MainApplication.Component.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

			// The id is scoped to the component's ParserId and built from the final name.
			item.ParserId = GenerateID(this.MainApplication.Component.ParserId, item.Name);

			VEParserItemBase tempValue;
			// On a collision the earlier item's DuplicateItems counter is bumped, and the new id
			// is rebuilt from name, "#" and the count. For example, a second item named
			// "compute_1" gets an id from "compute_1#1", and a third from "compute_1#2".
			if(MainApplication.Component.Children.TryGetValue(item.ParserId, out tempValue))
			{
				var parentValue = tempValue as VEPowerBuilderItem;
				parentValue.DuplicateItems++;

				string name_id = item.Name + "#" + parentValue.DuplicateItems;
				item.ParserId = GenerateID(this.MainApplication.Component.ParserId, name_id);
			}

			// The item is added only after its id is final, because AddChildrenToParent derives
			// every attribute id from item.ParserId.
			this.MainApplication.Component.Children.Add(item.ParserId, item);
			this.AddChildrenToParent(item, attributes);
			this.MainApplication.Declarations.Add(item.ParserId, item);
		}

		/// <summary>
		/// Same steps as the overload above, but the id and the duplicate counting are scoped to
		/// parent.ParserId and parent.Children, which is created if missing.
		/// </summary>
		public void SetNameAndAdd(DataWindowItem item, VEParserItemBase parent, Dictionary<string, VEParserItemBase> attributes, bool setName)
		{
			this.SetItemType(item);

			if(setName)
			{
				if (string.IsNullOrEmpty(item.Name))
				{
					item.Name = item.ItemType;
				}
			}

			if (this.MainApplication.Component.Children == null)
				this.MainApplication.Component.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

			item.ParserId = GenerateID(parent.ParserId, item.Name);

			if (parent.Children == null)
				parent.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

			VEParserItemBase tempValue;
			if(parent.Children.TryGetValue(item.ParserId, out tempValue))
			{
				var parentValue = tempValue as VEPowerBuilderItem;
				parentValue.DuplicateItems++;

				string name_id = item.Name + "#" + parentValue.DuplicateItems;
				// The fallback id is built from the parent id, so it stays prefixed by the parent
				// like the first id.
				item.ParserId = GenerateID(parent.ParserId, name_id);
			}
			
			parent.Children.Add(item.ParserId, item);
			this.AddChildrenToParent(item, attributes);
			this.MainApplication.Declarations.Add(item.ParserId, item);
		}

		/// <summary>Adds to component.</summary>
		/// <param name="parentItem">The parent item.</param>
		/// <param name="children">The children.</param>
		private void AddToComponent(DataWindowItem parentItem, Dictionary<string, VEParserItemBase> children)
		{
			// Unlike SetNameAndAdd, this uses parentItem.Name as is, with no fallback name and no
			// duplicate suffix.
			if (this.MainApplication.Component.Children == null)
				this.MainApplication.Component.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
			
			this.SetItemType(parentItem);
			parentItem.ParserId = GenerateID(this.MainApplication.Component.ParserId, parentItem.Name);
			this.MainApplication.Component.Children.Add(parentItem.ParserId, parentItem);
			this.AddChildrenToParent(parentItem, children);
			this.MainApplication.Declarations.Add(parentItem.ParserId, parentItem);
		}

		/// <summary>Appends the item children to the parent item.</summary>
		/// <param name="parent">The parent item.</param>
		/// <param name="children">The children.</param>
		public void AddChildrenToParent(DataWindowItem parent, Dictionary<string, VEParserItemBase> children)
		{
			// A null or empty attribute dictionary adds nothing.
			if (children == null || children.Count == 0)
				return;

			foreach (var item in children)
			{
				// Each attribute's ParserId is rewritten from the parent's id. This happens even
				// when the attribute is then skipped as a duplicate.
				item.Value.ParserId = GenerateID(parent.ParserId, item.Value.Name);

				if (parent.Children == null)
					parent.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

				// An attribute whose id already exists under the parent is skipped and left out of
				// Declarations, so the first one added wins. For example, UI attributes added
				// before cloned database attributes keep priority when names clash.
				if (!parent.Children.ContainsKey(item.Value.ParserId))
				{                    
					parent.Children.Add(item.Value.ParserId, item.Value);
					this.MainApplication.Declarations.Add(item.Value.ParserId, item.Value as VEPowerBuilderObjectItem);
				}
			}
		}

		/// <summary>Appends the item children to the parent item storing attributes in clone.</summary>
		/// <param name="parent">The parent.</param>
		/// <param name="children">The children.</param>
		public void AddChildrenToParentWithClones(DataWindowItem parent, Dictionary<string, VEParserItemBase> children)
		{
			// The database attributes are cloned instead of moved. Each column item built from the
			// same staged database column therefore gets its own copies with its own ids, and the
			// originals are left unchanged.
			if (children == null || children.Count == 0)
				return;

			foreach (var item in children)
			{
				var attribute = VEPowerBuilderItem.CreateDataWindowDBColumnAttributeClone(item.Value);

				// The id comes from the original item's name, and duplicates are skipped as in
				// AddChildrenToParent.
				attribute.ParserId = GenerateID(parent.ParserId, item.Value.Name);

				if (parent.Children == null)
					parent.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

				if (!parent.Children.ContainsKey(attribute.ParserId))
				{
					parent.Children.Add(attribute.ParserId, attribute);
					this.MainApplication.Declarations.Add(attribute.ParserId, attribute as VEPowerBuilderObjectItem);
				}
			}
		}

		/// <summary>Sets the item position and adds the item to the list.</summary>
		/// <param name="item">The item.</param>
		/// <param name="start">The start.</param>
		/// <param name="end">The end.</param>
		/// <param name="attributes">The item's attributes.</param>
		private void StoreColumnDetailsLocally(DataWindowItem item, IToken start, IToken end, Dictionary<string, VEParserItemBase> attributes)
		{
			// A database column is staged here, not registered. It takes the current columnID, and
			// the counter then advances, so columns are numbered in the order they are stored.
			// CreateColumnsAndLinks later matches UI columns against this ID.
			this.SetItemPosition(item, start, end);
			this.SetAncestor(item);

			var column = new DataWindowColumnDetails() { Column = item, Attributes = attributes };
			column.ID = columnID;
			localColumnList.Add(columnID, column);
			columnID++;
		}


		/// <summary>Sets the item position and adds the item to the list.</summary>
		/// <param name="item">The item.</param>
		/// <param name="result">The parser rule result.</param>
		/// <param name="attributes">The item's attributes.</param>
		/// <param name="id">The column id.</param>
		private void StoreUIColumnDetailsLocally(DataWindowItem item, ParserRuleReturnScope<IToken> result, Dictionary<string, VEParserItemBase> attributes, int id)
		{
			// A UI column is staged with an id supplied by the caller. It is kept in a list, so
			// several UI columns may share one database column id.
			this.SetItemPosition(item, result, null);
			this.SetAncestor(item);


			var column = new DataWindowColumnDetails() { Column = item, Attributes = attributes, ID = id};
			localUIColumnList.Add(column);
		}

		#region Creation of Columns / links        
		private void CreateColumnsAndLinks()
		{
			// For each database column, this looks up all UI columns with the same ID. One match
			// builds a single item that merges both. No match registers the database column
			// itself. With several matches, UI columns whose name differs from the database
			// column's each become their own item. Those whose name matches share one item: the
			// first creates it and later ones add links to it. UI columns whose ID matches no
			// database column are not processed here.
			foreach (var dbColumn in this.localColumnList.Values)
			{
				var UIColumnSet = localUIColumnList.Where<DataWindowColumnDetails>(c => c.ID == dbColumn.ID).ToList<DataWindowColumnDetails>();

				if (UIColumnSet.Count == 1)
				{
					var uiColumn = UIColumnSet[0];
					CreateColumnAndLinksForSingleUIColumn(uiColumn, dbColumn);
				}
				else if(UIColumnSet.Count == 0)
				{
					CreateColumnAndLinksForDBColumn(dbColumn);
				}
				else
				{
					// commonColumn is reset for each database column, so shared items never span
					// two database columns.
					DataWindowItem commonColumn = null;
					foreach (var uiColumn in UIColumnSet)
					{
						if (!dbColumn.Column.Name.Equals(uiColumn.Column.Name, StringComparison.OrdinalIgnoreCase))
						{
							CreateColumnAndLinksForSingleUIColumn(uiColumn, dbColumn);
						}
						else
						{
							CreateColumnAndLinksForMultipleUIColumn(uiColumn, dbColumn, ref commonColumn);
						}
					}
				}
			}
		}

		private void CreateColumnAndLinksForSingleUIColumn(DataWindowColumnDetails uiColumn, DataWindowColumnDetails dbColumn)
		{
			// The UI column is the item that gets registered. The database column supplies cloned
			// attributes plus the position and name of the extra link below.
			var datawindowColumn = uiColumn.Column;
			datawindowColumn.Type = VEItemType.PowerBuilderSystemAttribute;

			if (string.IsNullOrEmpty(datawindowColumn.Name))
			{				
				// An unnamed column gets the component name, ItemType and the shared tempID, for
				// example "d_emp_column_0", then "..._1" for the next unnamed column.
				datawindowColumn.Name = this.MainApplication.Component.Name + "_" + datawindowColumn.ItemType + "_" + tempID;
				tempID++;
			}

			if (this.MainApplication.Component.Children == null)
				this.MainApplication.Component.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

			datawindowColumn.ParserId = GenerateID(this.MainApplication.Component.ParserId, datawindowColumn.Name);

			VEParserItemBase tempItem;
			// On a collision a new GUID is appended, so the id stays unique but carries no
			// readable counter.
			if(MainApplication.Component.Children.TryGetValue(datawindowColumn.ParserId, out tempItem))
			{
				datawindowColumn.ParserId = datawindowColumn.ParserId + System.Guid.NewGuid().ToString();
			}

			this.MainApplication.Component.Children.Add(datawindowColumn.ParserId, datawindowColumn);
			// UI attributes are added before the database clones, so when a name appears in both,
			// the UI attribute is kept.
			this.AddChildrenToParent(datawindowColumn, uiColumn.Attributes);
			this.AddChildrenToParentWithClones(datawindowColumn, dbColumn.Attributes);
			this.GenerateDatawindowDBColumnLink(datawindowColumn);
			this.MainApplication.Declarations.Add(datawindowColumn.ParserId, datawindowColumn);
			// CreateColumnLink also creates Links when it is null, which the Links.Add below
			// relies on.
			this.CreateColumnLink(datawindowColumn);

			// This second self-link points at the UI column item but carries the database column's
			// position and name, so the database definition is also recorded as a use of the
			// merged item.
			VEPowerBuilderLink link = new VEPowerBuilderLink()
			{
				Source = datawindowColumn,
				Destination = datawindowColumn,
				DestinationType = VEItemType.PowerBuilderSystemEntry,
				SourceCodeExtractedId = dbColumn.Column.SourceCodeExtractedId,
				StartIndex = dbColumn.Column.StartIndex,
				EndIndex = dbColumn.Column.EndIndex,
				LineNumber = dbColumn.Column.LineNumber,
				CharPositionInLine = dbColumn.Column.CharPositionInLine,
				Name = dbColumn.Column.Name,
				TypeOfLink = VELinkType.VEPBColumnChange
			};

			datawindowColumn.Links.Add(link);
		}

		private void CreateColumnAndLinksForMultipleUIColumn(DataWindowColumnDetails uiColumn, DataWindowColumnDetails dbColumn, ref DataWindowItem commonColumn)
		{
			// The first UI column whose name matches goes through the single-column path, and the
			// ref parameter stores that item in the caller's variable for the next iterations.
			if (commonColumn == null)
			{
				CreateColumnAndLinksForSingleUIColumn(uiColumn, dbColumn);
				commonColumn = uiColumn.Column;
			}
			else
			{
				// Later matching UI columns are not registered themselves. Their attributes merge
				// into the shared item (names already present are skipped), and a link records
				// their own position.
				var column = uiColumn.Column;
				
				VEPowerBuilderLink link = new VEPowerBuilderLink()
				{
					Source = commonColumn,
					Destination = commonColumn,
					DestinationType = VEItemType.PowerBuilderSystemEntry,
					SourceCodeExtractedId = column.SourceCodeExtractedId,
					StartIndex = column.StartIndex,
					EndIndex = column.EndIndex,
					LineNumber = column.LineNumber,
					CharPositionInLine = column.CharPositionInLine,
					Name = column.Name,
					TypeOfLink = VELinkType.VEPBColumnChange
				};

				this.AddChildrenToParent(commonColumn, uiColumn.Attributes);
				commonColumn.Links.Add(link);
			}
		}

		/// <summary>
		/// With no UI column, the database column item is registered itself, gets cloned
		/// attributes, and gets only the self-link from CreateColumnLink.
		/// </summary>
		private void CreateColumnAndLinksForDBColumn(DataWindowColumnDetails dbColumn)
		{
			var dataWindowColumn = dbColumn.Column;
			dataWindowColumn.Type = VEItemType.PowerBuilderSystemAttribute;

			if (string.IsNullOrEmpty(dataWindowColumn.Name))
			{
				dataWindowColumn.Name = this.MainApplication.Component.Name + "_" + dataWindowColumn.ItemType + "_" + tempID;
				tempID++;
			}

			if (this.MainApplication.Component.Children == null)
				this.MainApplication.Component.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

			dataWindowColumn.ParserId = GenerateID(this.MainApplication.Component.ParserId, dataWindowColumn.Name);

			VEParserItemBase tempItem;
			if(MainApplication.Component.Children.TryGetValue(dataWindowColumn.ParserId, out tempItem))
			{
				dataWindowColumn.ParserId = dataWindowColumn.ParserId + System.Guid.NewGuid().ToString();
			}

			this.MainApplication.Component.Children.Add(dataWindowColumn.ParserId, dataWindowColumn);             
			this.AddChildrenToParentWithClones(dataWindowColumn, dbColumn.Attributes);
            this.GenerateDatawindowDBColumnLink(dataWindowColumn);
			this.MainApplication.Declarations.Add(dataWindowColumn.ParserId, dataWindowColumn);
			this.CreateColumnLink(dataWindowColumn);
		}

		/// <summary>
		/// Adds a VEPBColumnChange link whose source and destination are the item itself, copying
		/// the item's own source position and name. Links is created if null.
		/// </summary>
		public void CreateColumnLink(DataWindowItem prop)
		{
			if (prop.Links == null)
				prop.Links = new List<VEParserLinkBase>();

			VEPowerBuilderLink link = new VEPowerBuilderLink()
			{
				CharPositionInLine = prop.CharPositionInLine,
				Destination = prop,
				DestinationType = VEItemType.PowerBuilderSystemEntry,
				EndIndex = prop.EndIndex,
				LineNumber = prop.LineNumber,
				Source = prop,
				SourceCodeExtractedId = prop.SourceCodeExtractedId,
				StartIndex = prop.StartIndex,
				Name = prop.Name,
				TypeOfLink = VELinkType.VEPBColumnChange
			};

			prop.Links.Add(link);
		}
		#endregion
	}
}
