/*
 * Builds the top-level C# category nodes for a macro run on the root. It asks the database for
 * reference counts of nine C# item kinds and keys the returned entries by type. Each entry that is
 * present is then relabelled as a named category node. The constructor registers the macro and
 * fixes its options. GetResultCore opens its own connection, calls GetVEItemTypeRef once and
 * returns the relabelled entries in a fixed display order.
 */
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
    public class GetCSharpRoot : CommonMacroBase
    {
        /// <summary>
        /// Registers the macro as CS_GetCSharpRoot of the Dotnet macro type, passing an empty
        /// item-type array and null as the last base argument; the three settings below are the
        /// same for every instance.
        /// </summary>
        public GetCSharpRoot() : base("CS_GetCSharpRoot", VEMacroType.Dotnet, new VEItemType[] { }, null)
        {
            this.Priority = 1;
            // Allows the macro to run with the root as its input item.
            this.CanExecuteOnTheRoot = true;
            this.ShowIfEmptyResult = false;
        }

        protected override Image InitImg()
        {
            return Img.ve_search;
        }


        /// <summary>
        /// Returns one node per C# kind that has an entry in the reference data for veitem. Kinds
        /// with no entry are left out, so an input without any of the nine kinds yields an empty
        /// list.
        /// </summary>
        public override List<VEItem> GetResultCore(VEItem veitem)
        {
            List<VEItem> results = new List<VEItem>();
            List<NumberRefVEItemType> data = new List<NumberRefVEItemType>();
            using (SqlConnection connection = this.GetNewConnection()) {
                // These nine kinds are the only ones queried, and each one is shown only through
                // its own block further down.
                var veItemTypes = new List<VEItemType>();
                veItemTypes.Add(VEItemType.CS_Namespace);
                veItemTypes.Add(VEItemType.CS_Class);
                veItemTypes.Add(VEItemType.CS_Interface);
                veItemTypes.Add(VEItemType.CS_Assembly);
                veItemTypes.Add(VEItemType.CS_ReferencedAssemblies);
                veItemTypes.Add(VEItemType.CS_Enum);
                veItemTypes.Add(VEItemType.CS_Delegate);
                veItemTypes.Add(VEItemType.CS_Library);
                veItemTypes.Add(VEItemType.CS_Struct);
                data = this.GetVEItemTypeRef(connection, veitem, veItemTypes);

                Dictionary<VEItemType, NumberRefVEItemType> itemCountsByType = new Dictionary<VEItemType, NumberRefVEItemType>();
                // Dictionary.Add throws ArgumentException when two entries share a Type, so the
                // returned data must hold at most one entry per kind.
                data.ForEach(X => itemCountsByType.Add(((VEItem)X).Type, X));

                // When none of the nine kinds has an entry, this block is skipped and the
                // still-empty list is returned.
                if (itemCountsByType.ContainsKey(VEItemType.CS_Namespace) ||
                    itemCountsByType.ContainsKey(VEItemType.CS_Class) ||
                    itemCountsByType.ContainsKey(VEItemType.CS_Interface) ||
                    itemCountsByType.ContainsKey(VEItemType.CS_Assembly) ||
                    itemCountsByType.ContainsKey(VEItemType.CS_ReferencedAssemblies) ||
                    itemCountsByType.ContainsKey(VEItemType.CS_Enum) ||
                    itemCountsByType.ContainsKey(VEItemType.CS_Delegate) ||
                    itemCountsByType.ContainsKey(VEItemType.CS_Library) ||
                    itemCountsByType.ContainsKey(VEItemType.CS_Struct))
                {
                    // The blocks run in a fixed order that becomes the order of the returned list:
                    // Assembly, Assembly Reference, Class, Structure, Delegate, Enum, Interface,
                    // Library, Namespace. This is independent of the order of the queried list.
                    // For example, data holding only Namespace and Class entries gives [Class,
                    // Namespace].
                    if (itemCountsByType.ContainsKey(VEItemType.CS_Assembly))
                    {
                        VEItem x = itemCountsByType[VEItemType.CS_Assembly];
                        x.Name = "Assembly";
                        x.Type = VEItemType.CS_Assembly;
                        x.DisplayIcon = VEDisplayIconType.CS_Assembly;
                        results.Add(x);
                    }
                    // The entry found under ReferencedAssemblies is given the AssemblyReference
                    // type and icon, so callers see CS_AssemblyReference rather than the queried
                    // type.
                    if (itemCountsByType.ContainsKey(VEItemType.CS_ReferencedAssemblies))
                    {
                        VEItem x = itemCountsByType[VEItemType.CS_ReferencedAssemblies];
                        x.Name = "Assembly Reference";
                        x.Type = VEItemType.CS_AssemblyReference;
                        x.DisplayIcon = VEDisplayIconType.CS_AssemblyReference;
                        results.Add(x);
                    }
                    if (itemCountsByType.ContainsKey(VEItemType.CS_Class))
                    {
                        // Each block edits the fetched entry itself (name, type, icon) and adds
                        // that entry to the result.
                        VEItem x = itemCountsByType[VEItemType.CS_Class];
                        x.Name = "Class";
                        x.Type = VEItemType.CS_Class;
                        x.DisplayIcon = VEDisplayIconType.CS_Class;
                        results.Add(x);
                    }
                    if (itemCountsByType.ContainsKey(VEItemType.CS_Struct))
                    {
                        VEItem x = itemCountsByType[VEItemType.CS_Struct];
                        x.Name = "Structure";
                        x.Type = VEItemType.CS_Struct;
                        x.DisplayIcon = VEDisplayIconType.CS_Struct;
                        results.Add(x);
                    }
                    if (itemCountsByType.ContainsKey(VEItemType.CS_Delegate))
                    {
                        VEItem x = itemCountsByType[VEItemType.CS_Delegate];
                        x.Name = "Delegate";
                        x.Type = VEItemType.CS_Delegate;
                        x.DisplayIcon = VEDisplayIconType.CS_Delegate;
                        results.Add(x);
                    }
                    if (itemCountsByType.ContainsKey(VEItemType.CS_Enum))
                    {
                        VEItem x = itemCountsByType[VEItemType.CS_Enum];
                        x.Name = "Enum";
                        x.Type = VEItemType.CS_Enum;
                        x.DisplayIcon = VEDisplayIconType.CS_Enum;
                        results.Add(x);
                    }
                    if (itemCountsByType.ContainsKey(VEItemType.CS_Interface))
                    {
                        VEItem x = itemCountsByType[VEItemType.CS_Interface];
                        x.Name = "Interface";
                        x.Type = VEItemType.CS_Interface;
                        x.DisplayIcon = VEDisplayIconType.CS_Interface;
                        results.Add(x);
                    }
                    if (itemCountsByType.ContainsKey(VEItemType.CS_Library))
                    {
                        VEItem x = itemCountsByType[VEItemType.CS_Library];
                        x.Name = "Library";
                        x.Type = VEItemType.CS_Library;
                        x.DisplayIcon = VEDisplayIconType.CS_Library;
                        results.Add(x);
                    }
                    if (itemCountsByType.ContainsKey(VEItemType.CS_Namespace))
                    {
                        VEItem x = itemCountsByType[VEItemType.CS_Namespace];
                        x.Name = "Namespace";
                        x.Type = VEItemType.CS_Namespace;
                        x.DisplayIcon = VEDisplayIconType.CS_Namespace;
                        results.Add(x);
                    }
                }

                // Returning inside the using block still disposes the connection before the list
                // reaches the caller.
                return results;
            
            }
        }
    }
}
