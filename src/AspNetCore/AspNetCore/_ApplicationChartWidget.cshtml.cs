/*
 * Renders a chart widget for one application. It emits a DevExtreme stacked-bar chart whose data
 * is loaded from a server action using the model's Id, then an inline script block. When the chart
 * raises its done event, the script waits one second and totals the two logon-attempt series. It
 * then writes the counts, percentage bar widths and a pie-chart percentage into page elements
 * looked up by id. Series colors and tooltips are written out as JavaScript function text inside
 * writer scopes, so each PushWriter must be paired with a PopWriter.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using System.Threading.Tasks;
    using DevExtreme.AspNet.Mvc;
    using Talmerex.VisualGuard.WebConsole.Resources;

    /// <summary>
    /// The checksum attributes link this class to its view and view-imports source paths; the hash
    /// strings identify file contents and carry no other meaning.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"db29b8c55e2c24a023832202f4c051d85833160c", @"/Areas/VGApplication/Views/Application/_ApplicationChartWidget.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    public class Areas_VGApplication_Views_Application__ApplicationChartWidget : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.Application.ApplicationModel>
    {
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// The execution context and runner are used together when tag helpers run; the runner is
        /// created once per page instance.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        #pragma warning disable 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Creates the scope manager lazily on first access, passing the page's start and end
        /// writing-scope methods so tag helper content is captured in nested scopes.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        #pragma warning restore 0169
        /// <summary>
        /// Properties marked with RazorInject are filled by the view activator before ExecuteAsync
        /// runs; Html and Url would be null if the page were executed without activation.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Talmerex.VisualGuard.WebConsole.Models.Application.ApplicationModel> Html { get; private set; }
        #pragma warning disable 1998
        /// <summary>
        /// Writes the chart markup first and the script second, in document order, so the chart id
        /// and the handler names the chart refers to appear in the same output.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // The chart's data comes from GetChartWidgetData on ApplicationEndPoint in the
            // VGApplication area, which receives applicationId set to Model.Id; OnDone names the
            // script function that runs once loading completes.
            Write(
#line 11 "/Areas/VGApplication/Views/Application/_ApplicationChartWidget.cshtml"
           Html.DevExtreme().Chart()
              .ID("applicationChart")
              .CommonSeriesSettings(s => {
                  // Each data row supplies its bar position from TimeSpanValue and its height from
                  // ChartLegendValue; as stacked bars, rows with the same TimeSpanValue stack in
                  // one column.
                  s.ArgumentField("TimeSpanValue").ValueField("ChartLegendValue")
                      .Type(SeriesType.StackedBar)
                      .Label(l =>
                      {
                          l.Visible(true);
                          l.Position(RelativePosition.Inside);
                          l.BackgroundColor("transparent");
                          // A label whose value is 0 is hidden, so zero-height bar segments show
                          // no text.
                          l.ShowForZeroValues(false);
                      });
              })
              .Size(s => {
                  // Fixes the chart height at 285 pixels and leaves the width to the container.
                  s.Height(285);
              })
              .SeriesTemplate(t => {
                  // A separate series is created for each distinct ChartLegend value. Its name is
                  // passed to the customize function, which returns a fixed color for the two
                  // known names and an empty object, meaning default styling, for any other name.
                  t.NameField("ChartLegend")
                  .CustomizeSeries(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) =>
                  {
                      // Redirects output into the template writer, so the literal below becomes
                      // the series customization function text instead of page content.
                      PushWriter(__razor_template_writer);
                      WriteLiteral(@"
            function(valueFromNameField) {
            if(valueFromNameField === 'InvalidLogonAttempt')
            return { color: ""#FF2A55"" };
            if(valueFromNameField === 'SuccessfullLogonAttempt')
            return { color: ""#34A853"" };

            return {};
            }
    ");
#line default
#line hidden

                      // Restores the page writer; without it the rest of the chart markup would go
                      // into the template.
                      PopWriter();
                  }));
              })
              .Legend(l => {
                  l.VerticalAlignment(VerticalEdge.Bottom)
                      .HorizontalAlignment(HorizontalAlignment.Center)
                      .ItemTextPosition(Position.Top)
                      .Visible(false);
              })
              .ValueAxis(a => {
                  // The value axis sits on the right and uses a tick interval of 1, suited to
                  // counts of occurrences.
                  a.Add().Title(t => { t.Text(VGWebConsoleResource.NumberOfOccurence); })
                  .Position(Position.Right)
                  .TickInterval(1)
                  .ValueType(ChartDataType.Numeric);
              })
              .ArgumentAxis(a => a.ArgumentType(ChartDataType.String))
              .Title(VGWebConsoleResource.AttendanceHoursChart)
              .Export(e => e.Enabled(false))
              .Tooltip(t => t
                   .Enabled(true)
                   .Location(ChartTooltipLocation.Edge)
                   .CustomizeTooltip(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) =>
                   {
                       PushWriter(__razor_template_writer);
                       // The tooltip function passes through to OnApplicationCustomizeTooltip in
                       // the script block, so that function must be defined on the page before the
                       // first hover.
                       WriteLiteral(@"
            function(e) {
            return OnApplicationCustomizeTooltip(e);
            }
    ");
#line default
#line hidden

                       // Ends the tooltip template scope, matching the PushWriter above.
                       PopWriter();
                   }))
              )
              .OnDone("OnAppChartDone")
              .DataSource(d => d.Mvc()
                  .Area("VGApplication")
                  .Controller("ApplicationEndPoint")
                  .LoadAction("GetChartWidgetData")
                  .Key("Id")
                  .LoadParams(new { applicationId = Model.Id })
                  )
#line default
#line hidden
            );
            // GetAppSeriesPoint adds up originalValue over every point of a series.
            // UpdateChartDetails finds the series by the same names the color function checks, so
            // those names must match the ChartLegend values returned by the server.
            WriteLiteral("\r\n\r\n<script>\r\n\r\n    function GetAppSeriesPoint(series) {\r\n        var seriesPoints = series.getAllPoints();\r\n        var seriesCount = 0;\r\n\r\n        if (null !== seriesPoints) {\r\n            $.each(seriesPoints, function (index, value) {\r\n                seriesCount = seriesCount + value.originalValue;\r\n            });\r\n        }\r\n\r\n        return seriesCount;\r\n    }\r\n\r\n    function UpdateChartDetails(e) {\r\n\r\n        var successSeries = $(\"#applicationChart\").dxChart(\"getSeriesByName\", \"SuccessfullLogonAttempt\");\r\n        var successCount = GetAppSeriesPoint(successSeries);\r\n\r\n        var failureSeries = $(\"#applicationChart\").dxChart(\"getSeriesByName\", \"InvalidLogonAttempt\");\r\n        var failureCount = GetAppSeriesPoint(failureSeries);\r\n\r\n        var totalCount = successCount + failureCount;\r\n\r\n        $(\"#successCountText\").text(successCount);\r\n        $(\"#successCountTotalText\").text(totalCount);\r\n\r\n        $(\"#failureCountText\").text(failureCount);\r\n        $(\"#failureCountTotalText\").text(totalCount);\r\n");
            // Percentages are count times 100 divided by the total. For example, 3 successes and 1
            // failure give a total of 4, a success width of 75% and a failure value of 25, shown
            // as "25.00%". With no data, 0/0 is NaN and becomes 0. The one-second delay in
            // OnAppChartDone postpones these reads after the done event.
            WriteLiteral(@"
        var successRatioOverTotal = (parseInt((successCount) * 100) / parseInt(totalCount));
        if (isNaN(successRatioOverTotal)) {
            successRatioOverTotal = 0;
        }
        $('#successRatioOverTotal').css({
            'width': successRatioOverTotal + '%',
            'background-color': '#34A853'
        });


        var failureRatioOverTotal = (parseInt((failureCount) * 100) / parseInt(totalCount));
        if (isNaN(failureRatioOverTotal)) {
            failureRatioOverTotal = 0;
        }

        $('#failureRatioOverTotal').css({
            'width': failureRatioOverTotal + '%',
            'background-color': '#FF2A55'
        });

        $(""#failureChartText"").text(failureRatioOverTotal.toFixed(2) + '%');
        $('#failureChart').attr(""data-percent"", failureRatioOverTotal.toFixed(2));

        $('#failureChart').easyPieChart({
            size: 75
        });
    }

    function OnAppChartDone(e) {
        setTimeout(function () {
            UpdateChartDetails(e);
        }, 1000)
    }

    function OnApplicationChartPointClick(e) {
");
            // The tooltip lists every series for the hovered argument as "name: value" lines, each
            // taken from the first point at that argument. The lines are joined with breaks under
            // the argument text in bold.
            WriteLiteral(@"            var data = e.target.data;
            alert(data);
            var selectedColor = e.target.getColor();
            var searchObject = {};

            LoadMonitoringEventLogs(data, searchObject, selectedColor, 'AttendanceHoursMonitoringEvents', 'GetAttendanceHoursMonitoringEvents');
            $(""#monitoringEventViewerModal"").modal('show');
        }

        function OnApplicationCustomizeTooltip(e) {
            var chart = $(""#applicationChart"").dxChart(""instance"");
            return GenerateToolTipForAllSeries(e, chart);
        }

        function GenerateToolTipForAllSeries(e, chart) {
            var tooltips = [];
            var series = chart.getAllSeries();
            var seriesName;
            var pointValue;


            for (var i = 0; i < series.length; i++) {
                seriesName = series[i].name;
                pointValue = series[i].getPointsByArg(e.argument)[0].originalValue;
                tooltips.push(seriesName + "": "" + pointValue);
            }
            return {
                text: ""<b>"" + e.argumentText + ""</b><br/>"" + tooltips.join(""<br/>"")
            };
        }
</script>");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
