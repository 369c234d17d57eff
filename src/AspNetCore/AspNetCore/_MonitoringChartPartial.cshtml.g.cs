#pragma warning disable 1591

namespace AspNetCore
{
    using System;
    using DevExtreme.AspNet.Mvc;
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"afe6d54fa49638b6ad8a532e628466b73a6b3d77", @"/Areas/VGWorkflow/Views/Monitoring/_MonitoringChartPartial.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"debe131582aba966cd0830b2c6103194c78e220a", @"/Areas/VGWorkflow/Views/_ViewImports.cshtml")]
    public class Areas_VGWorkflow_Views_Monitoring__MonitoringChartPartial : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Talmerex.VisualGuard.WebConsole.Models.Monitoring.NotificationMonitoringType>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");

#line 2 "/Areas/VGWorkflow/Views/Monitoring/_MonitoringChartPartial.cshtml"
 var startDate = DateTime.Parse(Model.StartDate, System.Globalization.CultureInfo.InvariantCulture);
var endDate = DateTime.Parse(Model.EndDate, System.Globalization.CultureInfo.InvariantCulture);

#line default
#line hidden
            WriteLiteral("\r\n");
#line 5 "/Areas/VGWorkflow/Views/Monitoring/_MonitoringChartPartial.cshtml"
Write(Html.DevExtreme().Chart()
                .ID("notificationChart")
               .CommonSeriesSettings(s =>
               {
                   s.ArgumentField("DateTimeValue").ValueField("ChartLegendValue").Type(DevExtreme.AspNet.Mvc.SeriesType.StackedBar).Label(l => { l.Visible(true); l.Position(DevExtreme.AspNet.Mvc.RelativePosition.Inside); l.BackgroundColor("transparent"); l.ShowForZeroValues(false);  });
               })
               .ValueAxis(a =>
               {
                   a.Add().ValueType(DevExtreme.AspNet.Mvc.ChartDataType.Numeric)
                   .TickInterval(1)
                   .Title(t => t.Text(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.NumberOfOccurence))
                   .Position(DevExtreme.AspNet.Mvc.Position.Left);
               })
               .ArgumentAxis(a =>
               {
                   a.Position(DevExtreme.AspNet.Mvc.Position.Bottom)
                    .Label(l => l.Format(DevExtreme.AspNet.Mvc.Format.MonthAndYear))
                   .ArgumentType(DevExtreme.AspNet.Mvc.ChartDataType.DateTime)
                   .Title(t => t.Text(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Date));

               })
               .SeriesTemplate(t => t
                   .NameField("ChartLegend")
                   .CustomizeSeries(
                        new DevExtreme.AspNet.Mvc.RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) =>
                        {
                            PushWriter(__razor_template_writer);
                            WriteLiteral("\r\n                            function(valueFromNameField) {\r\n                                 if(valueFromNameField === 'WorkFlowProcessFailure')\r\n                                    return { color: \"#FF2A55\" };\r\n                                 if(valueFromNameField === 'WorkFlowProcessCompleted')\r\n                                    return { color: \"#34A853\" };\r\n                               return {};\r\n                            }\r\n                        ");
                            PopWriter();
                        }))
                   ))
                .Title(t =>
                {
                    t.Text(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.NotificationChart)
                 .Subtitle(Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource.Daily);
                })
                .Export(e => e.Enabled(true))
                .Legend(l => { l.VerticalAlignment(DevExtreme.AspNet.Mvc.VerticalEdge.Bottom).ItemTextPosition(DevExtreme.AspNet.Mvc.Position.Right).HorizontalAlignment(DevExtreme.AspNet.Mvc.HorizontalAlignment.Center); })
                .Tooltip(t => t.Enabled(true).ArgumentFormat(DevExtreme.AspNet.Mvc.Format.MonthAndYear).CustomizeTooltip(
                                    new DevExtreme.AspNet.Mvc.RazorBlock(item => new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async (__razor_template_writer) =>
                                    {
                                        PushWriter(__razor_template_writer);
                                        WriteLiteral("\r\n                            function(arg) {\r\n                              return OnHistoricalCustomizeTooltip(arg);\r\n                            }\r\n                        ");
                                        PopWriter();
                                    }))
                                ))
                .DataSourceOptions(op => op.Filter("['StartDate=" + startDate.ToString("M/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture)+ "'" + ", 'EndDate=" + endDate.ToString("M/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "'" + ", 'ChartType=" + Model.MonitoringChartType + "']"))
                .OnDone("NotificationChartOnDone").OnPointClick("OnNotificationChartOnPointClick")
                .DataSource(d => d.WebApi().RouteName("VGNotification").Controller("NotificationDataMonitoringEndPoint").LoadAction("GetNotificationMonitoringData").Key("Id")));

#line default
#line hidden
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Talmerex.VisualGuard.WebConsole.Models.Monitoring.NotificationMonitoringType> Html { get; private set; }
    }
}
#pragma warning restore 1591
