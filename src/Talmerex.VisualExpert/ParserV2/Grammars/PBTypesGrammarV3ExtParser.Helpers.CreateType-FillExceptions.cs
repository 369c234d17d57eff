/*
 * Builds the parser's model item for a type declaration and wires its ancestor, data-type and
 * container links, either resolving them at once against the current component or queuing them as
 * intermediate references to be resolved later. It also classifies items by system class name,
 * detects built-in data types and links them to shared system types, and records assignments and
 * calls whose target names have registered exceptions. CreateType and the two routines that create
 * links read and write parser-level state: ScopeType, ComponentAncestorName,
 * localTypeContainerList and several collections on MainApplication. A type that is the component
 * itself must be created first, because nested types later read the ComponentAncestorName it
 * stores.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Antlr;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Concurrent;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.Common.Model;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	
	
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

public partial class PBTypesGrammarV3ExtParser : BaseParser {
    
    /// <summary>
    /// Returns either a new child item or the component item itself. It sets ScopeType so that
    /// later members are scoped to the returned item. The optional nativeType token only switches
    /// on the native attribute. ancestorName, dataTypeName and containerName may each be null, and
    /// each one that is present adds one or two links.
    /// </summary>
    public VEPowerBuilderObjectItem CreateType(ParserRuleReturnScope<IToken> typeName, ParserRuleReturnScope<IToken> dataTypeName, ParserRuleReturnScope<IToken> containerName, ParserRuleReturnScope<IToken> ancestorName, ParserRuleReturnScope<IToken> scopeModifier, IToken nativeType = null)
    {
        // A fresh item is always built first. It is thrown away in the component case, where the
        // existing component object is returned instead.
        var item = new VEPowerBuilderObjectItem();
        item.Name = typeName.Text(input);
        item.Type = VEItemType.DB_Type;

        // A type counts as the component when its name matches the component name, ignoring case,
        // or when it is declared with the global scope keyword. For example, a file whose
        // component is "w_main" treats both "w_main" and any "global type x" declaration as the
        // component.
        var isComponent = item.Name.Equals(MainApplication.Component.Name, StringComparison.OrdinalIgnoreCase);
        if (!isComponent)
            if(scopeModifier.Text(input).Equals(GLOBAL_KEYWORD, StringComparison.OrdinalIgnoreCase))
                isComponent = true;

        if (isComponent)
        {
            // Later members are scoped to the component's own id rather than to a new child id.
            ScopeType = MainApplication.Component.ParserId;
            SetItemPosition(MainApplication.Component, typeName);
            // From here on, every link below is attached to the component object and not to the
            // discarded fresh item.
            item = (VEPowerBuilderObjectItem)MainApplication.Component;
        }
        else
        {
			// Keeps a reference to the new object so the code can tell whether AddTo returned it
			// or another child already under the component.
			var originalChild = item;
            SetItemPosition(item, typeName);
            
            // The child id comes from the component's id plus the type name followed by
            // TYPEID_TAIL. The ancestor-is-component branch below compares this id against a link
            // id built the same way.
            item.ParserId = GenerateID(MainApplication.Component.ParserId, item.Name + TYPEID_TAIL);
            // AddTo can return a different object than the one passed in, so item is reassigned
            // and every later step works on the returned object.
            item = AddTo(MainApplication.Component, item);
            // When AddTo returns an existing child from the same extracted source, that child gets
            // this declaration's position. Otherwise it keeps the position it already has.
            if (item != originalChild && item.SourceCodeExtractedId == originalChild.SourceCodeExtractedId)
            {
                SetItemPosition(item, typeName);
            }
            ScopeType = item.ParserId;
        }

        // An explicit ancestor creates one link to it. If a data type is also given, a second link
        // is made whose id puts the data type name under the ancestor name.
        if (ancestorName != null)
        {
            var link = VEPowerBuilderLink.New(SourceCodeId, item, VEItemType.Unknown, ancestorName, input);
            // The unresolved link id is the application id and the ancestor name joined by "|",
            // for example "APP|w_base" for ancestor w_base.
            link.LinkID = MainApplication.Application.ParserId + "|" + link.Name;
            // The ancestor is in another object, so its links cannot be resolved yet and are
            // stored as intermediate references instead.
            if(!IsCurrentComponent(ancestorName.Text(input)))
            {
                link.TypeOfLink = VELinkType.PBDLLFunction;

                this.StoreIntermediateReferences(link);

                if (dataTypeName != null)
                {
                    // This call returns at once for the component, so only nested types get an
                    // internal type attribute from the data type name.
                    this.SetItemType(item, dataTypeName, isComponent);
                    var dataType = VEPowerBuilderLink.New(SourceCodeId, item, VEItemType.Unknown, dataTypeName, input);
                    dataType.TypeOfLink = VELinkType.PBAncestor;
                    // Composite id of application id, ancestor name and data type name plus tail,
                    // for example "APP|w_base|cb_1" followed by TYPEID_TAIL. This lets the later
                    // resolution find the nested type inside the ancestor.
                    dataType.LinkID = String.Format("{0}|{1}|{2}{3}", MainApplication.Application.ParserId, link.Name, dataType.Name, TYPEID_TAIL);
                    dataType.IsGlobal   = true;
                    // Ancestors of the component itself go to a separate store from ancestors of
                    // nested types.
                    if(isComponent)
                        this.StoreIntermediateComponentAncestorReferences(dataType);
                    else
                        this.StoreIntermediateAncestorReferences(dataType);
                }
            }
            else
            {
                // The ancestor is the current component, so the link is resolved right away. Its
                // id is cleared because it no longer needs lookup by id.
                link.Destination = MainApplication.Component;
                link.TypeOfLink = VELinkType.PBDLLFunction;
                link.LinkID = string.Empty;
                this.AddItemLink(MainApplication.Component, link);

                var dataType = VEPowerBuilderLink.New(SourceCodeId, item, VEItemType.Unknown, dataTypeName, input);
                dataType.TypeOfLink = VELinkType.PBAncestor;
                dataType.LinkID = String.Format("{0}|{1}|{2}{3}", MainApplication.Application.ParserId, link.Name, dataType.Name, TYPEID_TAIL);
                
                // This id has the same shape as a nested type's ParserId. If they are equal, the
                // data type would point at the item being created. The link is then rebuilt under
                // ComponentAncestorName, which is the component's own ancestor stored earlier, and
                // deferred.
                if (dataType.LinkID.Equals(item.ParserId, StringComparison.OrdinalIgnoreCase))
                {
                    dataType.LinkID = String.Format("{0}|{1}|{2}{3}", MainApplication.Application.ParserId, ComponentAncestorName, dataType.Name, TYPEID_TAIL);
                    dataType.IsGlobal = true;
                    this.StoreIntermediateAncestorReferences(dataType);
                }
                else
                {
                    // Otherwise the data type is taken as a sibling child of the component, found
                    // by that id. The link then resolves to it, and it becomes the item's ancestor
                    // and the source of its internal type.
                    var newLink = MainApplication.Component.Children[dataType.LinkID];
                    this.AddItemLink(newLink, dataType);
                    dataType.LinkID = string.Empty;
                    dataType.Destination = newLink;
                    item.Ancestor = newLink as VEPowerBuilderObjectItem;
                    this.SetItemType(item, newLink, isComponent);
                }
            }
        }
        else
        {
            // Without an explicit ancestor, the data type name itself acts as the ancestor, with a
            // two-part id of application id and name plus tail.
            if (dataTypeName != null)
            {
                var dataType = VEPowerBuilderLink.New(SourceCodeId, item, VEItemType.Unknown, dataTypeName, input);
                dataType.TypeOfLink = VELinkType.PBAncestor;
                dataType.LinkID = String.Format("{0}|{1}{2}", MainApplication.Application.ParserId, dataType.Name, TYPEID_TAIL);
                if(!IsCurrentComponent(dataTypeName.Text(input)))
                {
                    this.SetItemType(item, dataTypeName, isComponent);
                    if(isComponent)
                    {
                        this.StoreIntermediateComponentAncestorReferences(dataType);
                        // Stored for nested types created later in the same parse, whose ids may
                        // collide with their own ParserId in the ancestor-is-component branch.
                        ComponentAncestorName = dataType.Name;
                    }
                    else
                        this.StoreIntermediateAncestorReferences(dataType);
                }
                else
                {
                    // A type that inherits from the current component is linked to it directly and
                    // takes the component's item type. SetItemType is skipped here.
                    dataType.Destination = MainApplication.Component;
                    dataType.TypeOfLink = VELinkType.PBAncestor;
                    dataType.LinkID = string.Empty;
                    this.AddItemLink(MainApplication.Component, dataType);

                    item.Ancestor = MainApplication.Component as VEPowerBuilderObjectItem;
                    item.Type = MainApplication.Component.Type;
                }
            }
        }

        // A container link follows the same split: it is resolved immediately when the container
        // is the current component, and deferred otherwise.
        if (containerName != null)
        {
            var container = VEPowerBuilderLink.New(SourceCodeId, item, VEItemType.Unknown, containerName, input);
            container.TypeOfLink = VELinkType.PBContainer;
            // Built without an ancestor part, for example "APP|w_main" followed by TYPEID_TAIL for
            // container w_main.
            container.LinkID = String.Format("{0}|{1}{2}", MainApplication.Application.ParserId, container.Name, TYPEID_TAIL);

            if(IsCurrentComponent(containerName.Text(input)))
            {
                container.Destination = MainApplication.Component;
                this.AddItemLink(MainApplication.Component, container);
                // Only this branch marks the link resolved and sets item.Container. Deferred
                // containers leave item.Container unchanged here.
                container.IsResolved = true;
                item.Container = MainApplication.Component as VEPowerBuilderItem;
            }
            else
            {
                if(isComponent)
                    this.StoreIntermediateComponentAncestorReferences(container);
                else
					this.StoreIntermediateAncestorReferences(container);
            }

            // Each item is recorded only once, so for an item returned again by AddTo the first
            // container seen wins. The value is the bare component name when the container is the
            // component, and the full link id otherwise.
            if (!localTypeContainerList.ContainsKey(item))
            {
                if(container.Name.Equals(MainApplication.Component.Name, StringComparison.OrdinalIgnoreCase))
                    localTypeContainerList.Add(item, container.Name);
                else
                    localTypeContainerList.Add(item, container.LinkID);
            }
        }

        if (nativeType != null)
        {
            this.SetNativeAttribute(item);
        }
        return item;
    }

    /// <summary>
    /// Both overloads below are skipped for the component and normalise the name by trimming and
    /// lower-casing it, so " Window " and "window" classify the same way.
    /// </summary>
    private void SetItemType(VEPowerBuilderObjectItem item, VEParserItemBase nestedType, bool isComponent)
    {
        
        if (isComponent) return;
        var typeName = nestedType.Name.Trim().ToLower();
        this.SetItemType(item, typeName);
    }

    /// <summary>
    /// Same early return and normalisation as the overload above, but the name is read from the
    /// parsed token text.
    /// </summary>
    private void SetItemType(VEPowerBuilderObjectItem item, ParserRuleReturnScope<IToken> dataTypeName, bool isComponent)
    {
        if (isComponent) return;
        var typeName = dataTypeName.Text(input).Trim().ToLower();
        this.SetItemType(item, typeName);
    }

    /// <summary>
    /// Maps a lower-cased system class name to a LastType attribute value stored as its integer
    /// text. For example, "window" becomes the string form of (int)VEItemType.PBWindow.
    /// </summary>
    private void SetItemType(VEPowerBuilderObjectItem item, string name)
    {
        // The attribute is written only when the item has no attribute of the type looked up here
        // yet. Any later call that finds one leaves the item unchanged.
        var currentAttribute = item.Attributes.Where(a => a.AttributeType == (VEAttributeType)LAST).FirstOrDefault();
        if (currentAttribute == null)
        {
            // The name must already be lower-case. Anything not listed, including user-defined
            // class names, is stored as the Undefined item type.
            switch (name)
            {
                case "application":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.Application).ToString());
                    break;
                case "menu":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBMenu).ToString());
                    break;
                case "menucascade":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBMenuCascade).ToString());
                    break;
                case "window":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBWindow).ToString());
                    break;
                case "animation":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBAnimation).ToString());
                    break;
                case "checkbox":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBCheckbox).ToString());
                    break;
                case "commandbutton":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBCommandButton).ToString());
                    break;
                case "picturebutton":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBPictureButton).ToString());
                    break;
                case "datawindow":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBDataWindow).ToString());
                    break;
                case "datepicker":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBDatePicker).ToString());
                    break;
                case "dropdownlistbox":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBDropdownListbox).ToString());
                    break;
                case "dropdownpicturelistbox":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBDropdownPictureListbox).ToString());
                    break;
                case "graph":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBGraph).ToString());
                    break;
                case "groupbox":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBGroupbox).ToString());
                    break;
                case "hprogressbar":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBHprogressbar).ToString());
                    break;
                case "hscrollbar":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBHscrollbar).ToString());
                    break;
                case "htrackbar":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBHtrackbar).ToString());
                    break;
                case "inkedit":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBInkEdit).ToString());
                    break;
                case "inkpicture":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBInkPicture).ToString());
                    break;
                case "listbox":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBListbox).ToString());
                    break;
                case "picturelistbox":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBPictureListbox).ToString());
                    break;
                case "listview":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBListView).ToString());
                    break;
                case "monthcalendar":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBMonthCalendar).ToString());
                    break;
                case "multilineedit":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBMultilineEdit).ToString());
                    break;
                case "editmask":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBEditMask).ToString());
                    break;
                case "omcontrol":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBOmControl).ToString());
                    break;
                case "omcustomcontrol":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBOmCustomControl).ToString());
                    break;
                case "olecustomcontrol":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBOleCustomControl).ToString());
                    break;
                case "omembeddedcontrol":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBOmEmbeddedControl).ToString());
                    break;
                case "olecontrol":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBOleControl).ToString());
                    break;
                case "picture":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBPicture).ToString());
                    break;
                case "picturehyperlink":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBPictureHyperlink).ToString());
                    break;
                case "radiobutton":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBRadioButton).ToString());
                    break;
                case "richtextedit":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBRichTextEdit).ToString());
                    break;
                case "singlelineedit":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBSingleLineEdit).ToString());
                    break;
                case "statictext":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBStaticText).ToString());
                    break;
                case "statichyperlink":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBStaticHyperlink).ToString());
                    break;
                case "tab":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBTab).ToString());
                    break;
                case "treeview":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBTreeView).ToString());
                    break;
                case "userobject":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBUserObject).ToString());
                    break;
                case "vprogressbar":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBVprogressbar).ToString());
                    break;
                case "vscrollbar":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBVscrollbar).ToString());
                    break;
                case "vtrackbar":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBVtrackbar).ToString());
                    break;
                case "line":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBLine).ToString());
                    break;
                case "oval":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBOval).ToString());
                    break;
                case "rectangle":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBRectangle).ToString());
                    break;
                case "roundrectangle":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBRoundRectangle).ToString());
                    break;
                case "mdiclient":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBMdiClient).ToString());
                    break;
                case "graxis":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBGrAxis).ToString());
                    break;
                case "grdispattr":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBGrDispAttr).ToString());
                    break;
                case "datastore":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBDataStore).ToString());
                    break;
                // All of these system classes fall into the single non-visual object category and
                // are not distinguished further.
                case "nonvisualobject":
                case "connectobject":
                case "corbaobject":
                case "corbaunion":
                case "cplusplus":
                case "dynamicdescriptionarea":
                case "dynamicstagingarea":
                case "error":
                case "extobject":
                case "internetresult":
                case "mailsession":
                case "message":
                case "mlsynchronization":
                case "omstorage":
                case "omstream":
                case "orb":
                case "pipeline":
                case "remoteobject":
                case "resultset":
                case "resultsets":
                case "service":
                case "sslcallback":
                case "throwable":
                case "timing":
                case "transaction":
                case "transport":
                case "wsconnection":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBNonVisualObject).ToString());
                    break;
                case "structure":
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.PBStructure).ToString());
                    break;
                default:
                    item.SetAttribute(VEAttributeType.PB_InternalType, ((int)VEItemType.Undefined).ToString());
                    break;
            }
        }
    }

    /// <summary>
    /// Case-insensitive check against PowerBuilder's scalar types and their short aliases, for
    /// example "Int", "INTEGER" and "uint" all return true.
    /// </summary>
    private bool IsStandardBuiltInType(string typeName)
    {
        // When links for built-in types are wanted, every name is reported as not built in, so
        // callers treat built-ins like any other type.
        if (GenerateLinksForBuiltInType)
        {
            return false;
        }
        switch (typeName.ToUpper())
        {
            case "BLOB":
            case "INTEGER":
            case "INT":
            case "BOOLEAN":
            case "LONGLONG":
            case "BYTE":
            case "LONG":
            case "LONGPTR":
            case "CHAR":
            case "CHARACTER":
            case "REAL":
            case "DATE":
            case "STRING":
            case "DATETIME":
            case "TIME":
            case "DECIMAL":
            case "DEC":
            case "UNSIGNEDINTEGER":
            case "UNSIGNEDINT":
            case "UINT":
            case "DOUBLE":
            case "UNSIGNEDLONG":
            case "ULONG":
            case "ANY":
                return true;
        }
        return false;
    }

    /// <summary>
    /// Uses the same list as the overload above, but it does not consult
    /// GenerateLinksForBuiltInType. On a match it also records a resolved data-type link and makes
    /// the system type the item's ancestor.
    /// </summary>
    private bool IsStandardBuiltInType(string typeName, ParserRuleReturnScope<IToken> dataType, VEPowerBuilderItem item)
    {
        switch (typeName.ToUpper())
        {
            case "BLOB":
            case "INTEGER":
            case "INT":
            case "BOOLEAN":
            case "LONGLONG":
            case "BYTE":
            case "LONG":
            case "LONGPTR":
            case "CHAR":
            case "CHARACTER":
            case "REAL":
            case "DATE":
            case "STRING":
            case "DATETIME":
            case "TIME":
            case "DECIMAL":
            case "DEC":
            case "UNSIGNEDINTEGER":
            case "UNSIGNEDINT":
            case "UINT":
            case "DOUBLE":
            case "UNSIGNEDLONG":
            case "ULONG":
            case "ANY":
                var link = VEPowerBuilderLink.New(SourceCodeId, item, VEItemType.Unknown, dataType, input);
                link.TypeOfLink = VELinkType.PBDataType;

                // The lookup uses typeName as passed in, not the upper-cased form used by the
                // switch.
                var systemType = MainApplication.SystemTypes[typeName];
                link.Destination = systemType;
                // The link points straight at the shared system type object, so it needs no id for
                // later resolution.
                link.LinkID = string.Empty;
                CollectSystemTypeLink(link);
                item.Ancestor = systemType;
                return true;
        }
        return false;
    }

    /// <summary>
    /// Gathers links to built-in types in one application-wide list instead of storing them as
    /// intermediate references.
    /// </summary>
    private void CollectSystemTypeLink(VEPowerBuilderLink link)
    {
        MainApplication.SystemTypesLinks.Add(link);
    }

    /// <summary>
    /// Case-insensitive name comparison with the current component, for example "W_Main" matches a
    /// component named "w_main".
    /// </summary>
    private bool IsCurrentComponent(string typeName)
    {
        return typeName.ToLower().Equals((MainApplication.Component.Name.ToLower()));
    }

    /// <summary>
    /// Handles an assignment whose left side is the chain in localList and whose right side is
    /// expressionList. The last element of the chain is the assigned property, as in
    /// dw_1.dataobject = ls_name. An empty localList makes Last() throw.
    /// </summary>
    private void CreateDynamicReferenceLink(List<VEDependantLink> localList, ParserRuleReturnScope<IToken> assignmentOperator, List<VEDependantLink> expressionList)
    {
        var targetLink = localList.Last();

        // Only the data-object property, "shortcut" and "text" are candidates for a dynamic
        // reference.
        if (targetLink.Name.Equals(DATAOBJECT, StringComparison.OrdinalIgnoreCase)
            || targetLink.Name.Equals("shortcut", StringComparison.OrdinalIgnoreCase)
            || targetLink.Name.Equals("text", StringComparison.OrdinalIgnoreCase))
        {
            // Only plain "=" assignments qualify. The check reads the text of the operator's first
            // token.
            if (assignmentOperator.Start.Text.Equals("="))
            {
                // A right side made of exactly one expression can be captured. Compound
                // expressions are ignored.
                if (expressionList.Count == 1)
                {
                    var dependantLink = expressionList[0];
                    // The right side is kept as a parameter only when it is resolved and its
                    // destination descends from the system type string or int, for example a local
                    // string variable holding a DataWindow object name.
                    if (dependantLink != null && dependantLink.Destination != null && dependantLink.IsResolved)
                    {
                        var dependantItem = (dependantLink.Destination as VEPowerBuilderItem).Ancestor;
                        if (dependantItem != null && dependantItem is VEPowerBuilderSystemType && (dependantItem.Name.Equals("string", StringComparison.OrdinalIgnoreCase) || dependantItem.Name.Equals("int", StringComparison.OrdinalIgnoreCase)))
                        {
                            if (targetLink.Parameters == null)
                                targetLink.Parameters = new List<VEPowerBuilderLink>();
                            targetLink.Parameters.Add(dependantLink);
                        }
                    }
                    // Assigning one data-object property to another marks the target as a dynamic
                    // data-object reference, whether or not it was resolved.
                    if (dependantLink != null && dependantLink.Name.Equals(DATAOBJECT, StringComparison.OrdinalIgnoreCase))
                        targetLink.LinkLocationType = VELinkLocationType.PB_Dynamic_DataObject;
                }
            }
        }

        // Runs for every assignment reaching this method, including ones that fail all the checks
        // above.
        FillExceptions(localList, assignmentOperator, expressionList);
    }

    /// <summary>
    /// Records an exception reference when the assigned property's name has registered exceptions.
    /// The false flag is passed for this assignment case, while the single-argument overload below
    /// passes true for calls.
    /// </summary>
    private void FillExceptions(List<VEDependantLink> localList, ParserRuleReturnScope<IToken> assignmentOperator, List<VEDependantLink> expressionList)
    {
        if (assignmentOperator.Start.Text.Equals("="))
        {
            var targetLink = localList.Last();
            var exceptions = MainApplication.ExceptionManagerInstance.FindException(targetLink.Name, false);
            // Both a null result and an empty list mean there is nothing to record.
            if (exceptions == null)
                return;
            if (exceptions.Count > 0)
            {
                if (expressionList.Count == 1)
                {
                    if (expressionList[0] == null)
                    {
                        return;
                    }
                    var dependantLink = expressionList[0];
                    // A parameter is added only if the list does not exist yet. When
                    // CreateDynamicReferenceLink has already added this expression, it is not
                    // added a second time.
                    if (targetLink.Parameters == null)
                    {
                        targetLink.Parameters = new List<VEPowerBuilderLink>();
                        targetLink.Parameters.Add(dependantLink);
                    }
                    var exceptionLink = new VEExceptionLink
                    {
                        Exceptions = exceptions,
                        Link = targetLink
                    };

                    // On entry, StartIndex and EndIndex are token indexes into the input stream.
                    // They are replaced by the character offsets of the first and last token, and
                    // the source text between them is captured as TargetLinkName.
                    if (dependantLink.ExpressionInfo != null)
                    {
                        var startToken = input.Get(dependantLink.ExpressionInfo.StartIndex);
                        var endToken = input.Get(dependantLink.ExpressionInfo.EndIndex);
                        dependantLink.ExpressionInfo.TargetLinkName = input.ToString(startToken, endToken);
                        dependantLink.ExpressionInfo.StartIndex = startToken.StartIndex;
                        dependantLink.ExpressionInfo.EndIndex = endToken.StopIndex;
                    }

                    List<VEExceptionLink> exceptionLinks;
                    // Exception references are grouped by target name. The list for a name is
                    // created on first use and then appended to, so repeated assignments to the
                    // same property all accumulate.
                    if(!MainApplication.GroupedIntermediateExceptionReferences.TryGetValue(targetLink.Name, out exceptionLinks))
                    {
                        exceptionLinks = new List<VEExceptionLink>();
                        MainApplication.GroupedIntermediateExceptionReferences.Add(targetLink.Name, exceptionLinks);
                    }
                    exceptionLinks.Add(exceptionLink);
                }
            }
        }
    }

    /// <summary>
    /// Call-site variant: it only looks at links that already carry parameters and checks for
    /// exceptions with the true flag. It converts every parameter's expression range, not just one,
    /// before grouping the link under its name.
    /// </summary>
    private void FillExceptions(VEDependantLink targetLink)
    {
        if(targetLink.Parameters != null)
        {
            var exceptions = MainApplication.ExceptionManagerInstance.FindException(targetLink.Name, true);
            if (exceptions == null)
                return;
            if (exceptions.Count > 0)
            {
                var exceptionLink = new VEExceptionLink
                {
                    Exceptions = exceptions,
                    Link = targetLink
                };

                foreach (var parameter in targetLink.Parameters)
                {
                    if (parameter.ExpressionInfo != null)
                    {
                        // Same conversion from token indexes to character offsets and source text
                        // as in the assignment overload, applied to each parameter in turn.
                        var startToken = input.Get(parameter.ExpressionInfo.StartIndex);
                        var endToken = input.Get(parameter.ExpressionInfo.EndIndex);
                        parameter.ExpressionInfo.TargetLinkName = input.ToString(startToken, endToken);
                        parameter.ExpressionInfo.StartIndex = startToken.StartIndex;
                        parameter.ExpressionInfo.EndIndex = endToken.StopIndex;
                    }
                    
                }
                // Uses the same get-or-create grouping by target name as the assignment overload,
                // so assignment and call references to one name share a single list.
                List<VEExceptionLink> exceptionLinks;
                if(!MainApplication.GroupedIntermediateExceptionReferences.TryGetValue(targetLink.Name, out exceptionLinks))
                {
                    exceptionLinks = new List<VEExceptionLink>();
                    MainApplication.GroupedIntermediateExceptionReferences.Add(targetLink.Name, exceptionLinks);
                }
                exceptionLinks.Add(exceptionLink);
            }
        }
    }
}
}
