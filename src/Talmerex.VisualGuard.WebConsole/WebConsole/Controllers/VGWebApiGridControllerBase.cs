using System;
using System.Collections.Generic;
using System.Linq;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Primitives;
using Talmerex.VisualGuard.Security.CraftSystem.Security;

namespace Talmerex.VisualGuard.WebConsole.Controllers
{
    /// <summary>
    /// Base of the console's grid EndPoints: GetData turns the grid's load options (skip/take) into a
    /// page of the repository's list, which FetchData reads, and answers the page with the total count.
    /// </summary>
    public abstract class VGWebApiGridControllerBase<T> : ControllerBase
    {
        [HttpGet]
        public virtual IActionResult GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                Dictionary<string, StringValues> queryParams = Request.Query.ToDictionary(x => x.Key, x => x.Value);
                // no take: the whole list, as one page
                int pageSize = loadOptions.Take > 0 ? loadOptions.Take : int.MaxValue;
                int pageIndex = loadOptions.Take > 0 ? loadOptions.Skip / loadOptions.Take : 0;
                List<T> data = FetchData(loadOptions, queryParams, pageIndex, pageSize, out int totalRecords);
                return Ok(new LoadResult { data = data, totalCount = totalRecords });
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex);
            }
        }

        /// <summary>The page pageIndex (of pageSize items) of the list, and the list's whole count.</summary>
        protected abstract List<T> FetchData(DataSourceLoadOptions loadOptions, Dictionary<string, StringValues> queryParams, int pageIndex, int pageSize, out int totalRecords);

        /// <summary>400 with the error's message; an administration or access refusal is 403.</summary>
        protected IActionResult ErrorOccured(Exception ex)
        {
            VGTrace.TraceException(ex);
            if ((ex is VGAdministrationException) || (ex is UnauthorizedAccessException))
            {
                return StatusCode(403, "UnAuthorized Access. " + ex.Message);
            }
            return BadRequest(ex.Message);
        }
    }
}
