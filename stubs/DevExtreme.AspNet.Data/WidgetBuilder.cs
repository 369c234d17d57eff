// Stand-in for the DevExtreme ASP.NET Core wrappers (not served): a widget renders as a plain element carrying its
// EndPoint address (area, controller, load action, load params, key, filter) and its columns; a small script loads the
// EndPoint's LoadResult (or a console action's Success/Data answer) into a table, a list or a checkbox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.Routing;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;

namespace DevExtreme.AspNet.Mvc.Builders
{
    /// <summary>The loader script, written once a request: after the first widget, or by a page whose stand-in elements no widget wrote.</summary>
    public static class StandInLoader
    {
        /// <summary>
        /// The loader fetches the first page (skip=0) once and fills a plain table with no paging,
        /// sorting or editing, while a DevExtreme grid offers these in the browser.
        /// </summary>
        const string LoaderScript = @"<script>(function(){if(window.dxStandInLoad)return;window.dxStandInLoad=function(el){var url=el.getAttribute('data-dx-url');if(!url)return;
var cols=JSON.parse(el.getAttribute('data-dx-columns')||'[]');var take=el.getAttribute('data-dx-page-size')||'50';
fetch(url+(url.indexOf('?')<0?'?':'&')+'skip=0&take='+take+'&requireTotalCount=true',{credentials:'same-origin'}).then(function(r){return r.json();}).then(function(res){
var rows=Array.isArray(res)?res:(res.data||res.Data||[]);if(!cols.length&&rows.length)cols=Object.keys(rows[0]).map(function(k){return{field:k,caption:k};});
var t=document.createElement('table');t.className='table dx-stand-in';var h=t.createTHead().insertRow();cols.forEach(function(c){h.insertCell().textContent=c.caption||c.field;});
var b=t.createTBody();rows.forEach(function(row){var tr=b.insertRow();cols.forEach(function(c){var v=c.field.split('.').reduce(function(o,k){return o==null?o:o[k];},row);tr.insertCell().textContent=v==null?'':v;});});
el.innerHTML='';el.appendChild(t);if(res.totalCount>=0){var p=document.createElement('div');p.textContent=rows.length+' / '+res.totalCount;el.appendChild(p);}});};
document.addEventListener('DOMContentLoaded',function(){document.querySelectorAll('[data-dx-url]').forEach(window.dxStandInLoad);});})();</script>";

        public static IHtmlContent Script(HttpContext context)
        {
            if (context.Items.ContainsKey(LoaderScript))
            {
                return HtmlString.Empty;
            }
            context.Items[LoaderScript] = true;
            return new HtmlString(LoaderScript);
        }
    }

    public abstract class WidgetBuilder<TSelf, T> : OptionsOwnerBuilder<TSelf, T>, IHtmlContent where TSelf : WidgetBuilder<TSelf, T>
    {
        readonly IHtmlHelper html;

        readonly string widget;

        protected WidgetBuilder(IHtmlHelper html, string widget)
        {
            this.html = html;
            this.widget = widget;
        }

        /// <summary>
        /// Unlike DevExtreme, whose widget builders write an element plus a script that creates the
        /// client widget from all recorded options, this stub writes one div carrying only the ID,
        /// load URL, key, items, column fields and captions, and page size, and drops every other
        /// option.
        /// </summary>
        public void WriteTo(TextWriter writer, HtmlEncoder encoder)
        {
            var id = Convert.ToString(Option("ID"), CultureInfo.InvariantCulture) ?? "dx" + Guid.NewGuid().ToString("N");
            writer.Write("<div id=\"" + encoder.Encode(id) + "\" class=\"dx-stand-in\" data-dx-widget=\"" + widget + "\"");
            var dataSource = Option("DataSource");
            if (dataSource is OptionsBuilder<T> remote)
            {
                writer.Write(" data-dx-url=\"" + encoder.Encode(LoadUrl(remote)) + "\"");
                if (remote.Option("Key") != null)
                {
                    writer.Write(" data-dx-key=\"" + encoder.Encode(Convert.ToString(remote.Option("Key"), CultureInfo.InvariantCulture)) + "\"");
                }
            }
            else if (dataSource is IEnumerable items && !(dataSource is string))
            {
                writer.Write(" data-dx-items=\"" + encoder.Encode(JsonConvert.SerializeObject(items)) + "\"");
            }
            var columns = (Option("Columns") as OptionsBuilder<T>)?.RecordedItems
                .Where(c => c.Option("DataField") != null)
                .Select(c => new { field = Convert.ToString(c.Option("DataField"), CultureInfo.InvariantCulture), caption = Convert.ToString(c.Option("Caption"), CultureInfo.InvariantCulture) })
                .ToList();
            if (columns != null && columns.Count > 0)
            {
                writer.Write(" data-dx-columns=\"" + encoder.Encode(JsonConvert.SerializeObject(columns)) + "\"");
            }
            if ((Option("Paging") as OptionsBuilder<T>)?.Option("PageSize") is object pageSize)
            {
                writer.Write(" data-dx-page-size=\"" + encoder.Encode(Convert.ToString(pageSize, CultureInfo.InvariantCulture)) + "\"");
            }
            writer.Write(">");
            WriteContent(writer, encoder);
            writer.Write("</div>");
            StandInLoader.Script(html.ViewContext.HttpContext).WriteTo(writer, encoder);
        }

        protected virtual void WriteContent(TextWriter writer, HtmlEncoder encoder)
        {
        }

        string LoadUrl(OptionsBuilder<T> remote)
        {
            string Text(string name) => Convert.ToString(remote.Option(name), CultureInfo.InvariantCulture);
            var values = new RouteValueDictionary(remote.Option("LoadParams"));
            var filter = (Option("DataSourceOptions") as OptionsBuilder<T>)?.Option("Filter");
            if (filter != null)
            {
                values["filter"] = Convert.ToString(filter, CultureInfo.InvariantCulture);
            }
            var query = QueryString.Create(values.Where(v => v.Value != null && !(v.Value is JS)).Select(v => new KeyValuePair<string, string>(v.Key, Convert.ToString(v.Value, CultureInfo.InvariantCulture))));
            var urlHelper = html.ViewContext.HttpContext.RequestServices.GetRequiredService<IUrlHelperFactory>().GetUrlHelper(html.ViewContext);
            var routeValues = new RouteValueDictionary { ["area"] = Text("Area"), ["controller"] = Text("Controller"), ["action"] = Text("LoadAction") };
            var path = Text("RouteName") != null ? urlHelper.RouteUrl(Text("RouteName"), routeValues) : urlHelper.Action(Text("LoadAction"), Text("Controller"), new { area = Text("Area") });
            return (path ?? "/api/" + Text("Controller") + "/" + Text("LoadAction")) + query.ToUriComponent();
        }
    }

    public class DataGridBuilder<T> : WidgetBuilder<DataGridBuilder<T>, T>
    {
        public DataGridBuilder(IHtmlHelper html) : base(html, "dxDataGrid")
        {
        }
    }

    public class TreeListBuilder<T> : WidgetBuilder<TreeListBuilder<T>, T>
    {
        public TreeListBuilder(IHtmlHelper html) : base(html, "dxTreeList")
        {
        }
    }

    public class TreeViewBuilder : WidgetBuilder<TreeViewBuilder, object>
    {
        public TreeViewBuilder(IHtmlHelper html) : base(html, "dxTreeView")
        {
        }
    }

    public class ChartBuilder : WidgetBuilder<ChartBuilder, object>
    {
        public ChartBuilder(IHtmlHelper html) : base(html, "dxChart")
        {
        }
    }

    public class CheckBoxBuilder : WidgetBuilder<CheckBoxBuilder, object>
    {
        public CheckBoxBuilder(IHtmlHelper html) : base(html, "dxCheckBox")
        {
        }

        /// <summary>
        /// This writes a native checkbox on the server, while DevExtreme builds dxCheckBox in the
        /// browser by script.
        /// </summary>
        protected override void WriteContent(TextWriter writer, HtmlEncoder encoder)
        {
            writer.Write("<label><input type=\"checkbox\"" + (true.Equals(Option("Value")) ? " checked" : string.Empty) + " /> "
                + encoder.Encode(Convert.ToString(Option("Text") ?? Option("Hint"), CultureInfo.InvariantCulture) ?? string.Empty) + "</label>");
        }
    }
}
