/*
 * Serves the paged workflow process list for a DevExtreme grid. GetData defers to the base grid
 * loader and converts any exception through ErrorOccured. FetchData turns the grid's first sort
 * entry into a WorkflowSortOrder and a direction. GetAllWorkflows then passes these, with the page
 * index and size, to the runtime WorkFlow service, which also sets the total record count.
 */
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Primitives;
using Talmerex.VisualGuard.WebConsole;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.Workflow;
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.WebConsole.Models.VGNotification;
using Talmerex.VisualGuard.Security.Common;

namespace WebConsole.Areas.VGWorkflow.EndPoints;

[Area("VGWorkflow")]
[Route("api/[controller]/[action]")]
[ApiController]
public class WorkflowEndPoint : VGWebApiGridControllerBase<ProcessViewModel>
{
    public override IActionResult GetData(DataSourceLoadOptions loadOptions)
    {
        try
        {
            return base.GetData(loadOptions);
        }
        catch (Exception exp)
        {
            return ErrorOccured(exp);
        }
    }

    protected override List<ProcessViewModel> FetchData(DataSourceLoadOptions loadOptions, Dictionary<string, StringValues> queryParams, int pageIndex, int pageSize, out int totalRecords)
    {
        // Without a sort from the grid, no sort column (None) and descending order are passed on.
        WorkflowSortOrder workflowSortBy = WorkflowSortOrder.None;
        VGSortOrderType workflowSortOrder = VGSortOrderType.Descending;

        if (loadOptions.Sort != null)
        {
            // Once a sort is given, the direction starts as ascending and becomes descending only
            // when the first sort entry has Desc set.
            workflowSortOrder = VGSortOrderType.Ascending;

            string sortBy = loadOptions.Sort[0].Selector;

            if (loadOptions.Sort[0].Desc)
            {
                workflowSortOrder = VGSortOrderType.Descending;
            }

            // A selector that is not a WorkflowSortOrder member name falls back to None.
            if (!Enum.TryParse(sortBy, out workflowSortBy))
            {
                workflowSortBy = WorkflowSortOrder.None;
            }
        }

        return GetAllWorkflows(pageIndex, pageSize, workflowSortBy, workflowSortOrder, out totalRecords);
    }

    #region Private Method

    /// <summary>
    /// Method to get all Workflows.
    /// </summary>
    /// <returns></returns>
    private List<ProcessViewModel> GetAllWorkflows(int pageIndex, int pageSize, WorkflowSortOrder workflowSortBy, VGSortOrderType sortOrder, out int totalRecords)
    {       
        totalRecords = 0;

        List<ProcessViewModel> listProceesViewModel = new List<ProcessViewModel>();

        listProceesViewModel = VGWebConsoleManager.Runtime.WorkFlow.GetAllWorkFlowProcesses(pageIndex, pageSize, workflowSortBy,sortOrder, out totalRecords);
        
        return listProceesViewModel;
    }

    #endregion
}
