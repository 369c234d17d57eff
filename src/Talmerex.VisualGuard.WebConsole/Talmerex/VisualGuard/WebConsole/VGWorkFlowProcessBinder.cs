/*
 * Binds a JSON request body to a workflow process by rewinding the input stream, reading it whole
 * and deserializing it with the custom workflow converter. Requests whose content type is not JSON
 * bind to null, and any failure is traced and rethrown.
 */
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using System;
using System.IO;
using System.Web.Mvc;

namespace Talmerex.VisualGuard.WebConsole
{
    public class VGWorkflowProcessBinder : IModelBinder
    {
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            try
            {
                VGWorkFlowProcess objToGet = null;
                // Substring match, so a value with a charset suffix such as "application/json;
                // charset=utf-8" still counts as JSON.
                if (controllerContext.RequestContext.HttpContext.Request.ContentType.Contains("application/json"))
                {
                    Stream req = controllerContext.RequestContext.HttpContext.Request.InputStream;
                    // Rewinding is needed when the stream position is not at the start; otherwise
                    // ReadToEnd would return only the remainder.
                    req.Seek(0, System.IO.SeekOrigin.Begin);
                    using (StreamReader reader = new StreamReader(req))
                    {
                        string fullJsonDefinition = reader.ReadToEnd();
                        JsonSerializerSettings settings = new JsonSerializerSettings();
                        settings.Converters.Add(new VGWorkflowProcessConverter());
                        objToGet = JsonConvert.DeserializeObject<VGWorkFlowProcess>(fullJsonDefinition, settings);
                    }
                }
                return objToGet;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw;
            }
        }
    }
}
