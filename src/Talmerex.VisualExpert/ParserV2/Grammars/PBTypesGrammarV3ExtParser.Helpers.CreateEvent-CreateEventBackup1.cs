/*
 * Builds event items, with their return type and parameter children, from the token scopes a
 * PowerBuilder type grammar passes in when it matches an event declaration. The six-argument
 * CreateEvent that takes a parent does the work. The other CreateEvent overloads only choose the
 * parent: the declaration keyed by ScopeType, or the scope SetEventScope returns for a
 * colon-qualified name. The eventId overload also copies children from a matching system event
 * afterwards. CreateEventBackup and CreateEventBackup1 repeat the same steps but differ in how
 * they treat an event that is already present. All of them read token text from the shared input,
 * and the eventId overload also writes cloned items straight into MainApplication.Declarations.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;

    public partial class PBTypesGrammarV3ExtParser : Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
    {
        /// <summary>
        /// Creates or completes an event under parent and returns the item that now stands for it.
        /// That item may be the instance AddEventTo hands back rather than the one built here. When
        /// AddEventTo sets isFilled, the declared return type is ignored and only a non-empty
        /// parameter list goes on to UpdateEvent. Otherwise the return type and every parameter are
        /// written onto the item here. eventName must be non-null, while returnType and
        /// parameterList may be null.
        /// </summary>
        public VEParserItemBase CreateEvent
    (VEParserItemBase parent
    , ParserRuleReturnScope<IToken> eventName
    , ParserRuleReturnScope<IToken> returnType
    , List<List<ParserRuleReturnScope<IToken>>> parameterList
    , IToken start
    , IToken stop)
        {
            VEParserItemBase result;

            VEPowerBuilderObjectItem vePowerBuilderEvent = new VEPowerBuilderObjectItem();

            vePowerBuilderEvent.Type = VEItemType.PBEvent;
            vePowerBuilderEvent.Name = eventName.Text(input);

            //	Deported event, (observed in Powerserver) 
            int pos = vePowerBuilderEvent.Name.IndexOf('.');
            // A dotted name is split at its first dot. For "w_1.clicked" the alias is "w_1" and
            // the event is named "clicked"; for "a.b.c" the alias is "a" and the name keeps "b.c".
            // The parent passed in is then replaced by whatever AssociateType resolves for the
            // alias.
            if (pos != -1)
            {
                String alias = vePowerBuilderEvent.Name.Substring(0, pos);

                parent = this.AssociateType(alias, eventName);

                vePowerBuilderEvent.Name = vePowerBuilderEvent.Name.Substring(pos + 1);

                //	Trick because create and destroy aren't referenced in the PB system types
                if (vePowerBuilderEvent.Name.Equals(CREATE_KEYWORD, StringComparison.OrdinalIgnoreCase) ||
                    vePowerBuilderEvent.Name.Equals(DESTROY_KEYWORD, StringComparison.OrdinalIgnoreCase))
                {
                    // For create or destroy, matched case-insensitively, no event item is built.
                    // The resolved alias type itself is returned, so in this case callers get the
                    // parent rather than an event.
                    return parent;
                }
            }

            vePowerBuilderEvent.SourceCodeExtractedId = this.SourceCodeId;
            // The id is derived from the parent's ParserId, so it must come after the alias
            // re-parenting above; building it earlier would tie the event to the original parent.
            vePowerBuilderEvent.ParserId = this.GenerateID(parent.ParserId, vePowerBuilderEvent.Name);

            bool isFilled = false;
            // The cast expects AddEventTo to return a VEPowerBuilderObjectItem. From here on the
            // returned instance, not the one built above, is the one positioned and given a
            // signature.
            vePowerBuilderEvent = (VEPowerBuilderObjectItem)this.AddEventTo(
                parent,
                vePowerBuilderEvent,
                out isFilled
            );
            // The event is positioned on its name token, not on start or stop.
            this.SetItemPosition(
                vePowerBuilderEvent,
                eventName
            );
            //	If it's a system type, complete the information with the SR.
            if (isFilled)
            {
                // In the filled case the signature is not rebuilt here. A null or empty parameter
                // list returns the item as is; otherwise UpdateEvent's result is returned, which
                // may be a different item.
                result = (parameterList != null && parameterList.Count != 0) ? this.UpdateEvent(parameterList, vePowerBuilderEvent) : vePowerBuilderEvent;
            }
            else
            {
                //	Update the signature to add return type and arguments
                if (returnType is not null)
                {
                    String returnedTypeName = returnType.Text(input);

                    // The return type text is stored as the event's PB_DataType and then passed,
                    // with its token and the event, to CheckAndStoreAncestorReference.
                    vePowerBuilderEvent.SetAttribute(
                        VEAttributeType.PB_DataType,
                        returnedTypeName
                    );

                    CheckAndStoreAncestorReference(returnedTypeName, returnType, vePowerBuilderEvent);
                }

                if (parameterList is not null)
                {
                    // Parameters are grouped by name text, case-insensitively, so that repeated
                    // names can be numbered. GroupBy yields groups in order of each name's first
                    // appearance, so for parameters x, y, X the children are added as x, X, y
                    // rather than in source order.
                    var groupingResult = parameterList.GroupBy(list => list.ElementAt(1).Text(input), StringComparer.OrdinalIgnoreCase);

                    foreach (var grouping in groupingResult)
                    {
                        // hasFirst and paramIndex restart for each group, so numbering is kept per
                        // name.
                        bool hasFirst = true;
                        int paramIndex = 0;
                        // Each inner list must hold at least five entries, or ElementAt throws.
                        // Entry 0 is the type token, 1 the name token, 2 the array details, and 3
                        // and 4 the read-only or ref modifiers. Entries 2 to 4 may be null, but
                        // entries 0 and 1 are used without a null check.
                        foreach (var list in grouping)
                        {
                            VEPowerBuilderObjectItem eventParameter = new VEPowerBuilderObjectItem();

                            ParserRuleReturnScope<IToken> nameToken = list.ElementAt(1);
                            ParserRuleReturnScope<IToken> paramTypeToken = list.ElementAt(0);
                            // IsArray is true exactly when an array details token is present, the
                            // same condition that sets PB_ArrayDetails below.
                            eventParameter.IsArray = (list.ElementAt(2) is not null);

                            this.SetItemPosition(
                                eventParameter,
                                nameToken
                            );

                            eventParameter.Type = VEItemType.PBParameter;
                            eventParameter.Name = nameToken.Text(input);

                            String paramTypeName = paramTypeToken.Text(input);
                            // Entry 4 is applied before entry 3, and both go to the same
                            // PB_ReadOnlyAndRef attribute. When both are present, the call with
                            // entry 3 is the last one made.
                            var tmpToken = list.ElementAt(4);

                            if (tmpToken is not null)
                            {
                                eventParameter.SetAttribute(
                                    VEAttributeType.PB_ReadOnlyAndRef,
                                    tmpToken.Text(input)
                                );
                            }
                            tmpToken = list.ElementAt(3);
                            if (tmpToken is not null)
                            {
                                eventParameter.SetAttribute(
                                    VEAttributeType.PB_ReadOnlyAndRef,
                                    tmpToken.Text(input)
                                );
                            }
                            tmpToken = list.ElementAt(2);

                            if (tmpToken is not null)
                            {
                                eventParameter.SetAttribute(
                                    VEAttributeType.PB_ArrayDetails,
                                    tmpToken.Text(input)
                                );
                            }

                            // The data type is set for every parameter, unlike the optional
                            // attributes above.
                            eventParameter.SetAttribute(
                                VEAttributeType.PB_DataType,
                                paramTypeName
                            );

                            // The reference check receives the parameter item, not the event,
                            // along with the type name and its token.
                            CheckAndStoreAncestorReference(paramTypeName, paramTypeToken, eventParameter);

                            //	Avoid ParserId conflict when several parameters have the same name
                            if (hasFirst)
                            {
                                hasFirst = false;
                                // The first parameter of a name gets the plain id, and later ones
                                // get a running suffix. A group x, X, x yields x, X1 and x2, each
                                // combined with the event's ParserId. The suffix is added to each
                                // parameter's own spelling, not to the group key.
                                eventParameter.ParserId = this.GenerateID(vePowerBuilderEvent.ParserId, eventParameter.Name);
                            }
                            else
                            {
                                paramIndex++;
                                eventParameter.ParserId = this.GenerateID(vePowerBuilderEvent.ParserId, string.Concat(eventParameter.Name, paramIndex.ToString()));
                            }

                            // Parameters are attached to the item returned by AddEventTo, which is
                            // the one the method returns.
                            this.AddTo(
                                vePowerBuilderEvent,
                                eventParameter
                            );
                        }
                    }
                }

                result = vePowerBuilderEvent;
            }

            return result;
        }

        /// <summary>
        /// Builds the event through the six-argument CreateEvent. Then, when eventId names an entry
        /// of MainApplication.PbmEvents.Events, it copies that system event's children into the
        /// result. The copy happens only if the result has no children yet, so an event whose
        /// parameters were written from the source keeps them and gains nothing. In the create or
        /// destroy case the result is the parent type, and the same check and copy apply to it.
        /// </summary>
        public VEParserItemBase CreateEvent
    (VEParserItemBase parent
    , ParserRuleReturnScope<IToken> eventName
    , ParserRuleReturnScope<IToken> eventId
    , ParserRuleReturnScope<IToken> returnType
    , List<List<ParserRuleReturnScope<IToken>>> parameterList
    , IToken start
    , IToken stop)
        {
            VEParserItemBase result;

            //	Construct the event
            result = this.CreateEvent(
                parent, 
                eventName, 
                returnType, 
                parameterList, 
                start, 
                stop
            );

            // A null eventId leaves the result exactly as the six-argument overload returned it.
            if (eventId is not null)
            {
                VEPowerBuilderSystemEvent sysEvent;

                // The lookup key is the raw text of the eventId token.
                if (this.MainApplication.PbmEvents.Events.TryGetValue(eventId.Text(input), out sysEvent))
                {
                    //Create child system events in the object events
                    if (result.Children.Count == 0)
                    {
                        foreach (KeyValuePair<String, VEParserItemBase> sysEventChild in sysEvent.Children)
                        {
                            // Each clone gets a key built from the result's ParserId and the
                            // system child's key. That same key is used both in Children and in
                            // Declarations.
                            String key = this.GenerateID(result.ParserId, sysEventChild.Key);

                            //	Deep copy
                            VEPowerBuilderObjectItem vePowerBuilderSysEventChild = VEPowerBuilderObjectItem.CloneFromSystemType(sysEventChild.Value as VEPowerBuilderSystemType, key);
                            // The child value is cast with as to VEPowerBuilderSystemType before
                            // cloning. The clone's Parent is also set through an as cast, so it is
                            // null when the result is not a VEPowerBuilderObjectItem.
                            vePowerBuilderSysEventChild.Parent = result as VEPowerBuilderObjectItem;

                            result.Children.Add(key, vePowerBuilderSysEventChild);
                            // The clone is registered in Declarations as well as under the result,
                            // so it can be found by key without walking the tree.
                            this.MainApplication.Declarations.Add(key, vePowerBuilderSysEventChild);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Declares an event in the current scope. The parent is the declaration stored under
        /// ScopeType, which must already be present in MainApplication.Declarations.
        /// </summary>
        public VEParserItemBase CreateEvent
    (ParserRuleReturnScope<IToken> eventNameWithoutColon
    , ParserRuleReturnScope<IToken> returnType
    , List<List<ParserRuleReturnScope<IToken>>> parameterList
    , IToken start
    , IToken stop)
        {
            return this.CreateEvent(
                this.MainApplication.Declarations[this.ScopeType],
                eventNameWithoutColon,
                returnType,
                parameterList,
                start,
                stop
            );
        }

        /// <summary>
        /// When a colon-qualified name was parsed, the parent is whatever SetEventScope returns for
        /// it. Otherwise the parent is the ScopeType declaration, as in the five-argument overload.
        /// In both branches the event itself is named by eventNameWithoutColon.
        /// </summary>
        public VEParserItemBase CreateEvent
    (ParserRuleReturnScope<IToken> eventNameWithColon
    , ParserRuleReturnScope<IToken> eventNameWithoutColon
    , ParserRuleReturnScope<IToken> returnType
    , List<List<ParserRuleReturnScope<IToken>>> parameterList
    , IToken start
    , IToken stop)
        {
            if (eventNameWithColon is not null)
            {
                return this.CreateEvent(
                    this.SetEventScope(eventNameWithColon),
                    eventNameWithoutColon,
                    returnType,
                    parameterList,
                    start,
                    stop
                );
            }
            else
            {
                return this.CreateEvent(
                    this.MainApplication.Declarations[this.ScopeType],
                    eventNameWithoutColon,
                    returnType,
                    parameterList,
                    start,
                    stop
                );
            }
        }

        /// <summary>
        /// Follows the same steps as the six-argument CreateEvent up to the ParserId, but attaches
        /// the event with AddTo and has no filled branch. When start is non-null and
        /// MainApplication.Declarations already holds an item under the new ParserId, that item is
        /// repositioned on the name token and returned, and return type and parameters are skipped.
        /// When start is null, the signature is always written.
        /// </summary>
        public VEParserItemBase CreateEventBackup
    (VEParserItemBase parent
    , ParserRuleReturnScope<IToken> eventName
    , ParserRuleReturnScope<IToken> returnType
    , List<List<ParserRuleReturnScope<IToken>>> parameterList
    , IToken start
    , IToken stop)
        {
            VEParserItemBase result;

            VEPowerBuilderObjectItem vePowerBuilderEvent = new VEPowerBuilderObjectItem();

            vePowerBuilderEvent.Type = VEItemType.PBEvent;
            vePowerBuilderEvent.Name = eventName.Text(input);

            //	Deported event, (observed in Powerserver) 
            int pos = vePowerBuilderEvent.Name.IndexOf('.');
            if (pos != -1)
            {
                String alias = vePowerBuilderEvent.Name.Substring(0, pos);

                parent = this.AssociateType(alias, eventName);

                vePowerBuilderEvent.Name = vePowerBuilderEvent.Name.Substring(pos + 1);

                //	Trick because create and destroy aren't referenced in the PB system types
                if (vePowerBuilderEvent.Name.Equals(CREATE_KEYWORD, StringComparison.OrdinalIgnoreCase) ||
                    vePowerBuilderEvent.Name.Equals(DESTROY_KEYWORD, StringComparison.OrdinalIgnoreCase))
                {
                    return parent;
                }
            }

            vePowerBuilderEvent.SourceCodeExtractedId = this.SourceCodeId;
            vePowerBuilderEvent.ParserId = this.GenerateID(parent.ParserId, vePowerBuilderEvent.Name);

            // The cast expects AddTo to return a VEPowerBuilderObjectItem.
            vePowerBuilderEvent = (VEPowerBuilderObjectItem)this.AddTo(
                parent,
                vePowerBuilderEvent
            );

            //	In case of modification
            if (start is not null)
            {
                // The new item is positioned first, so it carries the name position even when the
                // lookup below returns a different declaration.
                this.SetItemPosition(
                    vePowerBuilderEvent,
                    eventName
                );

                VEParserItemBase eventItem = null;
                //	The event already exists, the event position is replaced with the event name position 
                if (this.MainApplication.Declarations.TryGetValue(vePowerBuilderEvent.ParserId, out eventItem))
                {
                    this.SetItemPosition(
                        eventItem,
                        eventName
                    );

                    // Returning here makes the existing declaration the result, and nothing from
                    // returnType or parameterList is applied to it.
                    result = eventItem;
                    return result;
                }
            }
            else
            {
                // Without a start token the position is still set, but no existing declaration is
                // looked up.
                this.SetItemPosition(
                    vePowerBuilderEvent,
                    eventName
                );
            }

            //	Update the signature to add return type and arguments
            if (returnType is not null)
            {
                String returnedTypeName = returnType.Text(input);

                vePowerBuilderEvent.SetAttribute(
                    VEAttributeType.PB_DataType,
                    returnedTypeName
                );

                CheckAndStoreAncestorReference(returnedTypeName, returnType, vePowerBuilderEvent);
            }

            if (parameterList is not null)
            {
                // Parameter handling matches CreateEvent: case-insensitive grouping by name,
                // entries 0 to 4 of each inner list, and numbered ids for repeated names.
                var groupingResult = parameterList.GroupBy(list => list.ElementAt<ParserRuleReturnScope<IToken>>(1).Text(input), StringComparer.OrdinalIgnoreCase);

                foreach (var grouping in groupingResult)
                {
                    bool hasFirst = true;
                    int paramIndex = 0;
                    foreach (var list in grouping)
                    {
                        VEPowerBuilderObjectItem eventParameter = new VEPowerBuilderObjectItem();

                        ParserRuleReturnScope<IToken> nameToken = list.ElementAt(1);
                        ParserRuleReturnScope<IToken> paramTypeToken = list.ElementAt(0);
                        eventParameter.IsArray = (list.ElementAt(2) is not null);

                        this.SetItemPosition(
                            eventParameter,
                            nameToken
                        );

                        eventParameter.Type = VEItemType.PBParameter;
                        eventParameter.Name = nameToken.Text(input);

                        String paramTypeName = paramTypeToken.Text(input);
                        var tmpToken = list.ElementAt(4);

                        if (tmpToken is not null)
                        {
                            eventParameter.SetAttribute(
                                VEAttributeType.PB_ReadOnlyAndRef,
                                tmpToken.Text(input)
                            );
                        }
                        tmpToken = list.ElementAt(3);
                        if (tmpToken is not null)
                        {
                            eventParameter.SetAttribute(
                                VEAttributeType.PB_ReadOnlyAndRef,
                                tmpToken.Text(input)
                            );
                        }
                        tmpToken = list.ElementAt(2);
                        if (tmpToken is not null)
                        {
                            eventParameter.SetAttribute(
                                VEAttributeType.PB_ArrayDetails,
                                tmpToken.Text(input)
                            );
                        }

                        eventParameter.SetAttribute(
                            VEAttributeType.PB_DataType,
                            paramTypeName
                        );

                        CheckAndStoreAncestorReference(paramTypeName,paramTypeToken, eventParameter);

                        //	Avoid ParserId conflict when several parameters have the same name
                        if (hasFirst)
                        {
                            hasFirst = false;
                            eventParameter.ParserId = this.GenerateID(vePowerBuilderEvent.ParserId, eventParameter.Name);
                        }
                        else
                        {
                            paramIndex++;
                            // With three parameters named p, the second and third get p1 and p2
                            // before GenerateID combines them with the event id.
                            eventParameter.ParserId = this.GenerateID(vePowerBuilderEvent.ParserId, string.Concat(eventParameter.Name, paramIndex.ToString()));
                        }

                        this.AddTo(
                            vePowerBuilderEvent,
                            eventParameter
                        );
                    }
                }
            }

            // When no existing declaration was returned above, the result is always the event item
            // built and filled here.
            result = vePowerBuilderEvent;

            return result;
        }

        /// <summary>
        /// Same as the six-argument CreateEvent except in the filled case. When AddEventTo sets
        /// isFilled, the item is returned as is and parameterList is never passed to UpdateEvent,
        /// so parameters given in the source are dropped there.
        /// </summary>
        public VEParserItemBase CreateEventBackup1
    (VEParserItemBase parent
    , ParserRuleReturnScope<IToken> eventName
    , ParserRuleReturnScope<IToken> returnType
    , List<List<ParserRuleReturnScope<IToken>>> parameterList
    , IToken start
    , IToken stop)
        {
            VEParserItemBase result;

            VEPowerBuilderObjectItem vePowerBuilderEvent = new VEPowerBuilderObjectItem();

            vePowerBuilderEvent.Type = VEItemType.PBEvent;
            vePowerBuilderEvent.Name = eventName.Text(input);

            //	Deported event, (observed in Powerserver) 
            int pos = vePowerBuilderEvent.Name.IndexOf('.');
            if (pos != -1)
            {
                String alias = vePowerBuilderEvent.Name.Substring(0, pos);

                parent = this.AssociateType(alias, eventName);

                vePowerBuilderEvent.Name = vePowerBuilderEvent.Name.Substring(pos + 1);

                //	Trick because create and destroy aren't referenced in the PB system types
                if (vePowerBuilderEvent.Name.Equals(CREATE_KEYWORD, StringComparison.OrdinalIgnoreCase) ||
                    vePowerBuilderEvent.Name.Equals(DESTROY_KEYWORD, StringComparison.OrdinalIgnoreCase))
                {
                    return parent;
                }
            }

            vePowerBuilderEvent.SourceCodeExtractedId = this.SourceCodeId;
            vePowerBuilderEvent.ParserId = this.GenerateID(parent.ParserId, vePowerBuilderEvent.Name);

            bool isFilled = false;
            vePowerBuilderEvent = (VEPowerBuilderObjectItem)this.AddEventTo(
                parent,
                vePowerBuilderEvent,
                out isFilled
            );

            this.SetItemPosition(
                vePowerBuilderEvent,
                eventName
            );

            //	If it's a system type, complete the information with the SR.
            if (isFilled)
            {
                // Both the return type and the parameters from the source are ignored on this
                // path.
                result = vePowerBuilderEvent;
            }
            else
            {
                //	Update the signature to add return type and arguments
                if (returnType is not null)
                {
                    String returnedTypeName = returnType.Text(input);

                    vePowerBuilderEvent.SetAttribute(
                        VEAttributeType.PB_DataType,
                        returnedTypeName
                    );

                    CheckAndStoreAncestorReference(returnedTypeName, returnType, vePowerBuilderEvent);
                }

                if (parameterList is not null)
                {
                    // Grouping and numbering follow the same rules as in CreateEvent, including
                    // the need for five entries in each inner list.
                    var groupingResult = parameterList.GroupBy(list => list.ElementAt(1).Text(input), StringComparer.OrdinalIgnoreCase);

                    foreach (var grouping in groupingResult)
                    {
                        bool hasFirst = true;
                        int paramIndex = 0;
                        foreach (var list in grouping)
                        {
                            VEPowerBuilderObjectItem eventParameter = new VEPowerBuilderObjectItem();

                            ParserRuleReturnScope<IToken> nameToken = list.ElementAt(1);
                            ParserRuleReturnScope<IToken> paramTypeToken = list.ElementAt(0);
                            eventParameter.IsArray = (list.ElementAt(2) is not null);

                            this.SetItemPosition(
                                eventParameter,
                                nameToken
                            );

                            eventParameter.Type = VEItemType.PBParameter;
                            eventParameter.Name = nameToken.Text(input);

                            String paramTypeName = paramTypeToken.Text(input);
                            var tmpToken = list.ElementAt(4);

                            if (tmpToken is not null)
                            {
                                eventParameter.SetAttribute(
                                    VEAttributeType.PB_ReadOnlyAndRef,
                                    tmpToken.Text(input)
                                );
                            }
                            tmpToken = list.ElementAt(3);
                            if (tmpToken is not null)
                            {
                                eventParameter.SetAttribute(
                                    VEAttributeType.PB_ReadOnlyAndRef,
                                    tmpToken.Text(input)
                                );
                            }
                            tmpToken = list.ElementAt(2);

                            if (tmpToken is not null)
                            {
                                eventParameter.SetAttribute(
                                    VEAttributeType.PB_ArrayDetails,
                                    tmpToken.Text(input)
                                );
                            }

                            eventParameter.SetAttribute(
                                VEAttributeType.PB_DataType,
                                paramTypeName
                            );

                            CheckAndStoreAncestorReference(paramTypeName,paramTypeToken, eventParameter);

                            //	Avoid ParserId conflict when several parameters have the same name
                            if (hasFirst)
                            {
                                hasFirst = false;
                                eventParameter.ParserId = this.GenerateID(vePowerBuilderEvent.ParserId, eventParameter.Name);
                            }
                            else
                            {
                                paramIndex++;
                                // Three parameters named a get ids built from a, a1 and a2.
                                eventParameter.ParserId = this.GenerateID(vePowerBuilderEvent.ParserId, string.Concat(eventParameter.Name, paramIndex.ToString()));
                            }

                            this.AddTo(
                                vePowerBuilderEvent,
                                eventParameter
                            );
                        }
                    }
                }

                // Outside the filled case the result is always the item returned by AddEventTo,
                // now holding the return type and parameters.
                result = vePowerBuilderEvent;
            }

            return result;
        }
    }
}
