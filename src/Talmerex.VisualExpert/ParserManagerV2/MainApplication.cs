using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2;

/// <summary>
/// Holds the declarations and pending references for one application and resolves the references
/// against them.
/// </summary>
public class MainApplication {
    /// <summary>
    /// Application instance.
    /// </summary>
    public VEParserItemBase Application { get; set; }

    /// <summary>
    /// Application name.
    /// </summary>
    public string ApplicationName { get; set; }

    /// <summary>
    /// Namespaces used by the application. 
    /// </summary>
    public List<string> UsingNamespaces { get; set; }

    /// <summary>
    /// All declarations in the application.
    /// </summary>
    public Dictionary<string, VEItem> Declarations { get; set; }

    /// <summary>
    /// References in the application that are yet to be resolved to an instance. 
    /// </summary>
    public List<VELink> IntermediateReferences { get; set; }

    /// <summary>
    /// List of unresolved references.
    /// </summary>
    public List<VELink> UnresolvedReferences { get; set; }

    /// <summary>
    /// Resolves the ID of a variable type.
    /// </summary>
    /// <param name="MethodID">ID of the method.</param>
    /// <param name="VarName">Variable name.</param>
    /// <returns>Type ID.</returns>
    public string ResolveType(string MethodID, string VarName) {
        // Returns an empty string when the variable is not found at any level.
        var typeId = string.Empty;
        Declarations.TryGetValue(MethodID, out var methodDecl);
        var variableID = MethodID + "|" + VarName;
        if (methodDecl != null && methodDecl.Children != null && methodDecl.Children.ContainsKey(variableID)) {
            // Throws if the child under this key is not a Variable.
            typeId = (methodDecl.Children[variableID] as Variable).VariableType;
        } else {
            // look in the enclosing context.
            var totalConcats = MethodID.Count(f => f == '|');
            // Walks outward one '|' level at a time while at least two separators remain. For
            // "a|b|c" it tries "a|b" but never "a".
            if (totalConcats > 1 && MethodID.Contains("|")) {
                string newMethID = MethodID.Substring(0, MethodID.LastIndexOf("|"));
                typeId = ResolveType(newMethID, VarName);
            }
        }
        return typeId;
    }

    /// <summary>
    /// Resolves the intermediate references against the declarations of the application.
    /// </summary>
    public void ResolveReferences() {
        // Each reference goes either to UnresolvedReferences or to the declaration it points to;
        // the IntermediateReferences list itself is left unchanged.
        foreach (var reference in IntermediateReferences) {
            var destinationID = ResolveWithNamespaces(reference.MethodName, reference.SourceType, reference.ReferencingID);
            if (string.IsNullOrEmpty(destinationID))
                UnresolvedReferences.Add(reference);
            else {
                // ResolveWithNamespaces returns only keys already present, so this lookup cannot
                // miss.
                var destinationItem = Declarations[destinationID];
                if (destinationItem.ReferenceIDs == null)
                    destinationItem.ReferenceIDs = [];
                destinationItem.ReferenceIDs.Add(reference.ReferencingID);
                reference.IsPartial = true;
                reference.Destination = destinationItem;
                reference.TypeOfLink = GetLinkType(reference.Source, reference.Destination);
                destinationItem.Links.Add(reference);
            }
        }
    }

    /// <summary>
    /// Returns the link type from Source to Destination.
    /// </summary>
    public static VELinkType GetLinkType(VEParserItemBase Source, VEParserItemBase Destination) {
        return VEPowerBuilderLink.GetLinkType(Source, Destination);
    }

    /// <summary>
    /// Resolves a referenced code item using namespaces defined in the application.
    /// </summary>
    public string ResolveWithNamespaces(string MethodName, string SourceType,
        string ReferencingID) {
        // Requires ReferencingID to have at least two '|'-separated parts; otherwise the index
        // throws.
        var ssplitArray = ReferencingID.Split('|');

        // The first two parts of the referencing ID are tried before any namespace. For "app|ns|x"
        // with type T and method m, the key is "app|ns|T|m".
        var appMethodName = ssplitArray[0] + "|" + ssplitArray[1] + "|" + SourceType + "|" + MethodName;
        // resolve by default
        if (Declarations.ContainsKey(appMethodName))
            return appMethodName;

        // resolve by namespaces, if any
        foreach (var usingNamespace in UsingNamespaces) {
            appMethodName = ApplicationName + "|" + usingNamespace + "|" + SourceType + "|" + MethodName;
            if (Declarations.ContainsKey(appMethodName))
                return appMethodName;
        }
        return string.Empty;
    }
}
