using System;
using System.Collections.Generic;
using VEItem = Talmerex.VisualExpert.Engine.API.Common.VEItemUI;
using Image = System.Drawing.Bitmap;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.CSharp
{
    /// <summary>
    /// Search macro run on the root node that turns the per-type counts of C# declarations into
    /// category nodes such as Assembly and Class.
    /// </summary>
    public class GetCSharpRoot : CommonMacroBase
    {
        public GetCSharpRoot() : base("CS_GetCSharpRoot", VEMacroType.SEARCH)
        {
            // Because CanExecuteOnTheRoot is set, this macro can be offered on the root node.
            // Because ShowIfEmptyResult is off, it is hidden when no category exists.
            this.Priority = 1;
            this.CanExecuteOnTheRoot = true;
            this.ShowIfEmptyResult = false;
        }

        protected override Image InitImg()
        {
            return Img.ve_search;
        }


        public override List<VEItem> GetResultCore(VEItem veitem)
        {
            List<VEItem> results = new List<VEItem>();
            List<NumberRefVEItemType> data = new List<NumberRefVEItemType>();
            using (SqlConnection connection = this.GetNewConnection()) {
                // Only these nine declaration kinds are queried. A kind not listed here never gets
                // a category node, even when such items exist.
                var veItemTypes = new List<VEItemType>();
                veItemTypes.Add(VEItemType.CS_NamespaceDeclaration);
                veItemTypes.Add(VEItemType.CS_ClassDeclaration);
                veItemTypes.Add(VEItemType.CS_InterfaceDeclaration);
                veItemTypes.Add(VEItemType.CS_AssemblyDeclaration);
                veItemTypes.Add(VEItemType.CS_ReferencedAssemblies);
                veItemTypes.Add(VEItemType.CS_EnumDeclaration);
                veItemTypes.Add(VEItemType.CS_DelegateDeclaration);
                veItemTypes.Add(VEItemType.CS_Library);
                veItemTypes.Add(VEItemType.CS_StructDeclaration);
                data = GetVEItemTypeRef(connection, veitem, veItemTypes);

                Dictionary<VEItemType, NumberRefVEItemType> veItemTypes2 = new Dictionary<VEItemType, NumberRefVEItemType>();
                // Dictionary.Add throws if GetVEItemTypeRef returns two entries of the same type,
                // so the query must return at most one row per type.
                data.ForEach(X => veItemTypes2.Add(((VEItem)X).Type, X));

                // When none of the queried types is present, the list is returned empty.
                if (veItemTypes2.ContainsKey(VEItemType.CS_NamespaceDeclaration) ||
                    veItemTypes2.ContainsKey(VEItemType.CS_ClassDeclaration) ||
                    veItemTypes2.ContainsKey(VEItemType.CS_InterfaceDeclaration) ||
                    veItemTypes2.ContainsKey(VEItemType.CS_AssemblyDeclaration) ||
                    veItemTypes2.ContainsKey(VEItemType.CS_ReferencedAssemblies) ||
                    veItemTypes2.ContainsKey(VEItemType.CS_EnumDeclaration) ||
                    veItemTypes2.ContainsKey(VEItemType.CS_DelegateDeclaration) ||
                    veItemTypes2.ContainsKey(VEItemType.CS_Library) ||
                    veItemTypes2.ContainsKey(VEItemType.CS_StructDeclaration))
                {
                    if (veItemTypes2.ContainsKey(VEItemType.CS_AssemblyDeclaration))
                    {
                        // The returned entry is changed in place. Its count data is kept, while
                        // its name, type and icon are replaced with the category-reference values.
                        VEItem x = veItemTypes2[VEItemType.CS_AssemblyDeclaration];
                        x.Name = "Assembly";
                        x.Type = VEItemType.CS_AssemblyDeclarationRef;
                        x.DisplayIcon = VEDisplayIconType.CS_AssemblyDeclarationRef;
                        // Results are added in this fixed order, starting with Assembly and
                        // Assembly Reference, then Class, Structure, Delegate, Enum, Interface,
                        // Library and Namespace, whatever order the query returns.
                        results.Add(x);
                    }
                    if (veItemTypes2.ContainsKey(VEItemType.CS_ReferencedAssemblies))
                    {
                        VEItem x = veItemTypes2[VEItemType.CS_ReferencedAssemblies];
                        // The queried type is CS_ReferencedAssemblies, but the type it is given is
                        // CS_AssemblyReferenceDeclarationRef. Lookups must use that name, not one
                        // built from the queried type.
                        x.Name = "Assembly Reference";
                        x.Type = VEItemType.CS_AssemblyReferenceDeclarationRef;
                        x.DisplayIcon = VEDisplayIconType.CS_AssemblyReferenceDeclarationRef;
                        results.Add(x);
                    }
                    if (veItemTypes2.ContainsKey(VEItemType.CS_ClassDeclaration))
                    {
                        VEItem x = veItemTypes2[VEItemType.CS_ClassDeclaration];
                        x.Name = "Class";
                        x.Type = VEItemType.CS_ClassDeclarationRef;
                        x.DisplayIcon = VEDisplayIconType.CS_ClassDeclarationRef;
                        results.Add(x);
                    }
                    if (veItemTypes2.ContainsKey(VEItemType.CS_StructDeclaration))
                    {
                        VEItem x = veItemTypes2[VEItemType.CS_StructDeclaration];
                        x.Name = "Structure";
                        x.Type = VEItemType.CS_StructDeclarationRef;
                        x.DisplayIcon = VEDisplayIconType.CS_StructDeclarationRef;
                        results.Add(x);
                    }
                    if (veItemTypes2.ContainsKey(VEItemType.CS_DelegateDeclaration))
                    {
                        VEItem x = veItemTypes2[VEItemType.CS_DelegateDeclaration];
                        x.Name = "Delegate";
                        x.Type = VEItemType.CS_DelegateDeclarationRef;
                        x.DisplayIcon = VEDisplayIconType.CS_DelegateDeclarationRef;
                        results.Add(x);
                    }
                    if (veItemTypes2.ContainsKey(VEItemType.CS_EnumDeclaration))
                    {
                        VEItem x = veItemTypes2[VEItemType.CS_EnumDeclaration];
                        x.Name = "Enum";
                        x.Type = VEItemType.CS_EnumDeclarationRef;
                        x.DisplayIcon = VEDisplayIconType.CS_EnumDeclarationRef;
                        results.Add(x);
                    }
                    if (veItemTypes2.ContainsKey(VEItemType.CS_InterfaceDeclaration))
                    {
                        VEItem x = veItemTypes2[VEItemType.CS_InterfaceDeclaration];
                        x.Name = "Interface";
                        x.Type = VEItemType.CS_InterfaceDeclarationRef;
                        x.DisplayIcon = VEDisplayIconType.CS_InterfaceDeclarationRef;
                        results.Add(x);
                    }
                    if (veItemTypes2.ContainsKey(VEItemType.CS_Library))
                    {
                        VEItem x = veItemTypes2[VEItemType.CS_Library];
                        x.Name = "Library";
                        x.Type = VEItemType.CS_LibraryRef;
                        x.DisplayIcon = VEDisplayIconType.CS_LibraryRef;
                        results.Add(x);
                    }
                    // Namespace is added last even though it is the first type queried, so the
                    // display order does not follow the query list.
                    if (veItemTypes2.ContainsKey(VEItemType.CS_NamespaceDeclaration))
                    {
                        VEItem x = veItemTypes2[VEItemType.CS_NamespaceDeclaration];
                        x.Name = "Namespace";
                        x.Type = VEItemType.CS_NamespaceDeclarationRef;
                        x.DisplayIcon = VEDisplayIconType.CS_NamespaceDeclarationRef;
                        results.Add(x);
                    }
                }

                return results;
            
            }
        }
    }
}
