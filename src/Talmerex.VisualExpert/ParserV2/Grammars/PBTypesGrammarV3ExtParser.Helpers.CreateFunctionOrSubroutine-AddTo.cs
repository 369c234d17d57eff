/*
 * Builds and reconciles parser items for PowerBuilder function, subroutine, event and parameter
 * declarations, and keeps scope and ancestor-link bookkeeping in MainApplication's shared
 * dictionaries. CreateFunctionOrSubroutine first looks for an earlier declaration of the same
 * function, in GlobalFunctions or Declarations. If FindFunction and
 * MatchParametersAndUpdateNamesAndPositions find a matching signature, that item is reused with
 * its parameter names and positions refreshed from the current header; otherwise a new function
 * item and its parameter children are built. Each parameter travels as a five-entry list laid out
 * by GetParameterString: data type, name, array declaration, decimal declaration, ref token. Type
 * names that are not built in become PBAncestor links, resolved at once against the current
 * component or grouped by LinkID.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    /// <summary>
    /// Parser for partial PB grammar group 3.
    /// </summary>
    public partial class PBTypesGrammarV3ExtParser
    {
        #region methods

        /// <summary>
        /// Creates the function or subroutine.
        /// </summary>
        /// <param name="dataTypeName">Name of the data type.</param>
        /// <param name="objectName">Name of the object.</param>
        /// <param name="parameterList">The parameter list.</param>
        /// <param name="start">The start.</param>
        /// <param name="stop">The stop.</param>
        /// <returns></returns>
        public VEParserItemBase CreateFunctionOrSubroutine(
            ParserRuleReturnScope<IToken> dataTypeName,
            ParserRuleReturnScope<IToken> objectName,
            List<List<ParserRuleReturnScope<IToken>>> parameterList,
            IToken start, IToken stop, ParserRuleReturnScope<IToken> scopeModifier)
        {
            // The item starts as a Function; its name comes from the object-name rule, and its ID
            // is derived below from the current component.
            var item = new VEPowerBuilderObjectItem
            {
                Type = VEItemType.Function,
                Name = objectName.Text(input),
            };
            // The ID combines the component's ParserId with the function name, so it is the same
            // key that the Declarations lookup further down uses to find an earlier declaration.
            item.ParserId = GenerateID(MainApplication.Component.ParserId, item.Name);
            item.SourceCodeExtractedId = SourceCodeId;

            // A non-null start token means the header may repeat a function already declared, so
            // an existing item is looked up and reused. Only when start is null is the position
            // taken from the object-name token.
            if (start != null)
            {
                var scope = scopeModifier.Text(input);
                VEParserItemBase tempItem = null;
                // Global functions of an Application or PBUserObject component are looked up by
                // plain name in GlobalFunctions, with the scope keyword compared
                // case-insensitively. Every other case is looked up by the component-qualified
                // ParserId in Declarations.
                if ((MainApplication.Component.Type == VEItemType.Application ||
                    MainApplication.Component.Type == VEItemType.PBUserObject) && scope.Equals(GLOBAL_KEYWORD, System.StringComparison.OrdinalIgnoreCase))
                {
                    MainApplication.GlobalFunctions.TryGetValue(item.Name, out tempItem);
                }
                else
                    MainApplication.Declarations.TryGetValue(item.ParserId, out tempItem);
                // If no earlier declaration exists, or none of its overloads fits, control falls
                // through and a new item is built.
                if (tempItem != null)
                {
                    VEPowerBuilderObjectItem foundFunction;
                    // With parameters, a match needs the same count, array-ness and data types.
                    // The first match is returned after its parameter names and positions have
                    // been updated.
                    if (parameterList != null) // With Parameters.
                    {
                        foundFunction = FindFunction(parameterList, tempItem);
                        if (foundFunction != null)
                        {
                            return foundFunction;
                        }
                    }
                    else // Without Parameters.
                    {
                        // Without parameters, the base item is reused only if it has no children
                        // at all. Otherwise the first overload with no children is used.
                        if (tempItem.Children.Count == 0)
                        {
                            return tempItem;
                        }
                        else
                        {
                            // The as-cast assumes the stored declaration is a
                            // VEPowerBuilderObjectItem, since Overloads lives on that type.
                            var temp = tempItem as VEPowerBuilderObjectItem;
                            if (temp.Overloads != null)
                            {
                                for (int index = 0; index < temp.Overloads.Count; index++)
                                {
                                    var overload = temp.Overloads.ElementAt(index);
                                    if (overload.Children.Count == 0)
                                    {
                                        return overload;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                SetItemPosition(item, objectName);
            }

            // The return type is stored as PB_DataType, and a non-built-in type also records an
            // ancestor link for the function.
            if (dataTypeName != null)
            {
                var dataType = dataTypeName.Text(input);
                item.SetAttribute(VEAttributeType.PB_DataType, dataType);
                CheckAndStoreAncestorReference(dataType, dataTypeName, item);
            }

            // The item is replaced by whatever AddFunctionTo returns, so the parameter children
            // below attach to that returned item and take their IDs from its ParserId.
            item = AddFunctionTo(MainApplication.Component, item, scopeModifier);

            // List to store the parameters
            if (parameterList != null)
            {
                // Parameters are grouped by name, case-insensitively, so repeated names share a
                // group. GroupBy keeps first-seen key order, so for (a, b, A) the children are
                // added as a, A, b rather than in header order.
                var groupedParameterList = parameterList.GroupBy(p => p.ElementAt(1).Text(input), System.StringComparer.OrdinalIgnoreCase);

                foreach (var parameter in groupedParameterList)
                {
                    // Inside a group, only the first parameter keeps its plain name in the ID;
                    // later ones get a running counter appended.
                    var isFirstArg = true;
                    int dupCount = 0;
                    foreach (var p in parameter)
                    {
                        var childItem = new VEPowerBuilderObjectItem();
                        // Entries follow the GetParameterString layout: 0 data type, 1 name, 2
                        // array declaration, 3 decimal declaration, 4 ref token.
                        var _item = p.ElementAt(1);
                        var _datatype = p.ElementAt(0);

                        // A parameter counts as an array exactly when the array-declaration slot
                        // is non-null; MatchParametersAndUpdateNamesAndPositions compares this
                        // flag later.
                        childItem.IsArray = p.ElementAt(2) != null;

                        SetItemPosition(childItem, _item);
                        childItem.Type = VEItemType.PBParameter;
                        childItem.Name = _item.Text(input);
                        var typeId = _datatype.Text(input);

                        // Each optional slot becomes an attribute only when present, so absent
                        // modifiers leave no attribute behind.
                        var modifier = p.ElementAt(4);
                        if (modifier != null)
                        {
                            childItem.SetAttribute(VEAttributeType.PB_ReadOnlyAndRef, modifier.Text(input));
                        }

                        modifier = p.ElementAt(3);
                        if (modifier != null)
                        {
                            childItem.SetAttribute(VEAttributeType.PB_DecimalPrecision, modifier.Text(input));
                        }

                        modifier = p.ElementAt(2);
                        if (modifier != null)
                        {
                            childItem.SetAttribute(VEAttributeType.PB_ArrayDetails, modifier.Text(input));
                        }

                        childItem.SetAttribute(VEAttributeType.PB_DataType, typeId);
                        CheckAndStoreAncestorReference(typeId, _datatype, childItem);

                        if (isFirstArg)
                        {
                            isFirstArg = false;
                            childItem.ParserId = GenerateID(item.ParserId, childItem.Name);
                        }
                        else
                        {
                            //need to increment the ID by some amount so that the item does not overwrite an existing one which is now not visible.
                            dupCount += 1;
                            // Example: a second parameter named x under function ID F gets
                            // GenerateID(F, "x1"), and a third gets "x2", so the IDs stay
                            // distinct.
                            childItem.ParserId = GenerateID(item.ParserId, childItem.Name + dupCount.ToString());
                        }

                        AddTo(item, childItem);
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// Renames the event's parameters through UpdateEventParamters and returns the same event
        /// as a VEPowerBuilderObjectItem.
        /// </summary>
        private VEPowerBuilderObjectItem UpdateEvent(List<List<ParserRuleReturnScope<IToken>>> parameters, VEParserItemBase foundEvent)
        {
            UpdateEventParamters(parameters, foundEvent);
            return foundEvent as VEPowerBuilderObjectItem;
        }

        /// <summary>
        /// Updates existing eventhandler declaration parameters.
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="foundEvent"></param>
        private void UpdateEventParamters(List<List<ParserRuleReturnScope<IToken>>> parameters, VEParserItemBase foundEvent)
        {
            // Only PBParameter children are renamed. Each is paired by position with the parameter
            // list, so parameters must have at least as many entries as this list or the indexing
            // throws.
            var parameterList = foundEvent.Children.Values.Where(c => c.Type == VEItemType.PBParameter).ToList();
            for (var index = 0; index < parameterList.Count; index++)
            {
                var parser = parameterList[index];
                var argument = parameters[index][1];
                parser.Name = argument.Text(input);

                // The child is removed under its old ID from both the parent and Declarations
                // before the ID is regenerated, so nothing stays registered under the stale key.
                foundEvent.Children.Remove(parser.ParserId);
                MainApplication.Declarations.Remove(parser.ParserId);
                parser.ParserId = foundEvent.ParserId.GenerateID(parser.Name);

                // If the new ID collides with an existing child, DuplicateItems is incremented and
                // appended after '#', e.g. ID#1, so both children are kept.
                if (!foundEvent.Children.ContainsKey(parser.ParserId))
                {
                    foundEvent.Children.Add(parser.ParserId, parser);
                    // Add the item to the Declarations.
                    MainApplication.Declarations.Add(parser.ParserId, parser);
                }
                else
                {
                    var temp = parser as VEPowerBuilderObjectItem;
                    temp.DuplicateItems++;
                    temp.ParserId = temp.ParserId + "#" + temp.DuplicateItems;
                    foundEvent.Children.Add(temp.ParserId, temp);
                    // Add the item to the Declarations.
                    MainApplication.Declarations.Add(temp.ParserId, temp);
                }

                // The position always comes from the current declaration's name token, whichever
                // ID branch was taken.
                SetItemPosition(parser, argument);
            }
        }

        /// <summary>
        /// Finds the function.
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="foundFunction"></param>
        /// <returns></returns>
        private VEPowerBuilderObjectItem FindFunction(List<List<ParserRuleReturnScope<IToken>>> parameters, VEParserItemBase foundFunction)
        {
            // The found item is tried first, then each overload in order. Null means no variant
            // has a matching signature.
            if (MatchParametersAndUpdateNamesAndPositions(parameters, foundFunction))
            {
                return foundFunction as VEPowerBuilderObjectItem;
            }
            else
            {
                var temp = foundFunction as VEPowerBuilderObjectItem;
                if (temp.Overloads != null)
                {
                    for (int index = 0; index < temp.Overloads.Count; index++)
                    {
                        var overload = temp.Overloads.ElementAt(index);
                        if (MatchParametersAndUpdateNamesAndPositions(parameters, overload))
                        {
                            return overload as VEPowerBuilderObjectItem;
                        }
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Matches the parameters and update names and positions.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <param name="foundFunction">The found function.</param>
        /// <returns></returns>
        private bool MatchParametersAndUpdateNamesAndPositions(List<List<ParserRuleReturnScope<IToken>>> parameters, VEParserItemBase foundFunction)
        {
            // Only PBParameter children are compared; any other child kinds are ignored when
            // counting.
            var parameterList = foundFunction.Children.Values.Where(c => c.Type == VEItemType.PBParameter).ToList();

            // The first loop only checks and changes nothing. Renaming happens only after every
            // parameter has matched, so a failed match leaves the item untouched.
            if (parameters.Count != parameterList.Count)
                return false;

            for (var index = 0; index < parameterList.Count; index++)
            {
                var child = parameterList[index] as VEPowerBuilderItem;
                var dataType = child.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.PB_DataType);
                // An existing parameter without a PB_DataType attribute can never match.
                if (dataType == null)
                    return false;
                var param = parameters[index];
                var _datatype = param[0];
                // Array-ness must agree both ways: an array parameter needs an array declaration,
                // and a scalar one must have none.
                if (child.IsArray)
                {
                    // Array location.
                    if (param.ElementAt(2) == null)
                        return false;
                }
                else
                {
                    // Not an array.
                    if (param.ElementAt(2) != null)
                        return false;
                }

                // Types match case-insensitively, but names are not compared. Existing f(integer
                // a, string b) matches a new header f(INTEGER x, string y) and is then renamed to
                // x and y.
                if (!dataType.Value.Equals(_datatype.Text(input), System.StringComparison.OrdinalIgnoreCase))
                    return false;
            }
            // Same rename, re-key and collision handling as UpdateEventParamters, applied to the
            // matched function.
            for (var index = 0; index < parameterList.Count; index++)
            {
                var parser = parameterList[index];
                var argument = parameters[index][1];
                
                parser.Name = argument.Text(input);

                foundFunction.Children.Remove(parser.ParserId);
                MainApplication.Declarations.Remove(parser.ParserId);
                parser.ParserId = foundFunction.ParserId.GenerateID(parser.Name);

                if (!foundFunction.Children.ContainsKey(parser.ParserId))
                {
                    foundFunction.Children.Add(parser.ParserId, parser);
                    // Add the item to the Declarations.
                    MainApplication.Declarations.Add(parser.ParserId, parser);
                }
                else
                {
                    var temp = parser as VEPowerBuilderObjectItem;
                    temp.DuplicateItems++;
                    temp.ParserId = temp.ParserId + "#" + temp.DuplicateItems;
                    foundFunction.Children.Add(temp.ParserId, temp);
                    // Add the item to the Declarations.
                    MainApplication.Declarations.Add(temp.ParserId, temp);
                }
                SetItemPosition(parser, argument);
            }
            return true;
        }

        /// <summary>
        /// Associates the type.
        /// </summary>
        /// <param name="associatedTypeName">Name of the associated type.</param>
        /// <param name="typeToken">The type token.</param>
        /// <returns></returns>
        private VEParserItemBase AssociateType(string associatedTypeName, ParserRuleReturnScope<IToken> typeToken)
        {
            // When the type name is the current component's own name, the component itself becomes
            // the scope and no new item is made.
            if (associatedTypeName.Equals(MainApplication.Component.Name, System.StringComparison.OrdinalIgnoreCase))
            {
                ScopeType = MainApplication.Component.ParserId;
                return MainApplication.Component;
            }
            
            // Other type names are keyed by name plus TYPEID_TAIL under the component. An existing
            // declaration with that key is reused, so each name is added at most once.
            var id = associatedTypeName + TYPEID_TAIL;
            var parserId = GenerateID(MainApplication.Component.ParserId, id);
            VEParserItemBase tempItem;

            if (MainApplication.Declarations.TryGetValue(parserId, out tempItem))
            {
                ScopeType = parserId;
                return tempItem;
            }

            // A new entry is created as a PBVariable item, positioned at the type token and added
            // to the component.
            var item = new VEPowerBuilderObjectItem();

            item.Name = associatedTypeName;
            item.Type = VEItemType.PBVariable;
            
            SetItemPosition(item, typeToken);
            item.ParserId = GenerateID(MainApplication.Component.ParserId, id);
            // The item is replaced by what AddTo returns, and ScopeType is taken from that
            // returned item's ParserId.
            item=AddTo(MainApplication.Component, item);

            ScopeType = item.ParserId;

            // Intermediate Ancestor of Component.
            if (ComponentAncestorName != null)
            {
                var componentAncestorlink = VEPowerBuilderLink.New(SourceCodeId, item, item.Name) as VEPowerBuilderLink;
                componentAncestorlink.TypeOfLink = VELinkType.PBAncestor;
                componentAncestorlink.LinkID = MainApplication.Application.ParserId + "|" + ComponentAncestorName + "|" + componentAncestorlink.Name + TYPEID_TAIL;
                componentAncestorlink.IsGlobal = true;

                StoreIntermediateAncestorReferences(componentAncestorlink);
            }

            return item;
        }

        /// <summary>
        /// Sets the event scope.
        /// </summary>
        /// <param name="eventNameWithColon">The event name with colon.</param>
        /// <returns></returns>
        private VEParserItemBase SetEventScope(ParserRuleReturnScope<IToken> eventNameWithColon)
        {
            // retrieving variables
            var associatedTypeName = eventNameWithColon.Text(input);
            // The token's text is the type name passed to AssociateType, which also sets
            // ScopeType.
            return AssociateType(associatedTypeName, eventNameWithColon);
        }

        /// <summary>
        /// Sets the variable scope.
        /// </summary>
        /// <param name="variableScope"></param>
        private void SetVariableScope(ParserRuleReturnScope<IToken> variableScope)
        {
            // The scope text is stored in upper case, so later comparisons do not depend on how
            // the source spelled the keyword.
            VariableScopeType = variableScope.Text(input).ToUpper();
        }

        /// <summary>
        /// Sets a global or shared scope
        /// </summary>
        /// <param name="globalScope"></param>
        /// <param name="sharedScope"></param>
        private void SetVariableScope(ParserRuleReturnScope<IToken> globalScope, ParserRuleReturnScope<IToken> sharedScope)
        {
            // Global takes precedence over shared. If both are null, VariableScopeType keeps its
            // previous value.
            if (globalScope != null)
                SetVariableScope(globalScope);
            else if (sharedScope != null)
                SetVariableScope(sharedScope);
        }

        /// <summary>
        /// Resets the variable scope to the empty string.
        /// </summary>
        private void ClearVariableScope()
        {
            VariableScopeType = string.Empty;
        }

        /// <summary>
        /// Sets the functions attribute.
        /// </summary>
        /// <param name="functionItem">The function item.</param>
        /// <param name="libraryToken">The library token.</param>
        private void SetExternalAttribute(VEParserItemBase functionItem, IToken libraryToken)
        {
            // Only the presence of a library token matters: it marks the function as external.
            // Without one, nothing is set or cleared.
            if (libraryToken != null)
                functionItem.SetAttribute(VEAttributeType.PB_FunctionType, EXTERNAL_KEYWORD);
        }

        /// <summary>
        /// Determines whether the data type is built-in system one.
        /// </summary>
        /// <param name="dataTypeName">Name of the data type.</param>
        /// <returns></returns>
        private bool IsBuiltInType(ParserRuleReturnScope<IToken> dataTypeName)
        {
            // The type text is trimmed before the VEPowerBuilderTypes check, so surrounding
            // whitespace does not affect the result.
            var _typeName = dataTypeName.Text(input).Trim();
            return VEPowerBuilderTypes.IsBuiltInType(_typeName);
        }
        
        /// <summary>
        /// Updates the parameter positions. Should be called to re-order if the parameters passed do not have a
        /// 1:1 match to the parameters defined in the function header.
        /// </summary>
        /// <param name="tempItem"></param>
        /// <param name="parameterList"></param>
        private void UpdateParameterPositions(VEParserItemBase tempItem, List<List<ParserRuleReturnScope<IToken>>> parameterList)
        {
            // Iterates all children in their stored order and pairs each with the parameter entry
            // at the same index. parameterList must therefore have at least as many entries as
            // there are children.
            for (int index = 0; index < tempItem.Children.Count; index++)
            {
                var parser = tempItem.Children.ElementAt(index).Value;
                var argument = parameterList.ElementAt(index);
                var _item = argument.ElementAt(1);
                SetItemPosition(parser, _item);
            }
        }

        /// <summary>
        /// Builds the five-slot parameter list read by index elsewhere. Null arguments stay as
        /// placeholders so the slot numbers never shift.
        /// </summary>
        public List<ParserRuleReturnScope<IToken>> GetParameterString(ParserRuleReturnScope<IToken> varName, ParserRuleReturnScope<IToken> dataType,
            ParserRuleReturnScope<IToken> arrayDeclaration, ParserRuleReturnScope<IToken> decimalDeclSub, ParserRuleReturnScope<IToken> refToken)
        {
            var ret = new List<ParserRuleReturnScope<IToken>>();
            ret.Add(dataType);
            ret.Add(varName);
            ret.Add(arrayDeclaration);
            ret.Add(decimalDeclSub);
            ret.Add(refToken);
            return ret;
        }

        /// <summary>
        /// Only the most recently added link gets the array flag; an empty list is left unchanged.
        /// </summary>
        public void SetArrayType(List<VEDependantLink> localList, bool flag)
        {
            var link = localList.LastOrDefault();
            if (link == null)
                return;
            link.IsArray = flag;
        }

        /// <summary>
        /// Built-in types get no link. Other types get a PBAncestor link whose LinkID is the
        /// application ID and type name plus TYPEID_TAIL.
        /// </summary>
        private void CheckAndStoreAncestorReference(string typeName, ParserRuleReturnScope<IToken> dataTypeName, VEPowerBuilderItem item)
        {
            if (!IsStandardBuiltInType(typeName, dataTypeName, item))
            {
                // Ancestor Reference.
                var ancestorLink = VEPowerBuilderLink.New(SourceCodeId, item, VEItemType.Unknown, dataTypeName, input);
                ancestorLink.TypeOfLink = VELinkType.PBAncestor;
                ancestorLink.LinkID = MainApplication.Application.ParserId + "|" + ancestorLink.Name + TYPEID_TAIL;
                // A type other than the current component is left unresolved here and grouped by
                // LinkID.
                if (!IsCurrentComponent(typeName))
                    StoreIntermediateAncestorReferences(ancestorLink);
                else
                {
                    // A self-reference is resolved at once: the destination is the component, the
                    // LinkID is cleared, the link is added to the component and the item's
                    // Ancestor is set.
                    ancestorLink.Destination = MainApplication.Component;
                    ancestorLink.LinkID = string.Empty;
                    AddItemLink(MainApplication.Component, ancestorLink);
                    ancestorLink.IsResolved = true;
                    item.Ancestor = MainApplication.Component as VEPowerBuilderItem;
                }
            }
        }
        /// <summary>
        /// Get-or-create by LinkID, then append: links sharing a LinkID collect in one list, and
        /// adding the same link twice keeps both entries.
        /// </summary>
        private void StoreIntermediateReferences(VEPowerBuilderLink link)
        {
            List<VEPowerBuilderLink> grouped = null;
            if (!MainApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out grouped))
            {
                grouped = new List<VEPowerBuilderLink>();
                MainApplication.GroupedIntermediateReferences[link.LinkID] = grouped;
            }
            grouped.Add(link);
        }

        /// <summary>
        /// Same grouping pattern for dependant links, in GroupedIntermediateDependantReferences.
        /// </summary>
        private void StoreDependantReferences(VEDependantLink link)
        {
            List<VEDependantLink> grouped = null;
            if (!MainApplication.GroupedIntermediateDependantReferences.TryGetValue(link.LinkID, out grouped))
            {
                grouped = new List<VEDependantLink>();
                MainApplication.GroupedIntermediateDependantReferences[link.LinkID] = grouped;
            }
            grouped.Add(link);
        }

        /// <summary>
        /// Same grouping pattern for ancestor links, in GroupedIntermediateAncestors; used by
        /// AssociateType and CheckAndStoreAncestorReference.
        /// </summary>
        private void StoreIntermediateAncestorReferences(VEPowerBuilderLink link)
        {
            List<VEPowerBuilderLink> grouped = null;
            if (!MainApplication.GroupedIntermediateAncestors.TryGetValue(link.LinkID, out grouped))
            {
                grouped = new List<VEPowerBuilderLink>();
                MainApplication.GroupedIntermediateAncestors[link.LinkID] = grouped;
            }
            grouped.Add(link);
        }

        /// <summary>
        /// Same grouping pattern, kept separately in GroupedIntermediateComponentAncestors.
        /// </summary>
        private void StoreIntermediateComponentAncestorReferences(VEPowerBuilderLink link)
        {
            List<VEPowerBuilderLink> grouped = null;
            if (!MainApplication.GroupedIntermediateComponentAncestors.TryGetValue(link.LinkID, out grouped))
            {
                grouped = new List<VEPowerBuilderLink>();
                MainApplication.GroupedIntermediateComponentAncestors[link.LinkID] = grouped;
            }
            grouped.Add(link);
        }

        #region Shared stuff
        /// <summary>
        /// This is required as the parsers are separate (but connect to the same input). As a result the Component must
        /// track the Application item itself
        /// </summary>
        /// <param name="globalItemParserId"></param>
        /// <param name="item"></param>
        public void AddTo(string globalItemParserId, VEParserItemBase item)
        {
            // The item is added only when the application already has a child with that ID;
            // otherwise the call does nothing.
            VEParserItemBase application;
            if (MainApplication.Application.Children.TryGetValue(globalItemParserId, out application))
            {
                item = AddTo(application, item);
            }
        }
        #endregion
        #endregion
    }
}
