using System;
using Talmerex.VisualExpert.Common.Model;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Decompiler
{
	/// <summary>
	/// Links to the overriden method.
	/// </summary>
    public class VECSharpOverridenHelper
    {

        /// <summary>
        /// Links each method carrying a method-reference attribute to the nearest class or struct
        /// ancestor method with the same name. Each link is registered on both methods; an assembly
        /// with no matches gives an empty list.
        /// </summary>
        public List<VECSharpLink> ProcessMethods(VEAssemblyItem assembly)
        {
            var links = new List<VECSharpLink>();

            // Retrieve all types of an assembly
            var types = this.GetTypes(assembly);

            foreach (var type in types)
            {
                // Get Overriden or New methods inside types
                var methods = this.GetOverridenOrNewMethods(type);
                
                foreach (var method in methods)
                {
                    // Find overriden method
                    var overridenMethod = this.FindOverridenMethod(method, type);


                    // Null means no ancestor in the class or struct chain declares a match, so the
                    // method gets no link.
                    if (overridenMethod != null)
                    {
                        // Create link between overriden or new method with its overriden method
                        var link =
                            this.CreateLinkOverridenMethodLink(method, overridenMethod as VECSharpItem);

                        links.Add(link);
                    }
                }
            }

            return links;
        }

        /// <summary>
        /// Gets the overriden or new methods.
        /// </summary>
        /// <param name="type">The type.</param>
        private List<VECSharpItem> GetOverridenOrNewMethods(VECSharpItem type)
        {
            var methods = new List<VECSharpItem>();
            foreach (var child in type.Children.Values)
            {
                var typeChild = child as VECSharpItem;
                if (this.IsOverridenMethod(typeChild))
                {
                    methods.Add(typeChild);
                }
            }

            return methods;
        }

		/// <summary>
		/// Gets the types defined in an assembly.
		/// </summary>
		/// <param name="assembly">The assembly.</param>
		private List<VECSharpItem> GetTypes(VEAssemblyItem assembly)
		{
			var types = new List<VECSharpItem>();

			// Only items under namespaces are scanned; any other item directly under the assembly
			// is skipped.
			foreach (var child in assembly.Children.Values)
			{
                // Retrieve only types in assembly
				if (child.Type != VEItemType.CS_Namespace)
				{
					continue;
				}

                // Retrieve all types inside namespace
				foreach (var cc in child.Children.Values)
				{
					this.GetTypeAndNestedTypes(cc, types);
				}
			}

			return types;
		}

		/// <summary>
		/// Gets the type and nested types.
		/// </summary>
		/// <param name="child">The child.</param>
		/// <param name="types">The types.</param>
		private void GetTypeAndNestedTypes(VEParserItemBase child, List<VECSharpItem> types)
		{
			// Recursion descends only through classes and structs, so types nested in other kinds
			// are never collected. A container is added before its nested types.
			if (this.IsClassOrStruct(child.Type))
			{
				types.Add(child as VECSharpItem);

				foreach (var c in child.Children.Values)
				{
					this.GetTypeAndNestedTypes(c, types);
				}
			}
		}

		/// <summary>
		/// Determines whether the specified type is class or struct.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <returns>
		///   <c>true</c> if the specified type is class or struct; otherwise, <c>false</c>.
		/// </returns>
		private bool IsClassOrStruct(VEItemType type)
		{
			return type == VEItemType.CS_Class || type == VEItemType.CS_Struct;
		}

		/// <summary>
		/// Determines whether the specified item is an overriden or new method.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns>
		///   <c>true</c> if the specified item is an overriden or new method; otherwise, <c>false</c>.
		/// </returns>
		private bool IsOverridenMethod(VEParserItemBase item)
		{
			return item.Type == VEItemType.CS_Method && this.IsOverridenOrNew(item);
		}

        /// <summary>
        /// Determines whether the specified item is overriden.
        /// </summary>
        /// <param name="item">The item.</param>
		private bool IsOverridenOrNew(VEParserItemBase item)
		{
            // The attribute's presence alone marks the method; its value is not read.
            var attribute = item.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.CS_Overriden_Modifiers);
            return attribute != null;
		}

		/// <summary>
		/// Finds the overriden method.
		/// </summary>
		/// <param name="method">The method.</param>
		/// <param name="type">The type.</param>
		private VEParserItemBase FindOverridenMethod(VECSharpItem method, VECSharpItem type)
		{
			// The search starts at the direct ancestor, never the type itself, and stops at the
			// first match.
			var ancestor = this.GetAncestor(type);
			while (ancestor != null)
			{
				var foundItem = this.FindMethod(method, ancestor);

				if (foundItem != null)
				{
					return foundItem;
				}
				 
				ancestor = this.GetAncestor(ancestor);
			}

			return null;
		}

		/// <summary>
		/// Finds the method.
		/// </summary>
		/// <param name="method">The method.</param>
		/// <param name="type">The type.</param>
		private VEParserItemBase FindMethod(VECSharpItem method, VECSharpItem type)
		{
			// Children are keyed by the name without its last '#' suffix. For example, "Foo#1"
			// becomes "Foo" and "a#b#c" becomes "a#b".
			var methodOnlyName = this.GetValidMethodOnlyName(method.OnlyName);
			type.Children.TryGetValue(methodOnlyName, out VEParserItemBase foundItem);

            if (foundItem != null)
            {
                // The keyed entry is one method; its other overloads hang off its Overloads list.
                // Null here lets the caller move on to the next ancestor.
                foundItem = this.FindMatchedSignatureMethod(method, foundItem);
            }

			return foundItem;
		}

        /// <summary>
        /// Gets the valid onlyname of a method.
        /// </summary>
        /// <param name="onlyName">The original onlyname of a method.</param>
        private string GetValidMethodOnlyName(string onlyName)
        {
            if (string.IsNullOrEmpty(onlyName))
            {
                return onlyName;
            }
            var index = onlyName.LastIndexOf('#');
            if (index == -1)
            {
                return onlyName;
            }
            return onlyName.Substring(0, index);
        }

        /// <summary>
        /// Finds the matched signature method.
        /// </summary>
        /// <param name="method">The method.</param>
        /// <param name="foundItem">The found item.</param>
        private VEParserItemBase FindMatchedSignatureMethod(VECSharpItem method, VEParserItemBase foundItem)
        {
            // The keyed entry is checked before its overloads, and the first overload in list
            // order wins.
            if (this.IsNameMatched(method.Name,foundItem.Name))
            {
                return foundItem;
            }
            else if (foundItem.Overloads != null && foundItem.Overloads.Count > 0)
            {
                return foundItem.Overloads.Where(x => this.IsNameMatched(method.Name,x.Name)).FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Determines whether a finding name is matched with a name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="foundName">The finding name.</param>
        /// <returns>
        ///   <c>true</c> if the finding name is matched with the name; otherwise, <c>false</c>.
        /// </returns>
        private bool IsNameMatched(string name, string foundName)
        {
            // Ordinal and case-sensitive. Two null names count as equal.
            return string.Equals(name,foundName);
        }

        /// <summary>
        /// Gets the ancestor of a type.
        /// </summary>
        /// <param name="type">The type.</param>
        private VECSharpItem GetAncestor(VECSharpItem type)
		{
			if (type.Ancestors == null)
			{
				return null;
			}

			// Only the first entry of Ancestors is followed. A non-class or non-struct ancestor
			// ends the chain.
			var ancestor = type.Ancestors.FirstOrDefault();
			if (ancestor == null || !this.IsClassOrStruct(ancestor.Type))
			{
				return null;
			}

			return ancestor;
		}

		/// <summary>
		/// Creates the link overriden method link.
		/// </summary>
		/// <param name="method">The reference method.</param>
		/// <param name="overridenMethod">The overriden method.</param>
		private VECSharpLink CreateLinkOverridenMethodLink(VECSharpItem method, VECSharpItem overridenMethod)
		{
			var link = new VECSharpLink();
			// Position data comes from the overriding method, so the link points at its
			// declaration.
			link.Name = overridenMethod.FullName;
			link.Source = method;
			link.Destination = overridenMethod;
			link.TypeOfLink = VELinkType.CS_Overriden_Method_Reference;
			link.SourceCodeExtractedId = method.SourceCodeExtractedId;
			link.LineNumber = method.LineNumber;
			link.CharPositionInLine = method.CharPositionInLine;
			link.StartIndex = method.ContainerStartIndex;
			link.EndIndex = method.ContainerEndIndex;

			// Registered on both ends: incoming on the overridden method, outgoing on the
			// overriding one.
			overridenMethod.AddLink(link);
			method.AddSourceLink(link);

			return link;
		}
    }
}
