/*
 * Renders a partial view that writes a width rule for the chart element, a DevExtreme stacked-bar
 * chart configured on the server, and a jQuery ready script that attaches the chart's data. The
 * chart is emitted with no data; the script later finds it by the "historicalChart" ID, builds a
 * DevExpress DataSource aimed at an endpoint URL, filters it with values from the model and
 * assigns it. The ID in the chart builder, the CSS selector and the script selector must therefore
 * match. Several client handlers are referenced by JavaScript name and must exist on the host
 * page; only ResizeCharts is checked before being called.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Dynamic;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Security.Claims;
    using System.Text.Encodings.Web;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Mvc.ViewComponents;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Logging;
    using Microsoft.Extensions.Options;
    using DevExtreme.AspNet.Mvc;
    #nullable restore
#line 2 "/Areas/VGMonitoring/Views/Shared/_HistoricalDataMonitoringChart.cshtml"
using static System.Convert;

#line default
#line hidden
#nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"a91cf62f9a8e55943bf032569984f9e3edb0acce", @"/Areas/VGMonitoring/Views/Shared/_HistoricalDataMonitoringChart.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGMonitoring/Views/_ViewImports.cshtml")]
    public class Areas_VGMonitoring_Views_Shared__HistoricalDataMonitoringChart : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.Monitoring.HistoricalDataMonitoringType>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page strictly in sequence. The chart markup precedes the script that looks it
        /// up, and the script defers its work to document ready so that the chart instance exists
        /// first.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n<style>\r\n    #historicalChart {\r\n        width: 100%;\r\n    }\r\n</style>\r\n\r\n");
            WriteLiteral("\r\n");
#nullable restore
#line 12 "/Areas/VGMonitoring/Views/Shared/_HistoricalDataMonitoringChart.cshtml"
// ArgumentField and ValueField name properties that each record from the endpoint must carry.
// SeriesTemplate's NameField makes one series per distinct ChartLegend value, and these series
// stack on each DateTime argument. Labels sit inside the bars, rotated 90 degrees, and are hidden
// for zero values.
Write(Html.DevExtreme().Chart()
    .ID("historicalChart")
    .LoadingIndicator(l => l
        .Enabled(true)
        .Show(true)
    )
    .CommonSeriesSettings(s => s
        .ArgumentField("DateTimeValue")
        .ValueField("ChartLegendValue")
        .Type(SeriesType.StackedBar)
        .Label(l => l
            .Visible(true)
            .Position(RelativePosition.Inside)
            .BackgroundColor("transparent")
            .ShowForZeroValues(false)
            .Alignment(HorizontalAlignment.Center)
            .RotationAngle(90))
    )
    .ValueAxis(a => a.Add()
        .Title(t => t.Text(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.NumberOfOccurence))
        .Position(Position.Left))
    .ArgumentAxis(a => a
        .Position(Position.Bottom)
        .Label(l => l.Format(Format.ShortDateShortTime))
        .ArgumentType(ChartDataType.DateTime)
        .Title(t => t.Text("DateTime")))
    .SeriesTemplate(t => t.NameField("ChartLegend")
        .CustomizeSeries(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
            // PushWriter redirects output into the template writer, so the JavaScript text below
            // becomes the CustomizeSeries value instead of landing in the page body. PopWriter
            // restores the page writer, and skipping it would send all later output into the
            // template.
            PushWriter(__razor_template_writer);
            // For example, a series whose name is 'InvalidLogonAttempt' gets one fixed color and
            // 'SuccessfullLogonAttempt' gets another. Any other name returns an empty object,
            // which leaves the chart's default palette in place.
            WriteLiteral("\r\n                            function(valueFromNameField) {\r\n                            if(valueFromNameField === \'InvalidLogonAttempt\')\r\n                            return { color: \"#FF2A55\" };\r\n                            if(valueFromNameField === \'SuccessfullLogonAttempt\')\r\n                            return { color: \"#34A853\" };\r\n                            return {};\r\n                            }\r\n                        ");
            PopWriter();
        }
        ))
    )
    .Title(t => t
        .Text(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.HistoricalDataChart)
        .Subtitle("Daily")
    )
    .Export(e => e.Enabled(true))
    .Legend(l => l.VerticalAlignment(VerticalEdge.Bottom)
    .ItemTextPosition(Position.Right)
    .HorizontalAlignment(HorizontalAlignment.Center))
    .Tooltip(t => t
        .Enabled(true)
        .ArgumentFormat(Format.ShortDateShortTime)
        .CustomizeTooltip(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
            // The tooltip logic lives entirely in OnHistoricalCustomizeTooltip on the host page.
            // If that function is absent, showing a tooltip raises a script error.
            PushWriter(__razor_template_writer);
            WriteLiteral("\r\n                               function(arg) {\r\n                               return OnHistoricalCustomizeTooltip(arg);\r\n                               }\r\n                           ");
            PopWriter();
        }
        ))
     )
    .OnDone("HistoricalChartOnDone")
    .OnPointClick("OnHistoricalChartOnPointClick")
    .OnLegendClick(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_template_writer) => {
        // Wraps the page's OnChartLegendClick in an inline function, using the same push and pop
        // writer pattern as the other template callbacks.
        PushWriter(__razor_template_writer);
        WriteLiteral("function(e){ OnChartLegendClick(e); }");
        PopWriter();
    }
    ))
    );

#line default
#line hidden
#nullable disable
            // The URL that follows is placed inside a single-quoted JavaScript string literal.
            WriteLiteral("\r\n\r\n<script>\r\n    $(document).ready(function () {\r\n\r\n        let loadUrl = \'");
#nullable restore
#line 73 "/Areas/VGMonitoring/Views/Shared/_HistoricalDataMonitoringChart.cshtml"
                 // Url.Action builds the address of the endpoint action inside the VGMonitoring
                 // area. Write HTML-encodes the result before it reaches the script.
                 Write(Url.Action("GetHistoricalDataMonitoringData", "HistoricalDataMonitoringEndPoint", new { area = "VGMonitoring" }));

#line default
#line hidden
#nullable disable
            // The store keys records by "Id", so every record from the endpoint needs that field.
            // The filter is an array of "Name=value" strings, one per model field, which the
            // endpoint must parse.
            WriteLiteral("\';\r\n        var source = new DevExpress.data.DataSource({\r\n            store: DevExpress.data.AspNet.createStore({ \"key\": \"Id\", \"loadUrl\": loadUrl })\r\n        });\r\n\r\n        source.filter([\r\n            \'StartDate=");
#nullable restore
#line 80 "/Areas/VGMonitoring/Views/Shared/_HistoricalDataMonitoringChart.cshtml"
                    // StartDate and EndDate are written in their default string form, so the
                    // endpoint has to accept whatever format that produces.
                    Write(Model.StartDate);

#line default
#line hidden
#nullable disable
            WriteLiteral("\',\r\n            \'EndDate=");
#nullable restore
#line 81 "/Areas/VGMonitoring/Views/Shared/_HistoricalDataMonitoringChart.cshtml"
                  Write(Model.EndDate);

#line default
#line hidden
#nullable disable
            WriteLiteral("\',\r\n            \'ApplicationId=");
#nullable restore
#line 82 "/Areas/VGMonitoring/Views/Shared/_HistoricalDataMonitoringChart.cshtml"
                       // ApplicationId, the selected legends and the chart type are each sent as
                       // their ToString text.
                       Write(Model.ApplicationId.ToString());

#line default
#line hidden
#nullable disable
            WriteLiteral("\',\r\n            \'ChartLegends=");
#nullable restore
#line 83 "/Areas/VGMonitoring/Views/Shared/_HistoricalDataMonitoringChart.cshtml"
                      Write(Model.SelectedChartLegends.ToString());

#line default
#line hidden
#nullable disable
            WriteLiteral("\',\r\n            \'ChartType=");
#nullable restore
#line 84 "/Areas/VGMonitoring/Views/Shared/_HistoricalDataMonitoringChart.cshtml"
                  Write(Model.MonitoringChartType.ToString());

#line default
#line hidden
#nullable disable
            WriteLiteral("\',\r\n            \'UserId=");
#nullable restore
#line 85 "/Areas/VGMonitoring/Views/Shared/_HistoricalDataMonitoringChart.cshtml"
                Write(Model.UserId);

#line default
#line hidden
#nullable disable
            WriteLiteral("\',\r\n            \'MonitoringControlType=");
#nullable restore
#line 86 "/Areas/VGMonitoring/Views/Shared/_HistoricalDataMonitoringChart.cshtml"
                               // ToInt16 comes from the static Convert import, so the control type
                               // is sent as a number rather than as a name. Convert throws
                               // OverflowException if the value falls outside the Int16 range.
                               Write(ToInt16(Model.MonitoringControlType));

#line default
#line hidden
#nullable disable
            // Setting the dataSource option is what triggers the load, and the loading indicator
            // shows while it runs. ResizeCharts is called only when the host page defines it as a
            // function.
            WriteLiteral(@"'
        ]);

        var chart = $(""#historicalChart"").dxChart(""instance"");
        chart.option(""dataSource"", source);

        if (typeof ResizeCharts !== 'undefined' && $.isFunction(ResizeCharts)) {
            ResizeCharts();
        }        
    });
</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The Razor page activator assigns these injected helpers before ExecuteAsync runs. Url is
        /// used for the endpoint address and Html for the chart builder.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Talmerex.VisualGuard.WebConsole.Models.Monitoring.HistoricalDataMonitoringType> Html { get; private set; }
    }
}
#pragma warning restore 1591
