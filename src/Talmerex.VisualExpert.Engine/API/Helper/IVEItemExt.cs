/*
 * Recursively stamps an extracted source-code id on an item and all of its overloads and children.
 * Links get the id only at their own level, with no descent into them.
 */
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.ADO;

namespace Talmerex.VisualExpert.Engine.API.Helper;

public static class IVEItemExt
{

    public static void SetExtractedSourceId(this IVEItem item, int id)
    {
            item.SourceCodeExtractedId = id;
            if (item.Overloads != null)
            {
                item.Overloads.ForEach(X => X.SourceCodeExtractedId = id);
                item.Overloads.ForEach(X => X.SetExtractedSourceId(id));
            }
            if (item.Links != null)
                item.Links.ForEach(X => X.SourceCodeExtractedId = id);
            if (item.Children != null)
            {
                // ToList copies the dictionary values first, so each pass works on a snapshot of
                // the children.
                item.Children.Values.ToList().ForEach(X => X.SourceCodeExtractedId = id);
                item.Children.Values.ToList().ForEach(X => X.SetExtractedSourceId(id));
            }
    }
}
