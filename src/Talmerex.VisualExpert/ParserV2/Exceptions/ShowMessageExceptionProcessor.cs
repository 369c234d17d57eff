/*
 * Turns an exception link into ShowMessageException links of item type Parameter1400, taking a
 * function path or an attribute path depending on exception.IsFunctionException(). Every path
 * returns a list and never null. Apart from the message-expression case, the list is empty when
 * the destination is null or virtual, its type differs from exception.ParentName, or the needed
 * parameters are missing. The function path maps exception parameters to call arguments and
 * numbers the links from 1. The attribute path yields at most one link, numbered -1.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Exceptions.Extensions;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Exceptions
{
  public class ShowMessageExceptionProcessor : ExceptionProcessorBase
  {
    public override List<VEPowerBuilderLink> ProcessException(VEExceptionLink exceptionLink, VEException exception)
    {
      if (exception.IsFunctionException())
        return this.ProcessFunction(exceptionLink, exception);

      return this.ProcessAttribute(exceptionLink, exception);
    }

    protected override List<VEPowerBuilderLink> ProcessAttribute(VEExceptionLink exceptionLink, VEException exception)
    {
      // A message expression is linked directly, with no destination, type or parameter check and
      // without any call argument.
      if (exceptionLink.Link.ExpressionInfo != null && exceptionLink.Link.ExpressionInfo.VEExpressionInfoType == VEExpressionInfoType.Message)
      {
        VEParserItemBase destination = exceptionLink.Link.Destination;
        VEPowerBuilderLink powerBuilderLink = GenerateLink(exceptionLink, VELinkType.ShowMessageException, VEItemType.Parameter1400, exception, -1);
        return new List<VEPowerBuilderLink> { powerBuilderLink };
      }
      else
      {
        if (IsDestinationNullOrVirtual(exceptionLink.Link.Destination))
          return new List<VEPowerBuilderLink>();

        VEParserItemBase destination = exceptionLink.Link.Destination;

        if (!IsSameType(destination, exception.ParentName))
          return new List<VEPowerBuilderLink>();

        if (exceptionLink.Link.Parameters == null || exceptionLink.Link.Parameters.Count == 0)
          return new List<VEPowerBuilderLink>();

        // Only the first call argument is linked.
        VEPowerBuilderLink parameter1 = exceptionLink.Link.Parameters[0];
        VEPowerBuilderLink powerBuilderLink = GenerateLink(exceptionLink, VELinkType.ShowMessageException, parameter1, VEItemType.Parameter1400, exception, -1);

        return new List<VEPowerBuilderLink> { powerBuilderLink };
      }
    }

    protected override List<VEPowerBuilderLink> ProcessFunction(VEExceptionLink exceptionLink, VEException exception)
    {
      if (IsDestinationNullOrVirtual(exceptionLink.Link.Destination))
        return new List<VEPowerBuilderLink>();

      VEParserItemBase destination = exceptionLink.Link.Destination;

      if (!IsSameType(destination, exception.ParentName))
        return new List<VEPowerBuilderLink>();

      if (exception.Parameters == null || exception.Parameters.Count == 0)
        return new List<VEPowerBuilderLink>();

      if (exceptionLink.Link.Parameters == null || exceptionLink.Link.Parameters.Count == 0)
        return new List<VEPowerBuilderLink>();

      List<VEPowerBuilderLink> result = new List<VEPowerBuilderLink>();
      // The number advances only when a link is added, so for parameters "x", "9", "y" where only
      // "9" fails to match, the links get 1 and 2.
      int number = 1;

      foreach (string parameter in exception.Parameters)
      {
        // Each exception parameter is a 1-based position or a child name compared
        // case-insensitively, and the child index found picks the call argument at the same index;
        // for example, "2" picks Parameters[1].
        int linkIndex = exceptionLink.Link.Destination.Children.Values.ToList().GetLinkByNameOrPosition(parameter);
        if (linkIndex == -1 || linkIndex >= exceptionLink.Link.Parameters.Count)
        {
          // Parameters that match no child, or no argument of the call, are skipped and do not consume a number.
          continue;
        }

        VEPowerBuilderLink parameterLink = exceptionLink.Link.Parameters[linkIndex];
        VEPowerBuilderLink powerBuilderLink = GenerateLink(exceptionLink, VELinkType.ShowMessageException, parameterLink, VEItemType.Parameter1400, exception, number);
        result.Add(powerBuilderLink);
        number++;
      }

      return result;
    }
  }
}
