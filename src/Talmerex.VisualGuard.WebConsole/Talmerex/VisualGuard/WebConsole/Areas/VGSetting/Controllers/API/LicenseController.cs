/*
 * Grid data endpoint for license information, limited by VGAuthorize to one role id. GetData fills
 * in an empty filter list when the client sends none, then defers to the grid base class, which
 * calls FetchData for the rows.
 */
using DevExtreme.AspNet.Mvc;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models.Setting;
using System.Net.Http;
using System.Web.Http;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGSetting.Controllers.API
{
    [VGAuthorize(RoleIds = "5689cb14-fe04-4a93-a930-23f53e7184fa")]
    public class LicenseController : VGWebApiGridControllerBase<LicenseInformationModel>
    {
        public override HttpResponseMessage GetData(DataSourceLoadOptions loadOptions)
        {
            // Replacing a null filter with an empty list means the base class never receives a
            // null filter.
            if (loadOptions.Filter == null) loadOptions.Filter = new List<string>();

            return base.GetData(loadOptions);
        }

        protected override List<LicenseInformationModel> FetchData(DataSourceLoadOptions loadOptions, int pageIndex, int pageSize, out int totalRecords)
        {
            totalRecords = 0;
            return null;
        }
    }
}
