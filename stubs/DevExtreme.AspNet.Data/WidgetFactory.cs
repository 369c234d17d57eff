// Stand-in for the DevExtreme ASP.NET Core wrappers (not served): Html.DevExtreme() and the widgets the console's views
// create, RazorBlock templates, and the option enums they pass.
using System;
using DevExtreme.AspNet.Mvc.Builders;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace DevExtreme.AspNet.Mvc
{
    public static class HtmlHelperExtensions
    {
        public static Factories.WidgetFactory DevExtreme(this IHtmlHelper html) => new Factories.WidgetFactory(html);
    }

    /// <summary>A Razor template handed to a widget option (cell, header, tooltip templates).</summary>
    public class RazorBlock
    {
        public RazorBlock(Func<object, object> template)
        {
            Template = template;
        }

        public Func<object, object> Template { get; }
    }

    /// <summary>Client-side code handed to an option (a load parameter computed in the browser).</summary>
    public class JS
    {
        public JS(string code)
        {
            Code = code;
        }

        public string Code { get; }
    }
}

namespace DevExtreme.AspNet.Mvc.Factories
{
    public class WidgetFactory
    {
        readonly IHtmlHelper html;

        public WidgetFactory(IHtmlHelper html)
        {
            this.html = html;
        }

        public DataGridBuilder<T> DataGrid<T>() => new DataGridBuilder<T>(html);

        public TreeListBuilder<T> TreeList<T>() => new TreeListBuilder<T>(html);

        public TreeListBuilder<object> TreeList() => new TreeListBuilder<object>(html);

        public TreeViewBuilder TreeView() => new TreeViewBuilder(html);

        public ChartBuilder Chart() => new ChartBuilder(html);

        public CheckBoxBuilder CheckBox() => new CheckBoxBuilder(html);
    }
}
