/*
 * Builds plain-text descriptions for the parts of a PowerBuilder DataWindow item read from the
 * analysis database, and returns the bands and top-level elements with their Description set.
 * GetResultCore loads the item's descendants over one SqlConnection. It describes each band from
 * the items that band's links reach, through GetFirstParentVEItemsBySource. It then describes each
 * remaining direct child from its own descendant attribute items. SetAttributes turns those
 * attribute items into DWAttribute keys, GenerateDescription picks a builder by element type (and,
 * for columns, by edit-style prefix), and the CreateDescription methods append one "- " line per
 * attribute found.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Drawing;


namespace Talmerex.VisualExpert.Macros.PowerBuilder.Documentation
{
    /// <summary>
    /// Documentation macro whose result is a list of the same VEItemUI objects it loaded, each with
    /// its Description overwritten with generated text.
    /// </summary>
    public class GetDWDetails : VEPBMacroBase
    {
        /// <summary>
        /// Registers the macro under the name PB_GetDWDetails as a Documentation macro, passing an
        /// empty item-type array and null to the base.
        /// </summary>
        public GetDWDetails() : base("PB_GetDWDetails", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// The macro's image is the shared Undefined bitmap.
        /// </summary>
        protected override Bitmap InitImg() => Img.Undefined;
        /// <summary>
        /// Returns the bands first, in the order found, then the top-level non-band elements sorted
        /// by display icon and name; attribute items themselves are never returned.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> allinfos = new();

            // Get bands
            using SqlConnection conn = this.GetNewConnection();

            // The connection is shared by this load and every band query below, and is disposed
            // when the method returns. Only descendants whose type appears in GetItemTypesToList
            // survive the filter; 10 and the Syntax attribute are passed to GetAllChildren as they
            // stand.
            List<VEItemUI> datawindowElements = this.GetAllChildren(conn, veitem, 10, new[] { VEAttributeType.ItemAttribute_Syntax })
                                                    .FindAll(X => GetItemTypesToList().Contains(X.Type));
            // Bands are the elements of the four band types: footer, header, detail and summary.
            List<VEItemUI> bandElements = datawindowElements.FindAll(X => GetBandsList().Contains(X.Type));

            foreach (VEItemUI band in bandElements)
            {
                // Any existing Description is replaced; the band's text always begins with its own
                // name on the first line.
                band.Description = band.Name + Environment.NewLine;
                // Returns the parents of the items this band references directly, ordered by name,
                // with each parent once.
                List<VEItemUI> bandItems = GetFirstParentVEItemsBySource(conn, band, VELinkType.ReferenceVEItem_Direct);
                // The header line is written only when the band reaches at least one item, so an
                // empty band keeps just its name.
                if (bandItems.Count > 0)
                    band.Description += "- List of objects belonging to this band " + Environment.NewLine;
                foreach (VEItemUI column in bandItems)
                {
                    // Column UI items are written as "field"; every other item shows its
                    // DisplayIcon value as its type.
                    if (column.Type is not VEItemType.PBDWColumnUI)
                    {
                        band.Description += column.Name + " of type " + column.DisplayIcon + Environment.NewLine;
                    }
                    else
                        band.Description += column.Name + " of type field " + Environment.NewLine;
                }
                allinfos.Add(band);
            }

            // Bands are dropped here so that the later level filter and descendant searches never
            // treat a band as an element or attribute.
            datawindowElements.RemoveAll(X => GetBandsList().Contains(X.Type));

            // Get the columns and their attributes and create descriptions
            List<VEItemUI> uiColumns = datawindowElements.FindAll(X => X.Level == veitem.Level + 1);
            // This sort sets the order in which elements are added to the result after the bands.
            uiColumns.SortByDisplayIconAndName();
            // One buffer is reused for every element and emptied at the end of each pass.
            List<VEItemUI> uiColumnAttributes = new();

            foreach (VEItemUI uiColumn in uiColumns)
            {
                // SqlHierarchyId.IsDescendantOf is true for a node compared with itself, so the
                // element is excluded by HierarchyId to keep only its true descendants.
                uiColumnAttributes.AddRange(datawindowElements.FindAll(X => X.GetSqlHierarchyId().IsDescendantOf(uiColumn.GetSqlHierarchyId()).Value &&
                                                                            X.HierarchyId != uiColumn.HierarchyId));

                // The description is built only from this element's descendants, which at this
                // point are held in uiColumnAttributes.
                this.GenerateDescription(uiColumn, uiColumnAttributes);

                // Removing the element's descendants shrinks the list searched for later elements;
                // the loop runs over uiColumns, so changing datawindowElements does not disturb
                // it.
                datawindowElements.RemoveAll(X => X.GetSqlHierarchyId().IsDescendantOf(uiColumn.GetSqlHierarchyId()).Value &&
                                                  X.HierarchyId != uiColumn.HierarchyId);
                // Without this clear, the next element would inherit this element's attributes and
                // could pick the wrong edit style.
                uiColumnAttributes.Clear();
                allinfos.Add(uiColumn);
            }
            return allinfos;
        }

        /// <summary>
        /// Sets uiColumn.Description from its attribute items. Columns are split by edit style,
        /// static text gets a fixed label, computes list their expression, visibility and format,
        /// and any other type shows its DisplayIcon value.
        /// </summary>
        private void GenerateDescription(VEItemUI uiColumn, List<VEItemUI> uiColumnAttributes)
        {
            // Keys exist only for attribute names that map to a DWAttribute member; every lookup
            // below checks ContainsKey first, so absent attributes add no line or fall back to a
            // default line.
            Dictionary<DWAttribute, string> attributes = SetAttributes(uiColumnAttributes);
            switch (uiColumn.Type)
            {
                case VEItemType.PBDWColumnUI:

                    // Prefixes are tested in this order and the first match wins, so a column that
                    // has both editmask. and ddlb. items is described as an edit mask; with no
                    // matching prefix the column is a plain field.
                    if (uiColumnAttributes.Any(X => X.Name.StartsWith("editmask.", StringComparison.InvariantCultureIgnoreCase)))
                        this.CreateDescriptionEditMask(attributes, uiColumn);
                    else if (uiColumnAttributes.Any(X => X.Name.StartsWith("ddlb.", StringComparison.InvariantCultureIgnoreCase)))
                        this.CreateDescriptionDDListbox(attributes, uiColumn);
                    else if (uiColumnAttributes.Any(X => X.Name.StartsWith("dddw.", StringComparison.InvariantCultureIgnoreCase)))
                        this.CreateDescriptionDDDatawindow(attributes, uiColumn);
                    else if (uiColumnAttributes.Any(X => X.Name.StartsWith("radiobuttons.", StringComparison.InvariantCultureIgnoreCase)))
                        this.CreateDescriptionRadiobutton(attributes, uiColumn);
                    else if (uiColumnAttributes.Any(X => X.Name.StartsWith("checkbox.", StringComparison.InvariantCultureIgnoreCase)))
                        this.CreateDescriptionCheckbox(attributes, uiColumn);
                    else this.CreateDescriptionField(attributes, uiColumn);
                    break;
                // Static text gets only this label; its attributes are not listed.
                case VEItemType.PBDWText:
                    uiColumn.Description = "Static Text";
                    break;
                // Unlike the column builders, the compute text adds only lines for attributes that
                // are present and has no default lines.
                case VEItemType.PBDWCompute:
                    uiColumn.Description = "Compute" + Environment.NewLine;
                    if (attributes.ContainsKey(DWAttribute.expression))
                        uiColumn.Description += "- Expression: " + attributes[DWAttribute.expression].Trim('\"') + Environment.NewLine;
                    // After surrounding quotes are trimmed, any value other than "0" counts as
                    // visible, so "\"1\"" gives the line; "\"0\"" and an absent key give none.
                    if (attributes.ContainsKey(DWAttribute.visible) && attributes[DWAttribute.visible].Trim('\"') != "0")
                        uiColumn.Description += "- Calculated field visible" + Environment.NewLine;
                    if (attributes.ContainsKey(DWAttribute.format))
                        uiColumn.Description += "- Display type: " + attributes[DWAttribute.format].Trim('\"') + Environment.NewLine;
                    break;
                default:
                    // Types other than column, text and compute get their DisplayIcon value as
                    // text and nothing else.
                    uiColumn.Description = uiColumn.DisplayIcon.ToString();
                    break;
            }
        }

        /// <summary>
        /// Builds the radio-button text. It reads the dddw-named keys for required, limit,
        /// associated name and percent width, alongside the shared keys.
        /// </summary>
        private void CreateDescriptionRadiobutton(Dictionary<DWAttribute, string> attributes, VEItemUI item)
        {
            item.Description = "Radio button" + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.dbname))
                item.Description += "- Field associated with column " + attributes[DWAttribute.dbname] + Environment.NewLine;

            // When the required attribute is absent the text still says "Required field."; this
            // default is the same in every column builder that has one.
            if (attributes.ContainsKey(DWAttribute.dddwrequired))
                item.Description += "- " + GetRequired(attributes[DWAttribute.dddwrequired]) + " field." + Environment.NewLine;
            else
                item.Description += "- Required field." + Environment.NewLine;

            // The limit value is used as stored, without trimming quotes, as are dbname, dddwname
            // and dddwpercentwidth.
            if (attributes.ContainsKey(DWAttribute.dddwlimit))
                item.Description += "- A maximum of " + attributes[DWAttribute.dddwlimit] + " characters can be entered." + Environment.NewLine;

            // Alignment is trimmed of quotes before mapping; when it is absent the text says left
            // aligned, which matches the default case of GetAlignment.
            if (attributes.ContainsKey(DWAttribute.alignment))
                item.Description += "- " + GetAlignment(attributes[DWAttribute.alignment].Trim('\"')) + " aligned field." + Environment.NewLine;
            else
                item.Description += "- Left aligned field." + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.initial))
                item.Description += "- Initial value: " + attributes[DWAttribute.initial].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.validation))
                item.Description += "- Validation rule: " + attributes[DWAttribute.validation].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.validationmsg))
                item.Description += "- Validation message: " + attributes[DWAttribute.validationmsg].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.tag))
                item.Description += "- Tag value: " + attributes[DWAttribute.tag].Trim('\"') + Environment.NewLine;

            // Values are trimmed of outer quotes, then SplitValues puts each entry on its own
            // tab-indented line under this heading.
            if (attributes.ContainsKey(DWAttribute.values))
                item.Description += "- Values: " + SplitValues(attributes[DWAttribute.values].Trim('\"')) + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.dddwname))
                item.Description += "- Associated DropDownDatawindow: " + attributes[DWAttribute.dddwname] + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.dddwpercentwidth))
                item.Description += "- Displayed at: " + attributes[DWAttribute.dddwpercentwidth] + "%" + Environment.NewLine;

        }

        /// <summary>
        /// Builds the text for a column with no recognised edit-style prefix, reading the
        /// edit-named keys for limit, required and display format.
        /// </summary>
        private void CreateDescriptionField(Dictionary<DWAttribute, string> attributes, VEItemUI item)
        {
            item.Description = "Field" + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.dbname))
                item.Description += "- Field associated with column " + attributes[DWAttribute.dbname] + Environment.NewLine;

            // For example, an editlimit of 10 gives "- A maximum of 10 characters can be entered."
            if (attributes.ContainsKey(DWAttribute.editlimit))
                item.Description += "- A maximum of " + attributes[DWAttribute.editlimit] + " characters can be entered." + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.editrequired))
                item.Description += "- " + GetRequired(attributes[DWAttribute.editrequired]) + " field." + Environment.NewLine;
            else
                item.Description += "- Required field." + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.alignment))
                item.Description += "- " + GetAlignment(attributes[DWAttribute.alignment].Trim('\"')) + " aligned field." + Environment.NewLine;
            else
                item.Description += "- Left aligned field." + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.initial))
                item.Description += "- Initial value: " + attributes[DWAttribute.initial].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.editformat))
                item.Description += "- Display format: " + attributes[DWAttribute.editformat].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.validation))
                item.Description += "- Validation rule: " + attributes[DWAttribute.validation].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.validationmsg))
                item.Description += "- Validation message: " + attributes[DWAttribute.validationmsg].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.tag))
                item.Description += "- Tag value: " + attributes[DWAttribute.tag].Trim('\"') + Environment.NewLine;

        }

        /// <summary>
        /// Builds the checkbox text. It has no required, limit or alignment lines, so a checkbox
        /// text never carries the "Required field." default.
        /// </summary>
        private void CreateDescriptionCheckbox(Dictionary<DWAttribute, string> attributes, VEItemUI item)
        {
            item.Description = "Checkbox" + Environment.NewLine;

            if(attributes.ContainsKey(DWAttribute.dbname))
                item.Description += "- Field associated with column " + attributes[DWAttribute.dbname] + Environment.NewLine;

            if(attributes.ContainsKey(DWAttribute.values))
                item.Description += "- Values: " + SplitValues(attributes[DWAttribute.values].Trim('\"')) + Environment.NewLine;
             
            if (attributes.ContainsKey(DWAttribute.initial))
                item.Description += "- Initial value: " + attributes[DWAttribute.initial].Trim('\"') + Environment.NewLine;

            if(attributes.ContainsKey(DWAttribute.validation))
                item.Description += "- Validation rule: " + attributes[DWAttribute.validation].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.validationmsg))
                item.Description += "- Validation message: " + attributes[DWAttribute.validationmsg].Trim('\"') + Environment.NewLine;

            if(attributes.ContainsKey(DWAttribute.tag))
                item.Description += "- Tag value: " + attributes[DWAttribute.tag].Trim('\"') + Environment.NewLine;
        }
        /// <summary>
        /// Builds the drop-down list text from the ddlb-named keys; it has no validation lines, and
        /// the values list is written last.
        /// </summary>
        private void CreateDescriptionDDListbox(Dictionary<DWAttribute, string> attributes, VEItemUI item)
        {
            item.Description = "Dropdown" + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.dbname))
                item.Description += "- Field associated with column " + attributes[DWAttribute.dbname] + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.ddlbrequired))
                item.Description += "- " + GetRequired(attributes[DWAttribute.ddlbrequired]) + " field." + Environment.NewLine;
            else 
                item.Description += "- Required field." + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.ddlblimit))
                item.Description += "- A maximum of " + attributes[DWAttribute.ddlblimit] + " characters can be entered." + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.alignment))
                item.Description += "- " + GetAlignment(attributes[DWAttribute.alignment].Trim('\"')) + " aligned field." + Environment.NewLine;
            else
                item.Description += "- Left aligned field." + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.initial))
                item.Description += "- Initial value: " + attributes[DWAttribute.initial].Trim('\"') + Environment.NewLine;  

            if (attributes.ContainsKey(DWAttribute.tag))
                item.Description += "- Tag value: " + attributes[DWAttribute.tag].Trim('\"') + Environment.NewLine;

            // The sorted value is passed without trimming quotes; when it is absent the text says
            // "Unsorted list".
            if(attributes.ContainsKey(DWAttribute.ddlbsorted))
                item.Description += "- " + GetSorted(attributes[DWAttribute.ddlbsorted]) + " list" + Environment.NewLine;
            else
                item.Description += "- Unsorted list" + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.values))
                item.Description += "- Values: " + SplitValues(attributes[DWAttribute.values].Trim('\"')) + Environment.NewLine;
        }
        /// <summary>
        /// Builds the drop-down DataWindow text. It covers the same lines as the radio-button
        /// builder, plus validation, and reads the same dddw-named keys.
        /// </summary>
        private void CreateDescriptionDDDatawindow(Dictionary<DWAttribute, string> attributes, VEItemUI item)
        {
            item.Description = "Dropdown Datawindow" + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.dbname))
                item.Description += "- Field associated with column " + attributes[DWAttribute.dbname] + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.dddwrequired))
                item.Description += "- " + GetRequired(attributes[DWAttribute.dddwrequired]) + " field." + Environment.NewLine;
            else
                item.Description += "- Required field." + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.dddwlimit))
                item.Description += "- A maximum of " + attributes[DWAttribute.dddwlimit] + " characters can be entered." +Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.alignment))
                item.Description += "- " + GetAlignment(attributes[DWAttribute.alignment].Trim('\"')) + " aligned field." + Environment.NewLine;
            else
                item.Description += "- Left aligned field." + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.initial))
                item.Description += "- Initial value: " + attributes[DWAttribute.initial].Trim('\"') + Environment.NewLine;
   
            if (attributes.ContainsKey(DWAttribute.validation))
                item.Description += "- Validation rule: " + attributes[DWAttribute.validation].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.validationmsg))
                item.Description += "- Validation message: " + attributes[DWAttribute.validationmsg].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.tag))
                item.Description += "- Tag value: " + attributes[DWAttribute.tag].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.values))
                item.Description += "- Values: " + SplitValues(attributes[DWAttribute.values].Trim('\"')) + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.dddwname))
                item.Description += "- Associated DropDownDatawindow: " + attributes[DWAttribute.dddwname] + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.dddwpercentwidth))
                item.Description += "- Displayed at: " + attributes[DWAttribute.dddwpercentwidth] + "%" + Environment.NewLine;
        }
        /// <summary>
        /// Builds the edit-mask text from the editmask-named keys. When a mask is present it is
        /// written last and followed by an extra blank line.
        /// </summary>
        private void CreateDescriptionEditMask(Dictionary<DWAttribute, string> attributes, VEItemUI item)
        {
            item.Description = "Edit mask" + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.dbname))
                item.Description += "- Field associated with column " + attributes[DWAttribute.dbname] + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.editmaskrequired))
                item.Description += "- " + GetRequired(attributes[DWAttribute.editmaskrequired]) + " field." + Environment.NewLine;
            else
                item.Description += "- Required field." + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.alignment))
                item.Description += "- " + GetAlignment(attributes[DWAttribute.alignment].Trim('\"')) + " aligned field." + Environment.NewLine;
            else
                item.Description += "- Left aligned field." + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.initial))
                item.Description += "- Initial value: " + attributes[DWAttribute.initial].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.validation))
                item.Description += "- Validation rule: " + attributes[DWAttribute.validation].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.validationmsg))
                item.Description += "- Validation message: " + attributes[DWAttribute.validationmsg].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.tag))
                item.Description += "- Tag value: " + attributes[DWAttribute.tag].Trim('\"') + Environment.NewLine;

            if (attributes.ContainsKey(DWAttribute.editmaskmask))
                item.Description += "- Edit mask: " + attributes[DWAttribute.editmaskmask].Trim('\"') + Environment.NewLine + Environment.NewLine;
        }

        /// <summary>
        /// Splits a slash-separated value list into lines. For example, "Yes\t1/No\t0/" gives
        /// "\n\tYes 1\n\tNo 0": tabs inside an entry become spaces, and empty pieces, such as the
        /// one after the trailing slash, are skipped.
        /// </summary>
        private string SplitValues(string values)
        {
            string splitval = string.Empty;
            string[] valarr = values.Split('/');
            foreach (string val in valarr)
            {
                string setval = val.Replace('\t', ' ').Trim();
                // Each kept entry starts with a newline, so the result begins on the line after "-
                // Values: " and an input with no non-empty entries yields an empty string.
                if(!string.IsNullOrEmpty(setval))
                    splitval += Environment.NewLine + "\t" + setval;
            }
            return splitval;
        }
        /// <summary>
        /// Only "yes", in any case, returns "Sorted"; every other value, including "no" or a quoted
        /// "yes", returns "Unsorted".
        /// </summary>
        private string GetSorted (string yesNo)
        {
            if(yesNo.Equals("yes", StringComparison.InvariantCultureIgnoreCase))
                return "Sorted";
            return "Unsorted";
        }

        /// <summary>
        /// Callers pass the stored attribute value without trimming quotes.
        /// </summary>
        private string GetRequired(string yesNo)
        {
            // Only "yes", in any case, gives "Required". Every other value gives "Optional".
            if (yesNo.Equals("yes", StringComparison.InvariantCultureIgnoreCase))
                return "Required";
            return "Optional";
        }

        /// <summary>
        /// Maps the trimmed alignment value: "0" is Left, "1" is Right and "2" is Center. Any other
        /// string, including an empty one, also gives Left, so an unknown code reads the same as a
        /// missing attribute.
        /// </summary>
        private string GetAlignment(String number)
        {
            string res;
            switch (number)
            {
                case "0":
                    res = "Left";
                    break;
                case "1":
                    res = "Right";
                    break;
                case "2":
                    res = "Center";
                    break;
                default:
                    res = "Left";
                    break;
            }
            return res;
        }
        /// <summary>
        /// Collects one entry per attribute item whose name maps to a DWAttribute member, with the
        /// item's Syntax attribute as the value; items with other names are skipped.
        /// </summary>
        private Dictionary<DWAttribute, string> SetAttributes(List<VEItemUI> attributeItems)
        {
            Dictionary<DWAttribute, string> attributes = new();
            foreach (VEItemUI item in attributeItems)
            {
                string name = item.Name;
                // Convert.ToString of a null object returns an empty string, so an item without a
                // Syntax value maps to "".
                string value = Convert.ToString(item.GetAttribute(VEAttributeType.ItemAttribute_Syntax));

                DWAttribute enumName;
                // The dots are removed before parsing, so "dddw.percentwidth" becomes
                // dddwpercentwidth and "editmask.mask" becomes editmaskmask. This TryParse
                // overload is case-sensitive, so names must match the lower-case members exactly.
                if (Enum.TryParse<DWAttribute>(name.Replace(".", ""), out enumName))
                {
                    // Dictionary.Add throws if two items in one element's attribute list map to
                    // the same member, for example two items both named "tag".
                    attributes.Add(enumName, value);
                }
            }
            return attributes;
        }
        /// <summary>
        /// Member names are attribute names with their dots removed, so SetAttributes can find them
        /// by parsing. Numbering starts at 1, so the default value 0 is not a member.
        /// </summary>
        private enum DWAttribute
        {
            alignment = 1, dbname, dddwlimit, dddwname, dddwpercentwidth, dddwrequired,
            ddlblimit, ddlbrequired, ddlbsorted, editformat, editlimit, editrequired, 
            editmaskmask, editmaskrequired, expression, format, 
            initial, tag, validation, validationmsg, values, visible
        }

        /// <summary>
        /// A new list is built on each call and then used only for membership tests on an item's
        /// type.
        /// </summary>
        private List<VEItemType> GetBandsList() =>
            new List<VEItemType>() { VEItemType.PBDWFooter, VEItemType.PBDWHeader, 
                                     VEItemType.PBDWDetail, VEItemType.PBDWSummary };
        /// <summary>
        /// Types kept from the loaded descendants; an item of any other type is dropped before
        /// bands and elements are separated.
        /// </summary>
        private List<VEItemType> GetItemTypesToList() =>
            new List<VEItemType>() { VEItemType.PBDWFooter, VEItemType.PBDWHeader, VEItemType.PBDWDetail,
                VEItemType.PBDWSummary, VEItemType.PBDWText, VEItemType.PBDWGraph, VEItemType.PBDWLine,
                VEItemType.PBDWOle, VEItemType.PBDWRectangle, VEItemType.PBRoundRectangle, VEItemType.PBDW_DWOControl,
                VEItemType.PBDWGraph, VEItemType.PBDW_DrawObject, VEItemType.PBDWCompute, VEItemType.PBPicture,
                VEItemType.PBDWColumnUI, VEItemType.PBGraphicObject, VEItemType.PBDW_TextNotEditable, 
                VEItemType.PBDW_NumberNotEditable, VEItemType.PBDW_LineEditNotEditable, VEItemType.PBDWTable, 
                VEItemType.PBDW_Table_Joint, VEItemType.PBDWReport, VEItemType.PBDW_ReportParameter,
                VEItemType.PBDWButton, VEItemType.PBDWGroupbox, VEItemType.PBInkPicture
            };

        /// <summary>
        /// Returns the distinct parents of the items that the given item links to with the given
        /// link type, ordered by name and read through ExecuteQuery.
        /// </summary>
        protected List<VEItemUI> GetFirstParentVEItemsBySource(SqlConnection conn, VEItemUI veitem, VELinkType type)
        {
            var _ret = new List<VEItemUI>();

            // VI is the parent: each VeItem row whose Id.GetAncestor(1) equals VI.Id is its child,
            // and that child must be the destination of a link from @sourceId of type @linkType.
            // DISTINCT applies to the whole selected row, so a parent with several linked children
            // appears once. NOLOCK reads without taking shared locks, so rows still being written
            // can be seen.
            string query = @"SELECT DISTINCT(VI.Id), VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, VI.StartIndex, VI.EndIndex, 
                                    VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                    VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                                FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                                JOIN [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id.GetAncestor(1) = VI.Id
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                                Where VELinks.Source_Id = @sourceId
                                AND VELinks.VeLinkType_Id = @linkType 
                                ORDER BY Name";

            // The analysis id becomes part of the table names, which cannot be SQL parameters; the
            // values that vary per call are passed as parameters instead.
            query = String.Format(query, this.AnalyseId);

            // The source is matched by the string form of the item's HierarchyId, and the link
            // type by its integer value.
            return this.ExecuteQuery(conn, query, false,
                                     new SqlParameter("@sourceId", Convert.ToString(veitem.HierarchyId)),
                                     new SqlParameter("@linkType", (int)type));
        }

    }
}
