/*
 * Serves the notification grid's process list through the shared Web API grid base, which calls
 * FetchData to get the rows. The rows and total count come from the workflow runtime's
 * GetAllWorkFlowProcesses, and GetData turns any exception into an error response.
 */
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using Talmerex.VisualGuard.WebConsole.Models.VGNotification;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Talmerex.VisualGuard.WebConsole.Engine;
using DevExtreme.AspNet.Mvc;
using DevExtreme.AspNet.Data;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGNotification.Controllers.API
{
	public class ProcessController : VGWebApiGridControllerBase<ProcessViewModel>
	{
		public override HttpResponseMessage GetData(DataSourceLoadOptions loadOptions)
		{
			try
			{
				return base.GetData(loadOptions);
			}
			catch (Exception ex)
			{
				// Any exception thrown while loading, including from FetchData, comes back as an
				// error response.
				return ErrorOccured(ex);
			}
		}

		protected override List<ProcessViewModel> FetchData(DataSourceLoadOptions loadOptions, int pageIndex, int pageSize, out int totalRecords)
		{
			return GetNotificationProcesses(out totalRecords);
		}
		private List<ProcessViewModel> GetNotificationProcesses(out int totalRecords)
		{
			// The out parameter must be assigned on every path; the workflow call then sets the
			// real count.
			totalRecords = 0;
			List<ProcessViewModel> workFlowList = VGWebConsoleManager.Runtime.WorkFlow.GetAllWorkFlowProcesses(out totalRecords);

			return workFlowList;
		}
	}
}
