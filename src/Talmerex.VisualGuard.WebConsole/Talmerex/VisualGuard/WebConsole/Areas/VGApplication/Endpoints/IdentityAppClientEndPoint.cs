/*
 * Serves grid data for the identity app clients of one application, and lets a client's secret
 * keys be listed, added, edited and deleted. GetData checks the applicationId query value and
 * places it at Filter[0] of the load options, where FetchData reads it back together with the
 * first sort entry. The secret key actions all follow one pattern: load the client by id, change
 * its Secrets list in memory, then write the whole client back with UpdateIdentityAppClient.
 * Secrets are matched by value, ignoring case. A stored Expiration of null, or an incoming Expiry
 * of DateTime.MinValue, both mean no expiry and are mapped to DateTime.MaxValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExtreme.AspNet.Data.ResponseModel;
using DevExtreme.AspNet.Mvc;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.Application;
using Talmerex.VisualGuard.WebConsole.Models.IdentityClient;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Endpoints
{
    /// <summary>
    /// Each action is reached as api/&lt;controller&gt;/&lt;action&gt;, for example
    /// api/IdentityAppClientEndPoint/GetSecretKeysData.
    /// </summary>
    [Area("VGApplication")]
    [Route("api/[controller]/[action]")]
    public class IdentityAppClientEndPoint : VGWebApiGridControllerBase<IdentityAppClient>
    {
        /// <summary>
        /// Fails with a handled error result when applicationId is missing or is not a Guid.
        /// Otherwise it hands the load options, now carrying the id, to the base grid handling.
        /// </summary>
        public override IActionResult GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // The query string is copied into a dictionary so the key check and the lookup
                // below work on the same snapshot.
                var queryParams = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                if (!queryParams.ContainsKey("applicationId"))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotFoundAppId);
                }

                Guid applicationId;
                string applicationIdStr = queryParams["applicationId"].ToString();
                // A value such as "abc" fails to parse and gives the NotParseAppId error, so a
                // non-Guid is never placed in the filter.
                if (!Guid.TryParse(applicationIdStr, out applicationId))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotParseAppId);
                }

                if (loadOptions.Filter == null)
                {
                    loadOptions.Filter = new List<string>();
                }

                // Inserting at index 0 puts the id first even when the grid already sent filter
                // items. FetchData depends on that position. The string form is stored, not the
                // parsed Guid.
                loadOptions.Filter.Insert(0, applicationIdStr);

                return base.GetData(loadOptions);
            }
            catch (Exception ex)
            {
                // Every exception, the validation errors above included, becomes an ErrorOccured
                // response rather than being rethrown.
                return ErrorOccured(ex);
            }
        }

        protected override List<IdentityAppClient> FetchData(DataSourceLoadOptions loadOptions, Dictionary<string, Microsoft.Extensions.Primitives.StringValues> queryParams, int pageIndex, int pageSize, out int totalRecords)
        {

            // If the grid sends no sort, both values keep their enum defaults.
            IdentityAppClientSortOrder sortOrder = default(IdentityAppClientSortOrder);
            VGSortOrderType orderBy = default(VGSortOrderType);

            Guid applicationId = Guid.Empty;

            if (loadOptions.Filter != null)
            {

                // Guid.Parse throws on text that is not a Guid. A filter built by GetData always
                // holds a checked id at this position.
                applicationId = Guid.Parse(loadOptions.Filter[0].ToString());

            }

            if (loadOptions.Sort != null)
            {

                orderBy = default(VGSortOrderType);
                // Only the first sort entry is used, and any later sort columns are ignored.
                string sortBy = loadOptions.Sort[0].Selector;
                if (loadOptions.Sort[0].Desc)
                {
                    orderBy = VGSortOrderType.Descending;
                }

                // A selector that is not a member name of the enum, such as "Foo", falls back to
                // the default sort order.
                if (!Enum.TryParse(sortBy, out sortOrder))
                {
                    sortOrder = default(IdentityAppClientSortOrder);
                }
            }

            return GetIdentityAppClients(applicationId, pageIndex, pageIndex, sortOrder, orderBy, out totalRecords);
        }

        /// <summary>
        /// Lists every secret of the client named by the identityAppClientId query value, as
        /// SecretKeysModel rows for the grid.
        /// </summary>
        public IActionResult GetSecretKeysData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                var queryParams = Request.Query.ToDictionary(x => x.Key, x => x.Value);

                if (!queryParams.ContainsKey("identityAppClientId"))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotFoundAppId);
                }

                Guid identityAppClientId;
                string identityAppClientIdStr = queryParams["identityAppClientId"].ToString();
                if (!Guid.TryParse(identityAppClientIdStr, out identityAppClientId))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.NotParseAppId);
                }

                if (loadOptions.Filter == null)
                {
                    loadOptions.Filter = new List<string>();
                }

                loadOptions.Filter.Insert(0, identityAppClientIdStr);

                var identityAppClient = VGWebConsoleManager.Runtime.IdentityAppClient.GetIdentityAppClient(identityAppClientId);

                List<SecretKeysModel> data = new List<SecretKeysModel>();
                // If the client is not found or has no secrets, the result is an empty list with
                // totalCount 0.
                if (identityAppClient != null && identityAppClient.Secrets != null && 0 < identityAppClient.Secrets.Count)
                {
                    foreach (var secret in identityAppClient.Secrets)
                    {
                        data.Add(new SecretKeysModel()
                        {
                            IdentityAppClientId = identityAppClientId,
                            SecretKey = secret.Value,
                            Description = secret.Description,
                            Expiry = (secret.Expiration != null ? secret.Expiration.Value : DateTime.MaxValue),
                            IsOverwriteWhenDeployed = secret.IsOverwriteWhenDeployed

                        });
                    }
                }

                // All secrets are returned in a single result. Paging and sorting from loadOptions
                // are not applied here.
                return new OkObjectResult(new LoadResult { data = data, totalCount = data.Count });
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex);
            }
        }

        /// <summary>
        /// key holds the secret's current value, which identifies the row. values is the JSON of
        /// the edited row.
        /// </summary>
        [HttpPut]
        public IActionResult UpdateSecretKeysData(string key, string values)
        {
            try
            {
                var model = JsonConvert.DeserializeObject<SecretKeysModel>(values);
                if (model == null)
                {
                    throw new VGInvalidOperationException("UpdateSecretKeysData -> Could not deserialize SecretKeysModel");
                }

                if (string.IsNullOrWhiteSpace(model.SecretKey))
                {
                    throw new VGInvalidOperationException("SecretKey is either empty or NULL");
                }

                var identityAppClient = VGWebConsoleManager.Runtime.IdentityAppClient.GetIdentityAppClient(model.IdentityAppClientId);

                // Values are lowercased before the comparison, so a key of "AbC" matches a stored
                // "abc".
                var secret = identityAppClient.Secrets.Where(x => x.Value.ToLower() == key.ToLower()).FirstOrDefault();
                if (secret != null)
                {
                    secret.Value = model.SecretKey;
                    secret.Description = model.Description;
                    // DateTime.MinValue in the incoming model, for example from a cleared expiry,
                    // is stored as DateTime.MaxValue, meaning no expiry.
                    secret.Expiration = (DateTime.MinValue == model.Expiry ? DateTime.MaxValue : model.Expiry);
                    secret.IsOverwriteWhenDeployed = model.IsOverwriteWhenDeployed;
                }

                // The whole client is saved again, and the changes to the matched secret object go
                // with it.
                VGWebConsoleManager.Runtime.IdentityAppClient.UpdateIdentityAppClient(identityAppClient);
                return Ok();
            }
            catch (Exception ex)
            {
                // Unlike the two read actions, these write actions trace the exception and rethrow
                // it instead of returning an error result.
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// id is the value of the secret to remove, matched ignoring case, within the client given
        /// by appClientId. An unknown value throws instead of doing nothing.
        /// </summary>
        [HttpDelete]
        public IActionResult DeleteSecretKeysData(string id, Guid appClientId)
        {
            try
            {
                VGArgumentValidation.CheckForEmptyString(id, "id");

                var identityAppClient = VGWebConsoleManager.Runtime.IdentityAppClient.GetIdentityAppClient(appClientId);

                // The secrets are copied into a new list, so the removal below changes only the
                // copy. The copy is then assigned back to Secrets.
                var secretKeys = identityAppClient.Secrets.ToList();
                var secret = secretKeys.Where(x => x.Value.ToLower() == id.ToLower()).FirstOrDefault();
                if (secret == null)
                {
                    throw new VGInvalidOperationException("SecretKey not found with this name");
                }
                else
                {
                    secretKeys.Remove(secret);
                    identityAppClient.Secrets = secretKeys;
                }
                VGWebConsoleManager.Runtime.IdentityAppClient.UpdateIdentityAppClient(identityAppClient);

                return Ok(new { result = true });
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        [HttpPost]
        public IActionResult InsertSecretKeysData(string values)
        {
            try
            {
                // values is the JSON of the new row. Its IdentityAppClientId picks the client that
                // receives the secret.
                var secretKey = JsonConvert.DeserializeObject<SecretKeysModel>(values);

                if (secretKey == null)
                {
                    throw new VGInvalidOperationException("UpdateSecretKeysData -> Could not deserialize SecretKeysModel");
                }

                if (string.IsNullOrWhiteSpace(secretKey.SecretKey))
                {
                    throw new VGInvalidOperationException("SecretKey is either empty or NULL");
                }

                var identityAppClient = VGWebConsoleManager.Runtime.IdentityAppClient.GetIdentityAppClient(secretKey.IdentityAppClientId);

                var secretKeys = identityAppClient.Secrets.ToList();
                // The trimmed, lowercased new value is compared with the stored values, so " Abc "
                // counts as a duplicate of a stored "abc".
                var item = secretKeys.Where(x => x.Value.ToLower() == secretKey.SecretKey.Trim().ToLower()).FirstOrDefault();
                if (item != null)
                {
                    throw new VGInvalidOperationException("SecretKey already Exists with this name");
                }

                // A missing or blank description becomes empty, so the Trim below never runs on
                // null.
                if (string.IsNullOrWhiteSpace(secretKey.Description))
                {
                    secretKey.Description = string.Empty;
                }

                // An unset expiry is stored as DateTime.MaxValue, the marker for no expiry.
                if (DateTime.MinValue == secretKey.Expiry)
                {
                    secretKey.Expiry = DateTime.MaxValue;
                }

                // The value and description are trimmed when stored, and the duplicate check
                // above compares the trimmed value.
                item = new Talmerex.VisualGuard.Security.IdentityServer.VGSecret(secretKey.SecretKey.Trim(), secretKey.Description.Trim(), secretKey.Expiry);

                item.IsOverwriteWhenDeployed = secretKey.IsOverwriteWhenDeployed;

                secretKeys.Add(item);
                identityAppClient.Secrets = secretKeys;

                VGWebConsoleManager.Runtime.IdentityAppClient.UpdateIdentityAppClient(identityAppClient);

                return Ok();
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Returns every client of the application. totalRecords is the count of that full list,
        /// and pageIndex, pageSize and the sort arguments are not used.
        /// </summary>
        private List<IdentityAppClient> GetIdentityAppClients(Guid appId, int pageIndex, int pageSize, IdentityAppClientSortOrder sortBy, VGSortOrderType orderBy, out int totalRecords)
        {
            totalRecords = 0;
            var pagedList = new List<IdentityAppClient>();

            pagedList = VGWebConsoleManager.Runtime.IdentityAppClient.GetAllIdentityAppClients(appId);
            totalRecords = pagedList.Count;

            return pagedList;
        }

    }
}
