using System.Web;
using System.Web.Http;
using Talmerex.VisualGuard.WebConsole.Models.Monitoring;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Models.Pagination;
using System.Net.Http;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.Security.Logging;
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Mvc;
using Talmerex.VisualGuard.WebConsole.Models.VGNotification;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGNotification.Controllers.API
{
	/// <summary>
	/// This is the web api controller for data grid of monitoring
	/// </summary>
	public class NotificationMonitoringController : ApiController
	{

	}
}
