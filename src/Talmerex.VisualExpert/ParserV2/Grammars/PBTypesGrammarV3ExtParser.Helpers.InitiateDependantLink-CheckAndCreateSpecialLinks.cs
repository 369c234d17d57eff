/*
 * Builds dependency links and variable items from grammar actions while a script is parsed. A
 * member chain such as a.b.c is kept in a caller-supplied list. InitiateDependantLink starts the
 * chain, AccumulateDependantLink appends to it and links neighbours through Previous/Next, and
 * AddParamLinks or CreateFunctionLink turn a link into a call that carries argument links.
 * Literals and enums get placeholder links that point at system types. CreateVariable and
 * CreateAttributes register declared variables, their globals, type text and initial values.
 * Everything reads shared parser state: StatementContainer, ScopeType, VariableScopeType and the
 * MainApplication collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PBTypesGrammarV3ExtParser : BaseParser
	{
        /// <summary>
        /// Starts a new chain. The token that names the link is rootLinkToken when given, otherwise
        /// dataType, otherwise idname. "global" is marked global and never stored as an
        /// intermediate reference. "this" is resolved at once. Any other name goes through
        /// StoreIntermediateReferences.
        /// </summary>
        private void InitiateDependantLink(List<VEDependantLink> localList, ParserRuleReturnScope<IToken> dataType, ParserRuleReturnScope<IToken> idname, IToken rootLinkToken) 
		{
			VEDependantLink link = null;
			VEParserItemBase containerItem = GetContainer();
			bool isGlobal = false;
			// Example: with rootLinkToken and dataType both null, the link is built from idname.
			if (rootLinkToken == null)
				link = VEDependantLink.New(containerItem, dataType != null? dataType : idname, this.input);
			else
				link = VEDependantLink.New(containerItem, rootLinkToken, this.input);
			
            // The link is added before its name is inspected, so "this" and "global" links still
            // head the caller's chain.
            localList.Add(link);
			link.LinkID = link.Name;
			link.TypeOfLink = VELinkType.PBReference;
			// The name is lower-cased, so "THIS", "This" and "this" all take the same branch.
			switch (link.Name.ToLower())
			{
				case "global":
					isGlobal = true;
					link.IsGlobal = true;
					break;

				case "this":
                    // FindThisTarget is tried first. The fallback uses an "as" cast, so item is
                    // null when Source is not a VEPowerBuilderObjectItem.
                    VEPowerBuilderItem item = FindThisTarget(link);
                    if(item == null)
                        item = link.Source as VEPowerBuilderObjectItem;
                    link.Destination = item;
					link.TypeOfLink = VELinkType.PBReference;
					// The LinkID is emptied because the link is already resolved, and the return
					// skips StoreIntermediateReferences.
					link.LinkID = string.Empty;
					link.IsResolved = true;
                    AddItemLink(item, link);
                    return;
			} 

            if (!isGlobal)
                StoreIntermediateReferences(link);
		}

		/// <summary>
		/// Starts a chain for the event/function alternative syntax. An event token takes
		/// precedence over a function token when both are present.
		/// </summary>
		private void InitiateDependantLink(List<VEDependantLink> localList, ParserRuleReturnScope<IToken> dataType, IToken tokenEventAlternative2, IToken tokenDynamicAlternative2, IToken tokenFunctionAlternative2)
		{
			VEDependantLink link = null;
			VEParserItemBase containerItem = GetContainer();
			link = VEDependantLink.New(containerItem, dataType, this.input);
			
            localList.Add(link);
			link.TypeOfLink = VELinkType.PBReference;
			link.LinkID = link.Name;
			if (tokenEventAlternative2 != null)
			{
				// Link to an Event redefinition
				link.TypeOfLink = VELinkType.PBEvent;
				// Event and function alternatives replace the PBReference type set just before.
				FillExceptions(link);
			}
			else if (tokenFunctionAlternative2 != null)
			{
				// Link to a function rewitten in the ancestor of the current object item.
				link.TypeOfLink = VELinkType.PBFunction;
				FillExceptions(link);
			}

			// Unlike the other overload there is no "global" case, so "global" is stored as an
			// intermediate reference. The "this" branch also resets any event or function type set
			// above back to PBReference.
			switch (link.Name.ToLower())
			{
				case "this":
                    VEPowerBuilderItem item = FindThisTarget(link);
                    if (item == null)
                        item = link.Source as VEPowerBuilderObjectItem;
                    link.Destination = item;
			        link.TypeOfLink = VELinkType.PBReference;
				    link.LinkID = string.Empty;
				    link.IsResolved = true;
                    AddItemLink(item, link);
                    break;

				default:
					StoreIntermediateReferences(link);
				    break;
			}
		}

		/// <summary>
		/// Appends a member link to an existing chain. localList must not be empty: Last() throws
		/// on an empty list. Only tokenEvent changes the link type.
		/// </summary>
		private void AccumulateDependantLink(List<VEDependantLink> localList, ParserRuleReturnScope<IToken> memberLink, IToken tokenPost, IToken tokenTrigger, IToken tokenEvent, IToken tokenDynamic, IToken tokenFunction)
		{
			VEParserItemBase containerItem = GetContainer();
			VEDependantLink link = VEDependantLink.New(containerItem, memberLink, this.input);
		   
			link.LinkID = link.Name;
		    VEDependantLink previous = localList.Last();
            localList.Add(link);
            #region buggylink
            // The new link is stored as a dependant reference only when its predecessor is a chain
            // head without parameters. Example: in a.b, b is stored. In a.b.c, c is not, because b
            // has a Previous. In f(x).b, b is not, because f has parameters.
            if (previous.Previous == null && (previous.Parameters == null || previous.Parameters.Count == 0))
			{
				StoreDependantReferences(link);
			}
			#endregion
			// The chain is doubly linked, so later steps can walk in either direction.
			previous.Next = link;
			link.Previous = previous;

			if (tokenEvent != null)
				link.TypeOfLink = VELinkType.PBEvent;
			else
				link.TypeOfLink = VELinkType.PBReference;

			// Only event links get FillExceptions here; plain member references do not.
			if (link.TypeOfLink == VELinkType.PBEvent)
			{
				FillExceptions(link);
			}
		}

		/// <summary>
		/// Picks the item that owns new links, in this order: the current statement container, then
		/// the declaration named by ScopeType, then the application component. Example: ScopeType
		/// "w_main" that is missing from Declarations falls back to the component.
		/// </summary>
		private VEParserItemBase GetContainer()
		{
			VEParserItemBase retVal = this.StatementContainer;
			if (retVal == null)
			{
				if (string.IsNullOrEmpty(ScopeType))
				{
					retVal = this.MainApplication.Component;
				}
				else
                {
                    if (!MainApplication.Declarations.TryGetValue(ScopeType, out retVal))
                    {
                        retVal = this.MainApplication.Component; ;
                    }
                }
			}
			return retVal;
		}

		/// <summary>
		/// Creates a standalone function-call link. It is stored as a dependant reference before
		/// its arguments are copied. A null or empty localList leaves Parameters untouched.
		/// </summary>
		private void CreateFunctionLink(List<VEDependantLink> localList, ParserRuleReturnScope<IToken> functionToken)
		{
			VEDependantLink link = null;
			VEParserItemBase containerItem = GetContainer();
			link = VEDependantLink.New(containerItem, functionToken, this.input);

			link.TypeOfLink = VELinkType.PBFunction;
			link.LinkID = link.Name;
			StoreDependantReferences(link);

			if ((localList != null) && (localList.Count > 0))
			{
				if (link.Parameters == null)
					link.Parameters = new List<VEPowerBuilderLink>();
				
				foreach (VEDependantLink l in localList)
				{
					link.Parameters.Add(l);
				}
			}
			FillExceptions(link);
		}

		/// <summary>
		/// An argument whose type is not known from the grammar is represented by an "any"
		/// placeholder positioned at functionToken.
		/// </summary>
		private void CreateParameterLink(List<VEDependantLink> localList, IToken functionToken)
		{
			VEDependantLink parameterLink = GetAnyLink(functionToken);
			localList.Add(parameterLink);
		}

		/// <summary>
		/// Attaches argument links to the last link of the chain and makes that link a function
		/// call.
		/// </summary>
		private void AddParamLinks(List<VEDependantLink> localList, List<VEDependantLink> paramLinks)
		{
			VEDependantLink lastLink;
			// A one-element chain that gets arguments is a call rather than a reference, so its
			// head moves from the intermediate group to the dependant references. Example: for
			// f(x), localList is [f]; f is removed from GroupedIntermediateReferences[f.LinkID]
			// and stored as dependant.
			if (localList.Count == 1)
			{
				VEDependantLink previousLink = localList.Last();
				if (previousLink.Previous == null)
				{
					List<VEPowerBuilderLink> links = null;
					if(MainApplication.GroupedIntermediateReferences.TryGetValue(previousLink.LinkID, out links))
					{
						links.Remove(previousLink);
					}
					StoreDependantReferences(previousLink);
				}
			}

			lastLink = localList.Last();
			// An event link keeps its PBEvent type; any other link becomes PBFunction.
			if (lastLink.TypeOfLink != VELinkType.PBEvent)
				lastLink.TypeOfLink = VELinkType.PBFunction;

			if (lastLink.Parameters == null)
				lastLink.Parameters = new List<VEPowerBuilderLink>();

			// paramLinks must not be null, since foreach over null throws.
			foreach (VEDependantLink l in paramLinks)
			{
				lastLink.Parameters.Add(l);
			}
			FillExceptions(lastLink);
		}

		/// <summary>
		/// Prefers a resolved link. (null, b) gives b; (resolved a, b) gives a; (unresolved a,
		/// resolved b) gives b; two unresolved links give a.
		/// </summary>
		private VEDependantLink GetLink(VEDependantLink firstLink, VEDependantLink secondLink)
		{
			if (firstLink == null)
				return secondLink;
			if (firstLink.IsResolved)
				return firstLink;
			if (secondLink != null && secondLink.IsResolved)
				return secondLink;

			return firstLink;
		}

		/// <summary>
		/// The boolean, date and time placeholders carry no source position because no token is
		/// passed.
		/// </summary>
		private VEDependantLink GetBooleanLink()
		{
			return GetDummyLinkForSystemType("boolean");
		}

		private VEDependantLink GetAnyLink(IToken functionToken)
		{
			return GetDummyLinkForSystemType("any", functionToken);
		}

		private VEDependantLink GetDateLink()
		{
			return GetDummyLinkForSystemType("date");
		}

		/// <summary>
		/// Every numeric literal maps to the "int" system type, positioned at the rule's first
		/// token.
		/// </summary>
		private VEDependantLink GetNumericLink(ParserRuleReturnScope<IToken> resultNumber)
		{
			return GetDummyLinkForSystemType("int", resultNumber.Start);
		}

		private VEDependantLink GetStringLink(IToken stringToken)
		{
			return GetDummyLinkForSystemType("string", stringToken);
		}

		private VEDependantLink GetStringLink(ParserRuleReturnScope<IToken> stringToken)
		{
			return GetStringLink(stringToken.Start);
		}

		private VEDependantLink GetTimeLink()
		{
			return GetDummyLinkForSystemType("time");
		}

		/// <summary>
		/// The enum value's own text is the lookup name, and the position covers the whole rule.
		/// </summary>
		private VEDependantLink GetEnumLink(ParserRuleReturnScope<IToken> enumToken)
		{
			VEDependantLink result = GetDummyLinkForSystemType(enumToken.Start.Text, true);
			SetLinkPosition(result, enumToken);
			return result;
		}

		private VEDependantLink GetDummyLinkForSystemType(string systemTypeName, bool isEnum)
		{
			// This overload uses GetContainer, so a null ScopeType or one that is not declared
			// falls back to the application component when there is no statement container.
			VEParserItemBase parentItem = GetContainer();
			// Enum placeholders point at a dummy item whose ancestor is the enum's ancestor type.
			// An enum name missing from SystemTypes leaves the link unresolved with no
			// destination.
			VEDependantLink link = VEDependantLink.New(this.SourceCodeId, parentItem, systemTypeName);

			link.TypeOfLink = VELinkType.PBDummyLink;
			link.IsResolved = true;
			if (isEnum)
			{
				VEPowerBuilderSystemType type;
				if (MainApplication.SystemTypes.TryGetValue(systemTypeName, out type))
					link.Destination = GetDummyItem(type.Ancestor as VEPowerBuilderSystemType);
				else
				{
					link.Destination = null;
					link.IsResolved = false;
				}
			}
			else
				link.Destination = this.MainApplication.SystemTypes[systemTypeName];
			return link;
		}

		private VEDependantLink GetDummyLinkForSystemType(string systemTypeName)
		{
			// Unlike GetContainer, this indexes Declarations[ScopeType] directly, with no fallback
			// to the component.
			VEParserItemBase parentItem = this.StatementContainer == null ? (string.IsNullOrEmpty(ScopeType)?MainApplication.Component:MainApplication.Declarations[ScopeType]) : this.StatementContainer;
			VEDependantLink link = VEDependantLink.New(this.SourceCodeId, parentItem, systemTypeName);

			link.TypeOfLink = VELinkType.PBDummyLink;
			link.IsResolved = true;
			link.Destination = GetDummyItem(this.MainApplication.SystemTypes[systemTypeName]);
			return link;
		}

		//Used by nested array - use a text token within the function - to get source code text
		private VEDependantLink GetDummyLinkForSystemType(string systemTypeName, IToken typeToken)
		{
		    int startIndex = typeToken.StartIndex;
            int endIndex = typeToken.StopIndex;
			VEParserItemBase parentItem = this.StatementContainer == null ? (string.IsNullOrEmpty(ScopeType)?MainApplication.Component:MainApplication.Declarations[ScopeType]) : this.StatementContainer;
		    string typeText = typeToken.Text.Trim();
		    // Quotes are stripped from the name and position. Example: 'abc' spanning indices
		    // 10..14 becomes "abc" at 11..13.
		    if (typeText.StartsWith("\"") || typeText.StartsWith("'"))
		    {
                // need to extract content: (skipping case "string"  )
                typeText = typeText.Substring(1, typeText.Length - 2);
                startIndex = typeToken.StartIndex + 1;
                endIndex = typeToken.StopIndex - 1;
		    }
            VEDependantLink link = VEDependantLink.New(this.SourceCodeId, parentItem, typeText);
            link.TypeOfLink = VELinkType.PBDummyLink;
			link.IsResolved = true;
            // costly operation : add 3 types to DependantLink
            link.StartIndex = startIndex;
            link.EndIndex = endIndex;
            link.LineNumber = typeToken.Line;
            // The destination comes from systemTypeName, while the quoted text only names the
            // link. Example: "hello" yields a link named hello that points at a string dummy.
            link.Destination = GetDummyItem(this.MainApplication.SystemTypes[systemTypeName]);
			return link;
		}

		/// <summary>
		/// Returns a new, parentless item on each call. Its Ancestor is the system type and its
		/// Name is copied from it.
		/// </summary>
		private VEParserItemBase GetDummyItem(VEPowerBuilderSystemType type)
		{
			VEPowerBuilderItem item = new VEPowerBuilderItem();
			item.Ancestor = type;
			item.Name = type.Name;

			return item;
		}

		/// <summary>
		/// Builds a variable item like CreateVariable, but its ParserId never gets a scope suffix
		/// and it is added through AddTo.
		/// </summary>
		public VEPowerBuilderObjectItem CreateVariableBackup(ParserRuleReturnScope<IToken> varName, ParserRuleReturnScope<IToken> dataType, VEParserItemBase parent, ParserRuleReturnScope<IToken> scopeModifier)
		{
			VEPowerBuilderObjectItem variable = new VEPowerBuilderObjectItem();

			variable.Type = VEItemType.PBVariable;
			variable.Name = varName.Text(input);
			SetItemPosition(variable, varName);

            // Registers a global only when the modifier is GLOBAL and both the variable name and
            // its type equal the component name, and the component is not a user object.
            if (scopeModifier.Text(input).Equals(GLOBAL_KEYWORD, StringComparison.OrdinalIgnoreCase) &&
                variable.Name.Equals(MainApplication.Component.Name, StringComparison.OrdinalIgnoreCase) &&
                dataType.Text(input).Equals(MainApplication.Component.Name, StringComparison.OrdinalIgnoreCase) && 
                MainApplication.Component.Type != VEItemType.PBUserObject)
            {
                MainApplication.GlobalVariables.Add(variable.Name, variable);
            }
            
			variable.ParserId = GenerateID(parent.ParserId, variable.Name);
			variable = AddTo(parent, variable);

			// Array bounds are cut before the ancestor lookup. Example: "long{10}" is looked up as
			// "long".
			string nameArray = dataType.Text(input);
			int iBracket = nameArray.IndexOf('{');
			if (iBracket != -1)
			{
				nameArray = nameArray.Substring(0, iBracket).Trim();
			}
			CheckAndStoreAncestorReference(nameArray, dataType, variable);
			
			if (!string.IsNullOrEmpty(VariableScopeType)) 
			{
				variable.SetAttribute(VEAttributeType.PB_VariableScope, VariableScopeType);
				if (VariableScopeType.Equals(GLOBAL_KEYWORD)) MainApplication.GlobalVariables.Add(variable.Name, variable);
			}
			else if(MainApplication.Component.Type == VEItemType.PBUserObject)
			{
				// in the case of a top level statement : the scopeModifier = PUBLIC or PRIVATE or INSTANCE or GLOBAL PROTECTED 
				// scopeModifier could be missed if variable declaration starts with | (and not GLOBAL)
				string variableScopeType = scopeModifier.Text(input);
				variable.SetAttribute(VEAttributeType.PB_VariableScope, variableScopeType);
				if (variableScopeType.ToUpper().Equals(GLOBAL_KEYWORD))
					MainApplication.GlobalVariables.Add(variable.Name, variable);
			}

			return variable;
		}

		/// <summary>
		/// Creates a declared variable, registers it with its parent, and records its scope and
		/// global registration.
		/// </summary>
		public VEPowerBuilderObjectItem CreateVariable(ParserRuleReturnScope<IToken> varName, ParserRuleReturnScope<IToken> dataType, VEParserItemBase parent, ParserRuleReturnScope<IToken> scopeModifier)
		{
			VEPowerBuilderObjectItem variable = new VEPowerBuilderObjectItem();

			variable.Type = VEItemType.PBVariable;
			variable.Name = varName.Text(input);
			SetItemPosition(variable, varName);
		    #region hashCode
		    if (!string.IsNullOrEmpty(VariableScopeType))
		    {
                // Shared and global variables get a suffixed name in their ParserId, so a local
                // with the same name gets a different ID.
                if (VariableScopeType.Equals(SHARED_KEYWORD))
                    variable.ParserId = GenerateID(parent.ParserId, variable.Name + HASH_SHARED_STRING);
                else if (VariableScopeType.Equals(GLOBAL_KEYWORD))
                    variable.ParserId = GenerateID(parent.ParserId, variable.Name + HASH_GLOBAL_STRING);
                else
                    variable.ParserId = GenerateID(parent.ParserId, variable.Name);

		    }
		    else
		    {
		        variable.ParserId = GenerateID(parent.ParserId, variable.Name);
		    }
            #endregion hashCode
            #region is it an error?
            // A global whose name and type both equal the component name always gets the global
            // suffix. It is added to GlobalVariables only outside user objects.
            if (scopeModifier.Text(input).Equals(GLOBAL_KEYWORD, System.StringComparison.OrdinalIgnoreCase) &&
                variable.Name.Equals(MainApplication.Component.Name, System.StringComparison.OrdinalIgnoreCase) &&
                dataType.Text(input).Equals(MainApplication.Component.Name, System.StringComparison.OrdinalIgnoreCase))
            {
                variable.ParserId = GenerateID(parent.ParserId, variable.Name + HASH_GLOBAL_STRING);
                if (MainApplication.Component.Type != VEItemType.PBUserObject)
                    MainApplication.GlobalVariables.Add(variable.Name, variable);
            }
            #endregion is it an error?
            // The original reference is kept to detect AddItemTo returning an already-registered
            // item instead of this one.
            VEPowerBuilderObjectItem variableBk = variable;

			variable = AddItemTo(parent, variable);
			if (variableBk != variable && variable.SourceCodeExtractedId == variableBk.SourceCodeExtractedId)
			// comparison won't always use the Equals method override! Use SourceCodeExtractedId comparison instead
			// make sure token is from the right  file! (too many mistakes in v36/v37 variable extraction - eg: local and then member variable overwrites
			// or: variable and then include PBL extract overwrites local variable...
			{
				// When the returned item comes from the same extracted source, it takes this
				// declaration's position.
				SetItemPosition(variable, varName);
			}

			string nameArray = dataType.Text(input);
			int iBracket = nameArray.IndexOf('{');
			if (iBracket != -1)
			{
				nameArray = nameArray.Substring(0, iBracket).Trim();
			}
			CheckAndStoreAncestorReference(nameArray, dataType, variable);
			
			// VariableScopeType wins. Only inside a user-object component does the modifier text
			// become the scope. Here GLOBAL is compared exactly; below, the text is upper-cased
			// first.
			if (!string.IsNullOrEmpty(VariableScopeType))
            {
                variable.SetAttribute(VEAttributeType.PB_VariableScope, VariableScopeType);
                if (VariableScopeType.Equals(GLOBAL_KEYWORD))
                    MainApplication.GlobalVariables.Add(variable.Name, variable);
			}
			else if (MainApplication.Component.Type == VEItemType.PBUserObject)
			{
				// in the case of a top level statement : the scopeModifier = GLOBAL (if variable declaration starts with | (and not GLOBAL)
				string variableScopeType = scopeModifier.Text(input);
                variable.SetAttribute(VEAttributeType.PB_VariableScope, variableScopeType);
                if (variableScopeType.ToUpper().Equals(GLOBAL_KEYWORD))
                {
                    MainApplication.GlobalVariables.Add(variable.Name, variable);
                }
			}
			
			return variable;
		}

		/// <summary>
		/// Marks the link as an array and returns the same instance, so it can be used inline in
		/// grammar actions.
		/// </summary>
		public VEDependantLink SetArrayLink(VEDependantLink link)
		{
			link.IsArray = true;
			return link;
		}

		/// <summary>
		/// Records the full type text, for example "decimal" + "{2}" + "[10]" giving
		/// "decimal{2}[10]". When an initial value is given, it is recorded and checked for special
		/// links.
		/// </summary>
		public void CreateAttributes(VEPowerBuilderObjectItem item, ParserRuleReturnScope<IToken> dataType, ref ParserRuleReturnScope<IToken> decimalDeclSub, ref ParserRuleReturnScope<IToken> arrayDeclSub, ref ParserRuleReturnScope<IToken> initValue)
		{
			string dataTypeString = dataType.Text(this.input);
			if (decimalDeclSub != null)
				dataTypeString += decimalDeclSub.Text(this.input);
			if (arrayDeclSub != null)
			{
				item.IsArray = true;
				dataTypeString += arrayDeclSub.Text(this.input);
			}
			item.SetAttribute(VEAttributeType.PB_Type, dataTypeString);

			if (initValue != null)
			{
				// Quotes, '=' and spaces are trimmed from both ends. Example: = "abc" becomes abc.
				string valueString = initValue.Text(this.input).Trim(new char[] { '\"', '=', ' ', '\'' });
				item.SetAttribute(VEAttributeType.PB_InitialValue, valueString);
				CheckAndCreateSpecialLinks(item, valueString);
				
				FillExceptions(item);
			}
			
			// The caller's subrule results are cleared, so the next declaration cannot reuse them.
			decimalDeclSub = null;
			arrayDeclSub = null;
			initValue = null;
		}
		
		/// <summary>
		/// Only an attribute named MENUNAME produces a link; DATAOBJECT and every other name
		/// produce none.
		/// </summary>
		private void CheckAndCreateSpecialLinks(VEPowerBuilderObjectItem item, string value)
		{
			// Create a link if necessary
			switch (item.Name.ToLower())
			{
				case DATAOBJECT:
					break;
				case MENUNAME:
					string menuName = value.TrimByEqualQuotesSpace();
                    // local menu = resolved after getting catalog list
                    VEPowerBuilderLink menuLink = VEPowerBuilderLink.CreateMenuNameLink(item.Parent, item, menuName);
					// A null menu link means nothing is stored for this item.
					if (menuLink == null) return; //already added!
                    StoreIntermediateReferences(menuLink);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Same as the other overload but without a decimal subrule. It also clears the caller's
		/// array and initial-value results.
		/// </summary>
		public void CreateAttributes(VEPowerBuilderObjectItem item, ParserRuleReturnScope<IToken> dataType, ref ParserRuleReturnScope<IToken> arrayDeclSub, ref ParserRuleReturnScope<IToken> initValue)
		{
			string dataTypeString = dataType.Text(this.input);
			if (arrayDeclSub != null)
			{
				item.IsArray = true;
				dataTypeString += arrayDeclSub.Text(this.input);
			}

			item.SetAttribute(VEAttributeType.PB_Type, dataTypeString);
			if (initValue != null)
			{
				string valueString = initValue.Text(this.input).Trim( new char[] { '\"', '=', ' ', '\'' }) ;
				item.SetAttribute(VEAttributeType.PB_InitialValue, valueString);
				CheckAndCreateSpecialLinks(item, valueString);
				
				FillExceptions(item);
			}

			arrayDeclSub = null;
			initValue = null;
		}
	}

}
