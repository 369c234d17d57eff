using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.WebConsole.Models.EventLog;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    /// <summary>
    /// Search criteria of the event-log grids (VGEventLog and VGWorkflow Log pages, _VGEventLogGridView)
    /// and the choices of the search form, as the event-log controllers fill them.
    /// </summary>
    public class EventLogFilterModel
    {
        public string StartDate { get; set; }

        public string EndDate { get; set; }

        public List<SelectListItem> Applications { get; set; } = new List<SelectListItem>();

        public Guid SelectedFilterApplication { get; set; }

        public List<SelectListItem> FilterTypesSelectItems { get; set; } = new List<SelectListItem>();

        public EventFilterType SelectedFilterType { get; set; }

        public List<SelectListItem> FilterTypeEventSelectItems { get; set; } = new List<SelectListItem>();

        public string SelectedFilterTypeEvent { get; set; }

        public Guid? ApplicationId { get; set; }

        public string UserId { get; set; }

        public int? CategoryId { get; set; }

        public bool CanRightClick { get; set; } = true;

        public bool IsPagingEnabled { get; set; } = true;

        public bool IsSortingEnabled { get; set; } = true;

        public bool PagerVisible { get; set; } = true;

        public int PageSize { get; set; } = 20;
    }
}
