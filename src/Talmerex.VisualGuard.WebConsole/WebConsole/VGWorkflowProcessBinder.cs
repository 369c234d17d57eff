/*
 * Reads a JSON request body and deserializes it into a VGWorkFlowProcess through a custom
 * converter, then reports that as a successful binding; any failure is traced and rethrown.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.WebConsole
{
    /// <summary>
    /// Binds the workflow the designer posts as JSON (CustomWorkflowController.UpdateWorkflow) through
    /// VGWorkflowProcessConverter; the System.Web binder (VGWorkFlowProcessBinder.cs) is the older version.
    /// </summary>
    public class VGWorkflowProcessBinder : IModelBinder
    {
        public async Task BindModelAsync(ModelBindingContext bindingContext)
        {
            try
            {
                VGWorkFlowProcess objToGet = null;
                var request = bindingContext.HttpContext.Request;
                // Contains also matches types with parameters, such as "application/json;
                // charset=utf-8"; any other or missing type skips reading.
                if (request.ContentType != null && request.ContentType.Contains("application/json"))
                {
                    // Disposing the reader also disposes the request body stream, so the body
                    // can't be read again afterward.
                    using (StreamReader reader = new StreamReader(request.Body))
                    {
                        string fullJsonDefinition = await reader.ReadToEndAsync();
                        JsonSerializerSettings settings = new JsonSerializerSettings();
                        settings.Converters.Add(new VGWorkflowProcessConverter());
                        objToGet = JsonConvert.DeserializeObject<VGWorkFlowProcess>(fullJsonDefinition, settings);
                    }
                }
                // Success is reported even when objToGet is null, so a non-JSON request binds a
                // null model rather than failing.
                bindingContext.Result = ModelBindingResult.Success(objToGet);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw;
            }
        }
    }
}
