/*
 * Builds and rewrites the pipe-separated, hash-counted IDs that identify parser items, and reads
 * token text from an ANTLR token stream. IDs are paths of segments joined by '|', and a '#' suffix
 * with a counter makes a repeated name unique. GenerateUniqueParserId increments that counter,
 * while the UpdateParentId methods move an item subtree under a new parent by rewriting each
 * ParserId and rekeying each Children dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2;

public static class ParserExtensions {
    public const string HASHSTRING = "#";
    public const string PIPESTRING = "|";
    public static char[] HASH_CHARS;

    static ParserExtensions() {
        HASH_CHARS = new char[] { '#' };
    }

    /// <summary>
    /// A null scope yields an empty string, and a rule with no Stop token yields just the text of
    /// its Start token.
    /// </summary>
    public static string Text(this ParserRuleReturnScope<IToken> value, ITokenStream input) {
        return value != null ? input.ToString(value.Start, value.Stop ?? value.Start) : string.Empty;
    }

    public static string GenerateID(this string value, string anothervalue) {
        return value + PIPESTRING + anothervalue;
    }

    public static string GetLastPartInID(this string parserID) {
        var index = parserID.LastIndexOf('|');
        if (index == -1)
            return parserID;
        return parserID.Substring(index + 1);
    }

    public static List<string> SplitInStartToLastAndLast(this string parserID) {
        var index = parserID.LastIndexOf('|');
        if (index == -1)
            return new List<string> {
               parserID
            };
        return new List<string> {
           parserID.Substring(0, index),
           parserID.Substring(index + 1)
        };
    }

    /// <summary>
    /// Only the last pipe segment is changed, e.g. "A|B" becomes "A|B#1" and "A|B#3" becomes
    /// "A|B#4".
    /// </summary>
    public static string GenerateUniqueParserId(this string parserID) {
        try {
            var pipeSettledParts = parserID.SplitInStartToLastAndLast();
            var lastPart = pipeSettledParts.Last();
            // Empty entries are dropped, so "B#" splits to one part and gets "#1" appended, giving
            // "B##1".
            var hashSettledparts = lastPart.Split(HASH_CHARS, StringSplitOptions.RemoveEmptyEntries);
            if (hashSettledparts.Length == 1)
                return parserID + "#" + 1;
            var lastHashCounterString = hashSettledparts.Last();
            int lastHashCounter;
            // A non-numeric last part is replaced by 1, so "A|B#x" becomes "A|B#1".
            if (int.TryParse(lastHashCounterString, out lastHashCounter))
                lastHashCounter++;
            else
                lastHashCounter = 1;

            hashSettledparts[hashSettledparts.Length - 1] = lastHashCounter.ToString();
            var repairedLastPartOfId = string.Join(HASHSTRING, hashSettledparts);
            if (pipeSettledParts.Count == 1) {
                return repairedLastPartOfId;
            }

            var uniqueParserID = pipeSettledParts.First() + PIPESTRING + repairedLastPartOfId;
            return uniqueParserID;
        } catch {
            // Any exception returns the input ID unchanged.
            return parserID;
        }
    }

    public static string ConcatIdAndCounterWithHash(this string parserId, string counter) {
        return parserId + HASHSTRING + counter;
    }

    /// <summary>
    /// Used to differentiate global function names in Antlr-Power-Builder-Parser
    /// as the global function names may be as same as the names used in power builder.
    /// </summary>
    /// <param name="parserId"></param>
    /// <param name="counter"></param>
    /// <returns></returns>
    public static string ConcatIdAndCounterWithHashGlobalFunction(this string parserId, string counter) {
        // The "G" between the hash and the counter keeps a global function's ID apart from an item
        // with the same name and counter.
        return parserId + HASHSTRING + "G" + counter;
    }

    public static string GetTextByLength(this string text, int textLength) {
        if (text.Length > textLength)
            return text.Substring(0, textLength);
        return text;
    }

    public static string GetNewParserIdFromParent(this VEParserItemBase item, string parentId) {
        var sqlServerItem = item as VESqlServerItem;
        // A SQL Server item keeps everything after its old parent prefix, e.g. ParentId "P",
        // ParserId "P|x|y" and new parent "Q" give "Q|x|y".
        if (sqlServerItem != null && !string.IsNullOrEmpty(sqlServerItem.ParentId) && item.ParserId.StartsWith(sqlServerItem.ParentId)) {
            return parentId + item.ParserId.Substring(sqlServerItem.ParentId.Length);
        }

        // Any other item keeps only its last segment, so "P|x|y" under "Q" becomes "Q|y".
        var lastPartInCurrentParserID = item.ParserId.GetLastPartInID();
        return parentId.GenerateID(lastPartInCurrentParserID);
    }

    public static void UpdateParentIdInItemAndChildren(this VEParserItemBase item, string parentId) {
        item.ParserId = item.GetNewParserIdFromParent(parentId);
        if (item is VESqlServerItem)
            ((VESqlServerItem)item).ParentId = parentId;

        if (item.Children.Count == 0)
            return;
        // Each child's key is its ParserId, so the dictionary is rebuilt after the IDs change, and
        // Add throws if two children end with the same new ID ignoring case.
        var newChildren = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

        foreach (var child in item.Children) {
            // The child is rebased, recursively, before it is added, so its new ID becomes the
            // key.
            UpdateParentIdInItemAndChildren(child.Value, item.ParserId);
            newChildren.Add(child.Value.ParserId, child.Value);
        }

        item.Children = newChildren;
    }

    /// <summary>
    /// The item's own ParserId stays as it is, and its children are rebased onto it.
    /// </summary>
    public static void UpdateParentIdInAllChildren(this VEParserItemBase item, string parentId) {
        if (item.Children.Count == 0)
            return;
        var newChildren = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
        foreach (var child in item.Children) {
            UpdateParentIdInItemAndChildren(child.Value, item.ParserId);
            newChildren.Add(child.Value.ParserId, child.Value);
        }

        item.Children = newChildren;
    }

    public static void AddOrReplace(this VEParserItemBase item, VEAttributeType attributeType, string value) {
        if (item.Attributes == null)
            item.Attributes = new List<VEParserAttributeBase>();
        // Only the last attribute of this type is updated, and earlier duplicates keep their old
        // values.
        var attr = item.Attributes.LastOrDefault(attribute => attribute.AttributeType == attributeType);
        if (attr == null)
            item.SetAttribute(attributeType, value);
        else
            attr.Value = value;
    }

    public static IToken Find(this ITokenStream input, int i) {
        // An out-of-range index returns null instead of calling Get.
        if (i < 0 || i >= input.Count) {
            return null;
        }
        return input.Get(i);
    }
}
