using System;
using System.Net.Http;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    /// <summary>
    /// Written from its caller (ApplicationManager.OpenSharedDocuments): tells whether the VE web
    /// site answers before its window opens. Any answer below 500 counts; a failure or a timeout
    /// after 15 s does not.
    /// </summary>
    public static class VEHttpClientHelper
    {
        public static bool IsUrlAccessibleAsync(string url)
        {
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(15) })
                using (var response = client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult())
                {
                    return (int)response.StatusCode < 500;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
