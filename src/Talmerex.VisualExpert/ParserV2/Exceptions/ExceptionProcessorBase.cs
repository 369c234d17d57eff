/*
 * Shared base for processors that apply one exception rule to a parsed link and return new
 * resolved PowerBuilder links. Subclasses implement ProcessException and split work into
 * ProcessAttribute and ProcessFunction. They use IsDestinationNullOrVirtual and IsSameType to
 * reject links whose destination does not match the rule. The three GenerateLink overloads each
 * build a resolved link with no LinkID that copies the source and SourceCodeExtractedId of the
 * original link. They differ in where they take the name and text position from. SetLinkName fills
 * the rule's ItemNameFormat template from the source, the called name and one argument. Data must
 * be assigned before processing whenever a subclass looks up components through it.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;

namespace Talmerex.VisualExpert.ParserV2.Exceptions
{
    public abstract class ExceptionProcessorBase
    {
        /// <summary>
        /// Template tokens replaced inside ItemNameFormat by SetLinkName.
        /// </summary>
        private const string PLACEHOLDER_FOR_SCRIPT = "%script";
        private const string PLACEHOLDER_FOR_PARENT = "%parent";
        private const string PLACEHOLDER_FOR_CALLED = "%called";
        /// <summary>
        /// Only a prefix: SetLinkName appends the parameter index, so index 2 looks for "%2".
        /// </summary>
        private const string PLACEHOLDER_FOR_PARAMETER_NUMBER = "%";
        private const string PLACEHOLDER_FOR_VAR = "%var";
        private const string PLACEHOLDER_FOR_VALUE = "%value";
        private const string PLACEHOLDER_FOR_EXP = "%exp";

        public PowerBuilderParserGlobalData Data { get; set; }
      
        public abstract List<VEPowerBuilderLink> ProcessException(VEExceptionLink exceptionLink, VEException exception);

        protected abstract List<VEPowerBuilderLink> ProcessAttribute(VEExceptionLink exceptionLink, VEException exception);

        protected abstract List<VEPowerBuilderLink> ProcessFunction(VEExceptionLink exceptionLink, VEException exception);
        
        protected bool IsDestinationNullOrVirtual(VEParserItemBase item)
        {
            // Callers return no links when this is true, so later steps may dereference the
            // destination.
            return (item == null || item.Type == VEItemType.Virtual);
        }
        
        /// <summary>
        /// destination must be non-null, which callers ensure with IsDestinationNullOrVirtual
        /// first. The destination's ParserId goes through SkipApplicationNameInID before a
        /// case-insensitive comparison with the rule's parser id.
        /// </summary>
        protected bool IsSameType(VEParserItemBase destination, string exceptionItemParserId)
        {
            string destinationParserId = destination.ParserId.SkipApplicationNameInID();
            return string.Equals(destinationParserId, exceptionItemParserId, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// %script and %parent are filled only for PBWindow or ObjectVariable sources, and
        /// source.Parent must then be non-null. For PBAttributionToVar links, %var takes the link
        /// name and either %exp or %value takes the argument. Other links use %called and the
        /// numbered token. Example: format "%called(%1)", link name "f_open", index 1 and argument
        /// name "w_main" give "f_open(%1)", then "f_open(w_main)".
        /// </summary>
        private string SetLinkName(VEExceptionLink exceptionLink, VEPowerBuilderLink parameterLink, VEException exception, int parameterIndex)
        {
            VEDependantLink link = exceptionLink.Link;
            VEPowerBuilderObjectItem source = link.Source as VEPowerBuilderObjectItem;
            string linkName = exception.ItemNameFormat;
            
            if (source != null && (source.Type == VEItemType.PBWindow || source.Type == VEItemType.ObjectVariable) )
            {
                linkName = linkName.Replace(PLACEHOLDER_FOR_SCRIPT, source.Name);
                linkName = linkName.Replace(PLACEHOLDER_FOR_PARENT, source.Parent.Name);
            }
            
            if (link.TypeOfLink == VELinkType.PBAttributionToVar)
            {
                linkName = linkName.Replace(PLACEHOLDER_FOR_VAR, link.Name);
               
                // When the argument carries ExpressionInfo, its TargetLinkName replaces %exp and
                // %value is left untouched. Without ExpressionInfo, only %value is replaced.
                if (parameterLink.ExpressionInfo != null)
                    linkName = linkName.Replace(PLACEHOLDER_FOR_EXP, parameterLink.ExpressionInfo.TargetLinkName);
                else
                    linkName = linkName.Replace(PLACEHOLDER_FOR_VALUE, parameterLink.Name);
                
            }
            else
            {
                linkName = linkName.Replace(PLACEHOLDER_FOR_CALLED, link.Name);
                
                if (parameterLink.ExpressionInfo != null)
                    linkName = linkName.Replace(PLACEHOLDER_FOR_PARAMETER_NUMBER + parameterIndex, parameterLink.ExpressionInfo.TargetLinkName);
                else
                    linkName = linkName.Replace(PLACEHOLDER_FOR_PARAMETER_NUMBER + parameterIndex, parameterLink.Name);
            
            }
            
            return linkName;
        }
        
        /// <summary>
        /// The position comes from the argument's ExpressionInfo when present, otherwise from the
        /// argument link itself. Only DestinationType is set, not a Destination item.
        /// </summary>
        protected VEPowerBuilderLink GenerateLink(VEExceptionLink exceptionLink, VELinkType linkType, VEPowerBuilderLink parameterLink, VEItemType destinationType, VEException exception, int parameterIndex)
        {
            VEDependantLink link = exceptionLink.Link;

            VEPowerBuilderLink exceptionLinkGenerated = new VEPowerBuilderLink();
            exceptionLinkGenerated.SourceCodeExtractedId = link.SourceCodeExtractedId;
            exceptionLinkGenerated.Name = parameterLink.Name;
            exceptionLinkGenerated.LinkID = null;
            exceptionLinkGenerated.Source = link.Source;
            exceptionLinkGenerated.TypeOfLink = linkType;
            exceptionLinkGenerated.DestinationType = destinationType;
            exceptionLinkGenerated.IsResolved = true;
            
            if (parameterLink.ExpressionInfo != null)
            {
                exceptionLinkGenerated.Name = parameterLink.ExpressionInfo.TargetLinkName;
                exceptionLinkGenerated.StartIndex = parameterLink.ExpressionInfo.StartIndex;
                exceptionLinkGenerated.EndIndex = parameterLink.ExpressionInfo.EndIndex;
                exceptionLinkGenerated.LineNumber = parameterLink.ExpressionInfo.LineNumber;
                exceptionLinkGenerated.CharPositionInLine = parameterLink.ExpressionInfo.CharPositionInLine;
            }
            else
            {
                exceptionLinkGenerated.StartIndex = parameterLink.StartIndex;
                exceptionLinkGenerated.EndIndex = parameterLink.EndIndex;
                exceptionLinkGenerated.LineNumber = parameterLink.LineNumber;
                exceptionLinkGenerated.CharPositionInLine = parameterLink.CharPositionInLine;
            }
            
            // The final name always comes from the template, replacing the names assigned above.
            exceptionLinkGenerated.Name = SetLinkName(exceptionLink, parameterLink, exception, parameterIndex);
                
            return exceptionLinkGenerated;
        }

        /// <summary>
        /// Name and position come from the original link's own ExpressionInfo, which must be
        /// non-null here.
        /// </summary>
        protected VEPowerBuilderLink GenerateLink(VEExceptionLink exceptionLink, VELinkType linkType, VEItemType destinationType, VEException exception, int parameterIndex)
        {
            VEDependantLink link = exceptionLink.Link;

            VEPowerBuilderLink exceptionLinkGenerated = new VEPowerBuilderLink();
            exceptionLinkGenerated.SourceCodeExtractedId = link.SourceCodeExtractedId;
            exceptionLinkGenerated.Name = exceptionLink.Link.ExpressionInfo.TargetLinkName;
            exceptionLinkGenerated.LinkID = null;
            exceptionLinkGenerated.Source = link.Source;
            exceptionLinkGenerated.TypeOfLink = linkType;
            exceptionLinkGenerated.DestinationType = destinationType;
            exceptionLinkGenerated.IsResolved = true;

            exceptionLinkGenerated.StartIndex = exceptionLink.Link.ExpressionInfo.StartIndex;
            exceptionLinkGenerated.EndIndex = exceptionLink.Link.ExpressionInfo.EndIndex;
            exceptionLinkGenerated.LineNumber = exceptionLink.Link.ExpressionInfo.LineNumber;
            exceptionLinkGenerated.CharPositionInLine = exceptionLink.Link.ExpressionInfo.CharPositionInLine;

            return exceptionLinkGenerated;
        }

        /// <summary>
        /// Used by both processors. The link points at a concrete destination item and is named
        /// after it, and its position is always the argument link's own, even if that argument has
        /// ExpressionInfo.
        /// </summary>
        protected VEPowerBuilderLink GenerateLink(VEExceptionLink exceptionLink, VELinkType linkType, VEPowerBuilderLink parameterLink, VEParserItemBase destination)
        {
            VEDependantLink link = exceptionLink.Link;

            VEPowerBuilderLink exceptionLinkGenerated = new VEPowerBuilderLink();
            exceptionLinkGenerated.SourceCodeExtractedId = link.SourceCodeExtractedId;
            exceptionLinkGenerated.Name = destination.Name;
            exceptionLinkGenerated.LinkID = null;
            exceptionLinkGenerated.Source = link.Source;
            exceptionLinkGenerated.TypeOfLink = linkType;
            exceptionLinkGenerated.Destination = destination;
            exceptionLinkGenerated.IsResolved = true;
            
            exceptionLinkGenerated.StartIndex = parameterLink.StartIndex;
            exceptionLinkGenerated.EndIndex = parameterLink.EndIndex;
            exceptionLinkGenerated.LineNumber = parameterLink.LineNumber;
            exceptionLinkGenerated.CharPositionInLine = parameterLink.CharPositionInLine;
            
            return exceptionLinkGenerated;
        }
        
        /// <summary>
        /// Builds a standalone VEPowerBuilderItem with the given name and type and
        /// SourceCodeExtractedId set to -1.
        /// </summary>
        protected VEParserItemBase GenerateLinkDestinationItem(string name, VEItemType type)
        {
            VEPowerBuilderItem destination = new VEPowerBuilderItem();
            destination.SourceCodeExtractedId = -1;
            destination.Name = name;
            destination.Type = type;
            return destination;
        }
    }
}
