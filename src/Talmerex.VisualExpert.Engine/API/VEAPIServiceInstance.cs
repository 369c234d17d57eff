namespace Talmerex.VisualExpert.Engine.API
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.ServiceProcess;
    using Talmerex.VisualExpert.Common.Tools;
    using Talmerex.VisualExpert.Common.VEService;
    using Talmerex.VisualExpert.Engine.Tools;

    /// <summary>
    /// API for windows service.
    /// </summary>
    public sealed class VEAPIServiceInstance
    {
        /// <summary>
        /// The engine.
        /// </summary>
        private VEEngine _engine;

        /// <summary>
        /// Gets the engine.
        /// </summary>
        /// <value>The engine.</value>
        internal VEEngine Engine
        {
            get
            {
                return this._engine;
            }
        }

        /// <summary>
        /// Gets or sets the progress filename.
        /// </summary>
        /// <value>The progress filename.</value>
        internal string ProgressFilename
        {
            get; private set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEAPIServiceInstance"/> class.
        /// </summary>
        /// <param name="engine">The engine.</param>
        public VEAPIServiceInstance(VEEngine engine)
        {
            this._engine = engine;
            this.ProgressFilename = Path.Combine(VEFileSystemHelper.GetServiceFolder(), "Progress", "progress.data");
        }

        /// <summary>
        /// Gets the is installed.
        /// </summary>
        /// <returns> returns if the service is installed. </returns>
        public bool GetIsInstalled()
        {
            try
            {
                using (ServiceController serviceController = new ServiceController(VEServiceCommand.ServiceName))
                {
                    SafeHandle handle = serviceController.ServiceHandle;
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the status.
        /// </summary>
        /// <returns> return service status. </returns>
        public ServiceControllerStatus GetStatus()
        {
            return VEServiceHelper.GetStatus(VEServiceCommand.ServiceName);
        }

        /// <summary>
        /// Cancels the current analyse.
        /// </summary>
        /// <returns> retrun a string.</returns>
        public string CancelCurrentAnalyse()
        {
            try
            {
                using (ServiceController serviceController = new ServiceController(VEServiceCommand.ServiceName))
                {
                    serviceController.ExecuteCommand(131);
                    this.ProgressDelete();
                    return "Cancelled";
                }
            }
            catch (OperationCanceledException)
            {
                return "Cancelled";
            }
            catch (Exception)
            {
                return "Error While Cancelling";
            }
        }

        /// <summary>
        /// Gets the process path.
        /// </summary>
        /// <returns> return the file path. </returns>
        internal static string GetProcessPath()
        {
            string path = Path.Combine(VEFileSystemHelper.GetServiceFolder(), "Progress");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            return Path.Combine(path, "progress.data");
        }

        /// <summary>
        /// delete progress.
        /// </summary>
        public void ProgressDelete()
        {
            var pathService = GetProcessPath();
            if (File.Exists(pathService))
            {
                File.Delete(pathService);
            }
        }

        /// <summary>
        /// start Service.
        /// </summary>
        public void StartService()
        {
            VEServiceHelper.StartService();
        }

        /// <summary>
        /// Stops the service.
        /// </summary>
        public void StopService()
        {
            VEServiceHelper.StopService();
        }

        /// <summary>
        /// Generates the reporter.
        /// </summary>
        /// <returns> if generate reporter. </returns>
        public bool GenerateReporter()
        {
            try
            {
                using (ServiceController serviceController = new ServiceController(VEServiceCommand.ServiceName))
                {
                    serviceController.ExecuteCommand(1000);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the reporter.
        /// </summary>
        /// <returns>return the reporter. </returns>
        public VEProgressService GetReporter()
        {
            if (!File.Exists(this.ProgressFilename))
            {
                return null;
            }
            else
            {
                var bytes = VEMutexHelper.ReadByteArray(this.ProgressFilename);
                VEProgressService result = VESerializeHelper.BinaryDeserialize<VEProgressService>(bytes);
                return result;
            }
        }
    }
}
