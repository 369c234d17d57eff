/*
 * Builds profile-attribute definitions from a data type and writes a text log of how one
 * attribute's settings differ between a stored version and its update.
 * GetProfileAttributeDefinition maps each supported data type to a fresh, empty definition object.
 * GetChangeLogForProfileAttributeValue passes a fixed list of properties through Compare, which
 * turns both sides into invariant-culture text and records a line for each difference. The lines
 * are joined with the platform newline. No state is shared between calls, so the methods can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CraftSystem;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.IdentityServerIdentity
{
    /// <summary>
    /// Helper of the craft controller for the profile attributes shared by groups and roles:
    /// the definition that goes with a data type and the change log of an update.
    /// </summary>
    public class VGCommonProfileAttributeHelper
    {
        private readonly VGCraftController _controller;

        internal VGCommonProfileAttributeHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// A new definition for the data type; the other types (image, guid) have no rules to
        /// define (null).
        /// </summary>
        public VGIProfileAttributeDefinition GetProfileAttributeDefinition(VGCommonProfileDataType datatypeEnum)
        {
            // Each call returns a new instance, so callers may fill in the rules without affecting
            // other attributes.
            switch (datatypeEnum)
            {
                case VGCommonProfileDataType.String:
                    return new VGProfileAttributeDefinitionString();
                case VGCommonProfileDataType.Boolean:
                    return new VGProfileAttributeDefinitionBoolean();
                case VGCommonProfileDataType.DropDownList:
                    return new VGProfileAttributeDefinitionDropDownList();
                case VGCommonProfileDataType.Integer:
                    return new VGProfileAttributeDefinitionInteger();
                case VGCommonProfileDataType.Double:
                    return new VGProfileAttributeDefinitionDouble();
                case VGCommonProfileDataType.DateTime:
                    return new VGProfileAttributeDefinitionDateTime();
                // Any data type without a case, including a value outside the enum, yields null,
                // so callers must handle a missing definition.
                default:
                    return null;
            }
        }

        /// <summary>
        /// "Property: 'old' -> 'new'" for each descriptive property that differs between the
        /// stored attribute and its update, one per line; empty when nothing changed.
        /// </summary>
        public string GetChangeLogForProfileAttributeValue(VGCommonProfileAttributeInformation oldValue, VGCommonProfileAttributeInformation newValue)
        {
            // When either side is missing, no comparison is made, so a created or removed
            // attribute yields an empty log rather than a line for every property.
            if (oldValue == null || newValue == null)
                return string.Empty;

            List<string> changes = new List<string>();
            Compare(changes, "PropertyName", oldValue.PropertyName, newValue.PropertyName);
            Compare(changes, "DisplayName", oldValue.DisplayName, newValue.DisplayName);
            Compare(changes, "GroupName", oldValue.GroupName, newValue.GroupName);
            Compare(changes, "Description", oldValue.Description, newValue.Description);
            Compare(changes, "IsVisible", oldValue.IsVisible, newValue.IsVisible);
            Compare(changes, "IsReadOnly", oldValue.IsReadOnly, newValue.IsReadOnly);
            Compare(changes, "IsReadOnlyForUI", oldValue.IsReadOnlyForUI, newValue.IsReadOnlyForUI);
            Compare(changes, "IsRequired", oldValue.IsRequired, newValue.IsRequired);
            Compare(changes, "AllowSearch", oldValue.AllowSearch, newValue.AllowSearch);
            Compare(changes, "ViewOrder", oldValue.ViewOrder, newValue.ViewOrder);
            Compare(changes, "SaveInLog", oldValue.SaveInLog, newValue.SaveInLog);
            Compare(changes, "IsAvailableAsClaim", oldValue.IsAvailableAsClaim, newValue.IsAvailableAsClaim);
            // The definition is compared by its description text, not by reference; a missing
            // definition counts as an empty string, so null against a definition with an empty
            // description logs nothing.
            Compare(changes, "Definition",
                oldValue.ProfileAttributeDefinition == null ? null : oldValue.ProfileAttributeDefinition.AttributeDefinitionDescription,
                newValue.ProfileAttributeDefinition == null ? null : newValue.ProfileAttributeDefinition.AttributeDefinitionDescription);
            // Lines appear in the order of the Compare calls above.
            return string.Join(Environment.NewLine, changes.ToArray());
        }

        private static void Compare(List<string> changes, string name, object oldValue, object newValue)
        {
            // Convert.ToString gives an empty string for null, so null and empty compare equal;
            // for example, ViewOrder going from 3 to 10 is logged as ViewOrder: '3' -> '10', and
            // booleans appear as True or False.
            string oldText = Convert.ToString(oldValue, CultureInfo.InvariantCulture) ?? string.Empty;
            string newText = Convert.ToString(newValue, CultureInfo.InvariantCulture) ?? string.Empty;
            // The comparison is ordinal, so a change in letter case alone, such as "Name" to
            // "name", is logged as a change.
            if (!string.Equals(oldText, newText, StringComparison.Ordinal))
            {
                changes.Add(string.Format(CultureInfo.InvariantCulture, "{0}: '{1}' -> '{2}'", name, oldText, newText));
            }
        }
    }
}
