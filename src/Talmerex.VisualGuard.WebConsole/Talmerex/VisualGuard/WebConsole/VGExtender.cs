using Newtonsoft.Json;

namespace Talmerex.VisualGuard.WebConsole
{
    /// <summary>
    /// JSON helpers of the console's services (the System.Web App_Helpers.VGExtender is the older
    /// version, with the string and cache extensions of MVC 5 controllers).
    /// </summary>
    public static class VGExtender
    {
        public static string SerializeToJson<T>(T value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static T DeserializeFromJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
