/*
 * Builds one Filter per selected item; a candidate is documented when any filter accepts it, so an
 * empty selection accepts nothing.
 */
using System.Collections.Generic;

using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Controller;

internal class FilterManager
{
    private List<Filter> _filters = [];

    public FilterManager(List<VEItemUI> items)
    {
        items.ForEach(X => this._filters.Add(new Filter(X)));
    }

    public bool GenerateDocumentationFor(VEItemUI item)
    {
        return this._filters.Exists(X => X.GenerateDocumentationFor(item));
    }
}
