using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Membership;
using System;
using System.IO;
using System.Web.Mvc;
using System.Linq;
using Talmerex.VisualGuard.WebConsole.Engine;
using Newtonsoft.Json.Linq;

namespace Talmerex.VisualGuard.WebConsole
{
    /// <summary>
    /// VGWorkfllowProcessBinder converts the json request into a
    /// VGWorkFlowProcess object.
    /// </summary>
    /// <remarks>
    /// To apply this ModelBinder to a custom type, add this attribute
    /// to the action method parameter.
    /// 
    /// Example:
    /// [HttpPost]
    /// public ActionResult MyMethod([ModelBinder(typeof(VGWorkfllowProcessBinder))] VGWorkFlowProcess process)
    /// </remarks>
    [Obsolete("It was for testing only.", true)]
    public class VGWorkfllowProcessBinder : IModelBinder
    {

        /// <summary>
        /// Marked obsolete as an error, so any use of this binder fails to compile.
        /// </summary>
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            // convert the request into a Stream object
            VGWorkFlowProcess vgWfProcess = null;
            // Requests of any other content type, or with no content type, bind to null.
            if (controllerContext.RequestContext.HttpContext.Request.ContentType.Contains("application/json"))
            {
                // get the stream out of the request, Current.Request.Content
                System.IO.Stream req = controllerContext.RequestContext.HttpContext.Request.InputStream;
                // Rewinds the stream because earlier request processing may already have read it.
                req.Seek(0, System.IO.SeekOrigin.Begin);
                // convert the stream to JSON string data
                using (StreamReader sr = new StreamReader(req))
                {
                    string json = sr.ReadToEnd();
                    //Insert Custom Converter using VGWorkFlowProcess Converter
                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.Converters.Add(new ResultConverter());
                    vgWfProcess = JsonConvert.DeserializeObject<VGWorkFlowProcess>(json, settings);
                }
            }
            return vgWfProcess;
        }
    }
}
