/*
 * Creates PBDataObjectReference links from calls or assignments that match a SetDataObject rule.
 * Both paths require a non-virtual destination whose parser id equals the rule's ParentName and at
 * least one argument. The attribute path uses only the first argument. The function path maps each
 * configured parameter name to an argument position. GetDataWindowReference resolves each chosen
 * argument. Only a string-typed value is resolved, by looking it up through Data among the data
 * window component types. Other arguments yield no link. An empty list, never null, means nothing
 * matched.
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
    public class SetDataObjectExceptionProcessor : ExceptionProcessorBase
    {
        public override List<VEPowerBuilderLink> ProcessException(VEExceptionLink exceptionLink, VEException exception)
        {
            // IsFunctionException decides whether the rule describes a function call or an
            // attribute.
            return exception.IsFunctionException()
                ?  this.ProcessFunction(exceptionLink, exception)
                :  this.ProcessAttribute(exceptionLink, exception);
        }
        
        //SetDataObject supports only attributes with valued ('Attribute = value', not parameterized 'Attribute')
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

            VEParserItemBase dataWindowReference = GetDataWindowReference(exceptionLink, targetLink);
            if (dataWindowReference is null)
                return new List<VEPowerBuilderLink>();
            
            VEPowerBuilderLink parameterLink = GenerateLink(exceptionLink, VELinkType.PBDataObjectReference, targetLink, dataWindowReference);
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
            
            List<VEPowerBuilderLink> datawindowLinks = new List<VEPowerBuilderLink>();
            
            foreach (string parameterName in exception.Parameters)
            {
                // Resolves the configured name against the destination's children.
                // GetLinkByNameOrPosition returns -1 when no child matches, and Children must be
                // non-null.
                int parameterIndex = exceptionLink.Link.Destination.Children.Values.ToList().GetLinkByNameOrPosition(parameterName);
                if (parameterIndex == -1 || parameterIndex >= exceptionLink.Link.Parameters.Count)
                    continue;
                
                // The call must pass an argument at that position; with fewer arguments the
                // parameter is skipped above.
                VEPowerBuilderLink targetLink = exceptionLink.Link.Parameters[parameterIndex];

                // An argument that cannot be resolved skips only this parameter, so other
                // configured parameters can still produce links.
                VEParserItemBase dataWindowReference = GetDataWindowReference(exceptionLink, targetLink);
                if (dataWindowReference is null)
                {
                    continue;
                }

                VEPowerBuilderLink parameterLink = GenerateLink(exceptionLink, VELinkType.PBDataObjectReference, targetLink, dataWindowReference);
                datawindowLinks.Add(parameterLink);
            }
            return datawindowLinks;
        }

        /// <summary>
        /// The argument's destination must be a VEPowerBuilderItem with an Ancestor, which is its
        /// declared type. Only a system type named "string" in any case leads to a lookup by the
        /// argument's name. Every other system type and every non-system type gives null, because
        /// unlike the window processor no derivability check is made.
        /// </summary>
        private VEParserItemBase GetDataWindowReference(VEExceptionLink exceptionLink, VEPowerBuilderLink targetLink)
        {
            VEPowerBuilderItem dwInstance = targetLink.Destination as VEPowerBuilderItem;
            if (dwInstance == null || dwInstance.Ancestor == null)
                return null;
           
            VEPowerBuilderItem dwType = dwInstance.Ancestor;
            if (dwType is VEPowerBuilderSystemType)
            {
                if (string.Equals(dwType.Name, "string", System.StringComparison.OrdinalIgnoreCase))
                {
                    VEParserItemBase dataWindowReference = FindDataWindowByName(targetLink.Name);
                    return dataWindowReference;
                }
                else
                    return null;
            }
            return null;
        }
        
        private VEParserItemBase FindDataWindowByName(string dataWindowName)
        {
            // Searches with the data window type lists from PBTypeExtensions and needs Data to be
            // set. Returns null when no matching component exists.
            VEPowerBuilderObjectItem reference = dataWindowName.FindComponentByType(this.Data, PBTypeExtensions.DataWindowTypes, PBTypeExtensions.DataWindowBaseTypes);
            if(!(reference is null))
                return reference;
            
            return null;

        }
    }
}
