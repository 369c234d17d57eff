/*
 * Creates PBOpen links from calls or assignments that match an OpenWindow rule. Both paths require
 * a non-virtual destination whose parser id equals the rule's ParentName and at least one
 * argument. The attribute path uses only the first argument. The function path maps each
 * configured parameter name to an argument position. GetWindowReference resolves each chosen
 * argument. A user type deriving from window returns that type, and a string-typed value is looked
 * up by name as a window component through Data. Anything else yields no link. An empty list,
 * never null, means nothing matched.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Exceptions.Extensions;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;

namespace Talmerex.VisualExpert.ParserV2.Exceptions
{
    public class OpenWindowExceptionProcessor : ExceptionProcessorBase
    {
        public override List<VEPowerBuilderLink> ProcessException(VEExceptionLink exceptionLink, VEException exception)
        {
            // IsFunctionException decides whether the rule describes a function call or an
            // attribute.
            return exception.IsFunctionException()
                ?  this.ProcessFunction(exceptionLink, exception)
                :  this.ProcessAttribute(exceptionLink, exception);
        }

        //OpenWindow supports only attributes with valued ('Attribute = value', not parameterized 'Attribute')
        protected override List<VEPowerBuilderLink> ProcessAttribute(VEExceptionLink exceptionLink, VEException exception)
        {
            if (IsDestinationNullOrVirtual(exceptionLink.Link.Destination))
                return new List<VEPowerBuilderLink>();

            VEParserItemBase target = exceptionLink.Link.Destination;
            if (!IsSameType(target, exception.ParentName))
                return new List<VEPowerBuilderLink>();
            
            if (exceptionLink.Link.Parameters is null || exceptionLink.Link.Parameters.Count == 0)
                return new List<VEPowerBuilderLink>();
            
            // For an assignment the first parameter link is the assigned value, and the count
            // check above guarantees it exists.
            VEPowerBuilderLink targetLink = exceptionLink.Link.Parameters.FirstOrDefault();

            VEParserItemBase windowReference = GetWindowReference(exceptionLink, targetLink);
            if (windowReference is null)
                return new List<VEPowerBuilderLink>();
            
            VEPowerBuilderLink parameterLink = GenerateLink(exceptionLink, VELinkType.PBOpen, targetLink, windowReference);
            return new List<VEPowerBuilderLink>{ parameterLink };
        }

        protected override List<VEPowerBuilderLink> ProcessFunction(VEExceptionLink exceptionLink, VEException exception)
        {
            if (IsDestinationNullOrVirtual(exceptionLink.Link.Destination))
                return new List<VEPowerBuilderLink>();

            VEParserItemBase target = exceptionLink.Link.Destination;
            if (!IsSameType(target, exception.ParentName))
                return new List<VEPowerBuilderLink>();

            if (exception.Parameters is null || exception.Parameters.Count == 0)
                return new List<VEPowerBuilderLink>();

            if (exceptionLink.Link.Parameters is null || exceptionLink.Link.Parameters.Count == 0)
                return new List<VEPowerBuilderLink>();

            List<VEPowerBuilderLink> windowLinks = new List<VEPowerBuilderLink>();

            foreach (string parameterName in exception.Parameters)
            {
                // Resolves the configured name against the destination's children.
                // GetLinkByNameOrPosition returns -1 when no child matches, and Children must be
                // non-null.
                int parameterIndex = exceptionLink.Link.Destination.Children.Values.ToList().GetLinkByNameOrPosition(parameterName);
                if (parameterIndex == -1 || parameterIndex >= exceptionLink.Link.Parameters.Count)
                    continue;

                // The call passes at least as many arguments as that position; positions beyond
                // the passed arguments are skipped above.
                VEPowerBuilderLink targetLink = exceptionLink.Link.Parameters[parameterIndex];

                // An argument that cannot be resolved skips only this parameter, so other
                // configured parameters can still produce links.
                VEParserItemBase windowReference = GetWindowReference(exceptionLink, targetLink);
                if (windowReference is null)
                {
                    continue;
                }

                VEPowerBuilderLink parameterLink = GenerateLink(exceptionLink, VELinkType.PBOpen, targetLink, windowReference);
                windowLinks.Add(parameterLink);
            }
            return windowLinks;
        }

        /// <summary>
        /// The argument's destination must be a VEPowerBuilderItem with an Ancestor, which is its
        /// declared type. A system type named "string" in any case leads to a lookup by the
        /// argument's name. Every other system type gives null. A non-system type is returned only
        /// if PBTypeSystem says it derives from "window".
        /// </summary>
        private VEParserItemBase GetWindowReference(VEExceptionLink exceptionLink, VEPowerBuilderLink targetLink)
        {
            VEPowerBuilderItem windowInstance = targetLink.Destination as VEPowerBuilderItem;
            if (windowInstance == null || windowInstance.Ancestor == null)
                return null;
           
            VEPowerBuilderItem windowType = windowInstance.Ancestor;
            if (windowType is VEPowerBuilderSystemType)
            {
                if (string.Equals(windowType.Name, "string", System.StringComparison.OrdinalIgnoreCase))
                {
                    VEParserItemBase windowReference = FindWindowByName(targetLink.Name);
                    return windowReference;
                }
                else
                    return null;
            }
            
            if (PBTypeSystem.IsDerivable(windowType, "window"))
            {
                return windowType;
            }
           
            return null;
        }

        private VEParserItemBase FindWindowByName(string windowName)
        {
            // Needs Data to be set, which ExceptionManager does before calling ProcessException.
            // Returns null when no window component of that name exists.
            VEPowerBuilderObjectItem reference = windowName.FindComponentByType(Data, VEItemType.PBWindow, "window");
            if(!(reference is null))
                return reference;
                
            return null;
            
        }
    }
}
