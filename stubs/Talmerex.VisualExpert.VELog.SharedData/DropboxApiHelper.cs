// Stand-in for the vendor's file-sharing client the support log (VELog) is uploaded to and
// downloaded from (not in the repository): only the members the VisualExpert engine calls. The
// service can't be reached from here: Upload and Download fail with an InvalidOperationException,
// which VELogManager reports (the user is then told to send the file and its key by hand).
using System;
using System.IO;
using System.Net;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.VELog.SharedDataHelper.MegaApiClient;

namespace Talmerex.VisualExpert.Engine.VELog.SharedDataHelper.DropboxApiClient
{
    public class DropboxApiHelper
    {
        private IVEProgress _progress;
        private int _initialStep;
        private int _totalStep;
        private string _title;

        public string UserName { get; set; }

        public string UserCompany { get; set; }

        public WebProxy Proxy { get; set; }

        public void SetProgressReporterDetails(IVEProgress progress, int initialStep, int totalStep, string title)
        {
            _progress = progress;
            _initialStep = initialStep;
            _totalStep = totalStep;
            _title = title;
        }

        public MegaFile Upload(string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("The support log to upload does not exist.", filePath);
            }
            if (_progress != null)
            {
                _progress.CurrentStep = _initialStep;
                _progress.TotalStep = _totalStep;
                _progress.Title = _title;
            }
            throw new InvalidOperationException("The file-sharing service cannot be reached: the support log was not uploaded.");
        }

        public string Download(string fileId, string filePath)
        {
            throw new InvalidOperationException(string.Format("The file-sharing service cannot be reached: support log '{0}' was not downloaded.", fileId));
        }
    }
}

namespace Talmerex.VisualExpert.Engine.VELog.SharedDataHelper.MegaApiClient
{
    /// <summary>
    /// A file stored on the sharing service.
    /// </summary>
    public class MegaFile
    {
        public string FileId { get; set; }

        public string FileName { get; set; }

        public string DownloadLink { get; set; }

        public string Description { get; set; }
    }
}
