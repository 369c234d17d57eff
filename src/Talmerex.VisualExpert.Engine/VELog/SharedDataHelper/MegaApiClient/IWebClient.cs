using Talmerex.VisualExpert.Common;
using System;

namespace Talmerex.VisualExpert.Engine.VELog.SharedDataHelper.MegaApiClient
{
    /// <summary>
    /// Interface of WebClient
    /// </summary>
    public interface IWebClient
    {
        /// <summary>
        /// Make POST request using JSON data
        /// </summary>
        /// <param name="url">URL to sent request</param>
        /// <param name="jsonData">JSON data</param>
        /// <param name="progress">callback for reporting progress</param>
        /// <returns>response data</returns>
        string PostRequestJson(Uri url, string jsonData, IVEProgress progress);

        /// <summary>
        /// Make POST request using RAW data
        /// </summary>
        /// <param name="url">URL to sent request</param>
        /// <param name="dataStream">RAW data stream</param>
        /// <param name="progress">callback for reporting progress</param>
        string PostRequestRaw(Uri url, System.IO.Stream dataStream, IVEProgress progress);

        /// <summary>
        /// Make GET request
        /// </summary>
        System.IO.Stream GetRequestRaw(Uri url, IVEProgress progress);
    }
}
