/*
 * Represents one Windows service as a result node in a Microsoft Management Console snap-in,
 * pairing the service with the `.vgRepository` and `.vgServer` files in
 * `VGServiceTools.VGServicePath`. Refresh loads the WCF service section and the repository data,
 * and it flags each load that fails in Status. It then reads the start account, start mode, exit
 * code, process id and executable path from WMI. From these it fills the node's image and its
 * sub-item columns. Repair rewrites the service's executable path through WMI when that path is
 * flagged, retries the failed loads and then calls Refresh again.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Security.Principal;
using System.ServiceModel.Configuration;
using System.ServiceProcess;
using Microsoft.ManagementConsole.Advanced;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.EntLib.Configuration;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Tools.VGServer.VGService;
using VGServerMode = Talmerex.VisualGuard.Tools.VGServer.VGServerMode;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.VGService
{
    public class VGServiceResutNode : Microsoft.ManagementConsole.ResultNode
    {
        #region private members

        private ServiceController _process;

        private ServiceStartMode _startMode = ServiceStartMode.Manual;

        /// <summary>
        /// `_startname`, `_exitCode`, `_processId` and `PathImage` are only written by wmiRefresh;
        /// the two paths are fixed once in the constructor.
        /// </summary>
        private string _name, _startname, _pathDirectory, _vgRepositoryDataPath, _vgServerConfigPath, _vgServerName;

        private VGRepositoryData _vgRepositoryData;

        private int _exitCode;

        private List<string> _baseAddresses = new List<string>();

        private List<string> _bindings = new List<string>();

        /// <summary>
        /// Both error strings start as "Error" so the first Refresh tries each load. Once a load
        /// succeeds its string becomes "", and Refresh never reloads that file again.
        /// </summary>
        private string _vgServerType = "", _vgServerConfigError = "Error", _vgRepositoryDataError = "Error";

        private string _processId = "0";

        /// <summary>
        /// MinValue makes the first wmiRefresh call always query WMI instead of hitting the
        /// two-second throttle.
        /// </summary>
        private DateTime _wmiUpdate = DateTime.MinValue;


        #endregion

        #region construction

        public VGServiceResutNode(ServiceController service)
            : base()
        {
            // Private is only a default; Refresh switches it to Public when the WCF service name
            // ends in "Public".
            this.VGServerMode = VGServerMode.Private;
            this._process = service;
            string prefix = VGServiceConstant.Prefixe;
            this.Status = VGServiceStatus.OK;

            // The first Prefixe.Length characters of the service name are dropped whatever they
            // contain, and VGServer.Prefix takes their place; a service name shorter than the
            // prefix makes Substring throw.
            _vgServerName = VGServer.Prefix + _process.ServiceName.Substring(prefix.Length);
            _name = _process.ServiceName;
            DisplayName = _name;

            // Both file names derive from the server name, so two services map to the same files
            // only if their names match after the prefix.
            _vgRepositoryDataPath = Path.Combine(VGServiceTools.VGServicePath, _vgServerName + ".vgRepository");
            _vgServerConfigPath = Path.Combine(VGServiceTools.VGServicePath, _vgServerName + ".vgServer");

            // Refresh runs WMI queries and file loads here, so an exception from wmiRefresh
            // escapes the constructor.
            Refresh();
        }
        #endregion

        #region properties

        public string VGServerName
        {
            get { return _vgServerName; }
        }

        public string VGServerConfigPath
        {
            get { return _vgServerConfigPath; }
        }

        public string VGRepositoryDataPath
        {
            get { return _vgRepositoryDataPath; }
        }

        public string VGServerType
        {
            get { return _vgServerType; }
        }

        /// <summary>
        /// Returns the live list, which LoadVGServerConfig clears and refills on each successful
        /// load.
        /// </summary>
        public List<string> BaseAddresses
        {
            get { return _baseAddresses; }
        }

        public List<string> Bindings
        {
            get { return _bindings; }
        }

        public VGRepositoryData VGRepositoryData
        {
            get { return _vgRepositoryData; }
        }

        public string VGServerConfigError
        {
            get { return _vgServerConfigError; }
        }

        public string VGRepositoryDataError
        {
            get { return _vgRepositoryDataError; }
        }

        public ServiceController Service
        {
            get { return _process; }
        }

        /// <summary>
        /// got User details from Wmi
        /// </summary>
        public string User
        {
            get
            {
                // WMI is queried only while no start account is cached; a failed query is
                // swallowed and leaves the value "".
                if (String.IsNullOrEmpty(_startname))
                {
                    try
                    {
                        wmiRefresh();
                    }
                    catch
                    {
                        _startname = "";
                    }
                }
                return _startname;
            }
        }

        public ServiceStartMode StartMode
        {
            get
            {
                // Unlike User, a WMI failure here propagates to the caller; within two seconds of
                // the last query the cached mode is returned.
                wmiRefresh();
                return _startMode;
            }
        }

        public VGServerMode VGServerMode { get; set; }

        public string PathImage { get; private set; }


        /// <summary>
        /// Holds flags that Refresh resets to OK and then combines with `|=`, so several failures
        /// can be reported at once.
        /// </summary>
        public VGServiceStatus Status { get; private set; }
        #endregion
        #region private methods

        /// <summary>
        /// Doubles each backslash and escapes each single quote so the name can sit inside a quoted
        /// WQL string, for example `a\b'c` becomes `a\\b\'c`; null is returned unchanged.
        /// </summary>
        private static string EscapeWql(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// load wmi informations
        /// </summary>
        private void wmiRefresh()
        {
            // The timestamp is set only after a query completes, so a query that throws leaves it
            // untouched and the next call tries again.
            if (_wmiUpdate + TimeSpan.FromSeconds(2) > DateTime.Now)
            {
                return; //dont do wmi call too quickly
            }

            using (ManagementObjectSearcher wmi = new ManagementObjectSearcher(new ObjectQuery(string.Format("select * from Win32_Service WHERE Name='{0}'", EscapeWql(_process.ServiceName)))))
            {
                using (ManagementObjectCollection results = wmi.Get())
                {
                    // If no service matches, the loop body never runs and every cached value keeps
                    // its previous content.
                    foreach (ManagementObject serviceObject in results)
                    {
                        _startname = serviceObject.GetPropertyValue("startname") as string;

                        try
                        {
                            var tempExitCode = serviceObject.GetPropertyValue("ExitCode");
                            // Values that are missing or above 32767 fail to parse as Int16, and
                            // 10000 is stored instead.
                            _exitCode = Int16.Parse(tempExitCode.ToString());
                        }
                        catch
                        {
                            _exitCode = 10000;
                        }

                        try
                        {
                            var processId = serviceObject.GetPropertyValue("ProcessID");
                            _processId = processId.ToString();
                        }
                        catch
                        {
                            _processId = "No define";
                        }
                        finally
                        {

                            // The finally block turns an empty id, or WMI's 0 for a service with
                            // no running process, into "No define" for the display column.
                            if (string.IsNullOrEmpty(_processId))
                            {
                                _processId = "No define";
                            }
                            else if ( _processId.Equals("0"))
                            {
                                    _processId = "No define";
                            }
                        }
                        try
                        {
                            // For a quoted command line such as `"C:\x\svc.exe" arg`, splitting on
                            // quotes gives `""`, `C:\x\svc.exe`, `" arg"`, and index 1 is the
                            // executable. An unquoted path gives one part and leaves PathImage "".
                            // A null PathName throws and yields "No define".
                            var pathName = serviceObject.GetPropertyValue("PathName").ToString().Trim('\\').Split('"');
                            if (pathName.Length >= 3)
                            {
                                PathImage = pathName[1];
                            }
                            else
                            {
                                PathImage = "";
                            }
                        }
                        catch
                        {
                            PathImage = "No define";
                        }

                        var startModeText = serviceObject.GetPropertyValue("startmode") as string;

                        try
                        {
                            // WMI reports "Auto" where the enum says Automatic, so the three usual
                            // values are mapped by hand. Others such as "Boot" are parsed
                            // case-insensitively, and null or unknown text keeps the previous
                            // mode.
                            switch (startModeText.ToUpper())
                            {
                                case "AUTO":
                                    _startMode = ServiceStartMode.Automatic;
                                    break;
                                case "MANUAL":
                                    _startMode = ServiceStartMode.Manual;
                                    break;
                                case "DISABLED":
                                    _startMode = ServiceStartMode.Disabled;
                                    break;
                                default:
                                    var result = Enum.Parse(typeof(ServiceStartMode), startModeText, true);
                                    _startMode = (ServiceStartMode)result;
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            _wmiUpdate = DateTime.Now;

            Trace.TraceInformation("Update VGService (" + VGServerName + ") Date:" + _wmiUpdate.ToLongTimeString());
        }

        public void Refresh()
        {
            // Status is rebuilt from scratch on every call, so a flag cleared by Repair disappears
            // here.
            this.Status = VGServiceStatus.OK;

            if (!_vgServerConfigError.Equals(""))
            {
                try
                {
                    LoadVGServerConfig();
                    _vgServerConfigError = "";
                }
                catch (Exception e)
                {
                    Status |= VGServiceStatus.VGServerConfigFailed;
                    _vgServerConfigError = e.Message;
                }
            }
            if (!_vgRepositoryDataError.Equals(""))
            {
                try
                {
                    LoadVGRepositoryData();
                    _vgRepositoryDataError = "";
                }
                catch (Exception e)
                {
                    Status |= VGServiceStatus.VGRepositoryFailed;
                    _vgRepositoryDataError = e.Message;
                }
            }

            // Holds the text for the server-type column.
            var result = "Unknown";

            // The server type comes from the WCF service name; a name ending in "Public" selects
            // Public mode, any other non-empty name selects Private.
            if (_vgServerType.Equals(""))
            {
                result = "Unknown";
            }
            else if (_vgServerType.EndsWith("Public"))
            {
                this.VGServerMode = VGServerMode.Public;
                result = "Public";
            }
            else
            {
                this.VGServerMode = VGServerMode.Private;
                result = "Private";
            }


            //use to force ImageIndex.
            _process.Refresh();

            // Set Image Index
            if (_process.Status == ServiceControllerStatus.Running)
            {
                // The image follows the controller's freshly refreshed state; any state other than
                // Running or Stopped, such as a pending start, gets the undefined image.
                ImageIndex = VGImage.RunResult;
            }
            else if (_process.Status == ServiceControllerStatus.Stopped)
            {
                ImageIndex = VGImage.StopResult;
            }
            else
            {
                ImageIndex = VGImage.UndefineResult;
            }

            // WMI is read before the columns are filled so start mode, exit code and process id
            // are current, subject to the two-second throttle.
            wmiRefresh();
            // Column order is status, start mode, server type, exit code and process id; it must
            // match the columns the view defines.
            SubItemDisplayNames.Clear();
            SubItemDisplayNames.Add(_process.Status.ToString());
            SubItemDisplayNames.Add(_startMode.ToString());
            SubItemDisplayNames.Add(result);
            SubItemDisplayNames.Add(_exitCode.ToString());
            SubItemDisplayNames.Add(_processId);
            #region Control image
            try
            {
                // This runs after wmiRefresh so PathImage is populated; both "" and "No define"
                // fail File.Exists and raise the flag.
                if (string.IsNullOrEmpty(PathImage) || !File.Exists(PathImage))
                {
                    Status |= VGServiceStatus.VGServicePathFailed;
                }
            }
            catch (Exception)
            {
            }
            #endregion

            // Any failure flag replaces the running or stopped image with the warning image.
            if (this.Status != VGServiceStatus.OK)
            {
                ImageIndex = VGImage.Warning;
            }
        }

        private void LoadVGRepositoryData()
        {
            if (!File.Exists(_vgRepositoryDataPath))
            {
                // The message is kept by Refresh in `_vgRepositoryDataError` and shown through
                // VGRepositoryDataError.
                throw new Exception("Not found Visual Guard file :" + _vgRepositoryDataPath);
            }

            // Builds a configuration context over the repository file and reads the repository
            // data through a security configuration view.
            ConfigurationContext context = Talmerex.VisualGuard.Security.EntLib.Configuration.ConfigurationManager.CreateContext(_vgRepositoryDataPath);
            var tempVgConfig = new VGSecurityConfigurationView(context);

            _vgRepositoryData = tempVgConfig.GetRepositoryData();
        }

        private void LoadVGServerConfig()
        {
            if (!File.Exists(_vgServerConfigPath))
            {
                throw new Exception("Not found VGServer configuration file :" + _vgServerConfigPath);
            }

            // Opens the `.vgServer` file as a mapped exe configuration and reads its
            // `system.serviceModel` services section.
            ServicesSection servicesSection = System.ServiceModel.Configuration.ServiceModelSectionGroup.GetSectionGroup(System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap()
            {
                ExeConfigFilename = _vgServerConfigPath
            }, ConfigurationUserLevel.None)).Services;
            
            // Exactly one service element is accepted. With zero or several the method throws
            // before touching `_vgServerType` or the lists, so their earlier values remain.
            if (servicesSection.Services.Count == 1)
            {
                var serviceElement = servicesSection.Services[0];
                _vgServerType = serviceElement.Name;

                //Bindings
                _bindings.Clear();
                // Duplicates are skipped, so two endpoints both using basicHttpBinding add one
                // entry.
                foreach (ServiceEndpointElement item in serviceElement.Endpoints)
                {
                    if (!_bindings.Contains(item.Binding))
                    {
                        _bindings.Add(item.Binding);
                    }
                }

                //BaseAddresses
                _baseAddresses.Clear();
                foreach (BaseAddressElement item in serviceElement.Host.BaseAddresses)
                {
                    if (!_baseAddresses.Contains(item.BaseAddress))
                    {
                        _baseAddresses.Add(item.BaseAddress);
                    }
                }
            }
            else if (servicesSection.Services.Count > 1)
            {
                throw new Exception("Too many VGServer configuration :" + _vgServerConfigPath);
            }
            else
            {
                throw new Exception("You have bad VGServer configuration :" + _vgServerConfigPath);
            }
        }

        internal void Repair()
        {
            string message = string.Empty;
            // The flag comes from the last Refresh, so Repair acts only on failures found there.
            if (((Status & VGServiceStatus.VGServicePathFailed) == VGServiceStatus.VGServicePathFailed))
            {
                // The service is pointed at the assembly that defines VGServiceConstant, with the
                // service name as its argument.
                string path = typeof(VGServiceConstant).Assembly.Location;

                using (ManagementObject service = new ManagementObject(new ManagementPath(string.Format("Win32_Service.Name='{0}'", EscapeWql(_process.ServiceName)))))
                {
                    // Win32_Service.Change takes eleven arguments, and null leaves a setting
                    // unchanged; only the second, PathName, is set. The quoted form splits into
                    // three parts in wmiRefresh, which yields the new executable path.
                    service.InvokeMethod("Change", new object[11] { null, string.Format("\"{0}\" {1}",
                    path, _process.ServiceName), 
                    null, null, null, null, null, null, null, null, null });
                }
            }

            // A reload that succeeds here does not clear the error string, so the closing Refresh
            // loads the file once more and then clears it.
            if ((Status & VGServiceStatus.VGServerConfigFailed) == VGServiceStatus.VGServerConfigFailed)
            {
                try
                {
                    LoadVGServerConfig();
                }
                catch (Exception e)
                {
                    message += "VGServer config error->" + Environment.NewLine;
                    message += e.Message;
                }
            }

            if ((Status & VGServiceStatus.VGRepositoryFailed) == VGServiceStatus.VGRepositoryFailed)
            {
                try
                {
                    LoadVGRepositoryData();
                }
                catch (Exception e)
                {
                    message += "VGRepository config error->" + Environment.NewLine;
                    message += e.Message;
                }
            }

            // Errors from both reloads are joined into one message, and the dialog appears only if
            // at least one reload failed.
            if (!string.IsNullOrEmpty(message))
            {
                MessageBoxParameters param = new MessageBoxParameters();
                param.Buttons = System.Windows.Forms.MessageBoxButtons.OK;
                param.Caption = "Repair error";
                param.Icon = System.Windows.Forms.MessageBoxIcon.Hand;
                param.Text = message;
                SnapIn.Console.ShowDialog(param);
            }
            
            // Recomputes Status and the display; the path flag clears only if wmiRefresh reads the
            // new PathName and the file exists.
            Refresh();
        }

        #endregion
    }
}
