/*
 * Queries and controls the Windows service of a named SQL Server instance, whose name is built
 * from LocalDBInstaller.VEInstance. Service presence and state go through ServiceController, while
 * start mode is read and changed through WMI queries on Win32_Service. The remaining classes are
 * exceptions carrying installer failure details such as a missing component, missing admin rights
 * or the installation path.
 */
using Talmerex.VisualExpert.Engine.Tools;
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Data;
using System.Management;
using System.ServiceProcess;
using System.Windows;
using Microsoft.Win32;
using Talmerex.VisualExpert.Common.Tools;
using Microsoft.SqlServer.Management.Smo.Wmi;


namespace Talmerex.VisualExpert.Engine.Install
{
    public class SqlOperationsFunctions
    {
        /// <summary>
        /// Named SQL Server instances run under a service called MSSQL$ followed by the instance
        /// name. The name is computed once, when the class initialises.
        /// </summary>
        public static string VisualExpert_ServiceName = String.Format("MSSQL${0}", LocalDBInstaller.VEInstance);

        public SqlOperationsFunctions()
        {
        }

        /// <summary>
        /// Finding the service has a side effect: a stopped service is started and true is
        /// returned. Otherwise it asks SMO for local SQL Server instances and compares the Instance
        /// column case-insensitively. Only if none matches does it return false.
        /// </summary>
        public static bool IsVisualExpertInstanceExists()
        {
            ServiceController[] services = ServiceController.GetServices();

            ServiceController veService = null;
            foreach (ServiceController sr in services)
            {

                if (sr.ServiceName == VisualExpert_ServiceName)
                {
                    veService = sr;
                    break;
                }
            }

            if (veService != null)
            {
                if (veService.Status == ServiceControllerStatus.Stopped)
                {
                    // Start only sends the request and does not wait, so the service may still be
                    // starting when true is returned.
                    veService.Start();
                }
                return true;

            }
            else
            {

                DataTable dt = SmoApplication.EnumAvailableSqlServers(true);
                foreach (DataRow row in dt.Rows)
                {
                    string instance = string.Empty;
                    instance = Convert.ToString(row["Instance"]);
                    if (instance.ToUpper() == LocalDBInstaller.VEInstance.ToUpper())
                    {
                        return true;
                    }
                }

                object instancefromReg = Registry.LocalMachine.GetValue(@"SOFTWARE\Microsoft\Microsoft SQL Server\VISUALEXPERT");

                return false;

            }


        }

        /// <summary>
        /// Returns Automatic only when StartMode is exactly Auto; Manual, Disabled or any other
        /// mode maps to Manual. With no matching WMI row the loop never runs and NoServiceFound is
        /// returned.
        /// </summary>
        public static VEServiceStartupType GetServiceStartUpMode()
        {
            string query = String.Format("SELECT * FROM Win32_Service WHERE Name = '{0}'", VisualExpert_ServiceName);
            using (ManagementObjectSearcher mos = new ManagementObjectSearcher(query))
            {

                if (mos == null)
                    return VEServiceStartupType.NoServiceFound;

                ManagementObjectCollection moc = mos.Get();
                if (!(moc.Count > 0))
                {
                }

                foreach (ManagementObject mo in moc)
                {
                    return
                        mo.GetPropertyValue("StartMode").ToString() == "Auto"
                            ? VEServiceStartupType.Automatic
                            : VEServiceStartupType.Manual;
                }
            }
            return VEServiceStartupType.NoServiceFound;
        }

        /// <summary>
        /// returnValue starts at 1, so no matching service gives false. Any mode other than
        /// Automatic, NoServiceFound included, is sent as Manual. ChangeStartMode reports 0 on
        /// success, and with several rows only the last result counts.
        /// </summary>
        public static bool SetServiceStartUpMode(VEServiceStartupType startMode)
        {
            UInt32 returnValue = 1;

            string query = String.Format("SELECT * FROM Win32_Service WHERE Name = '{0}'", VisualExpert_ServiceName);
            using (ManagementObjectSearcher mos = new ManagementObjectSearcher(query))
            {
                if (mos == null)
                    return false;

                ManagementObjectCollection moc = mos.Get();
                foreach (ManagementObject mo in moc)
                {
                    ManagementBaseObject inputParameters = mo.GetMethodParameters("ChangeStartMode");
                    string startModeAsString = string.Empty;

                    if (startMode == VEServiceStartupType.Automatic)
                    {
                        startModeAsString = "Automatic";
                    }
                    else
                    {
                        startModeAsString = "Manual";
                    }

                    inputParameters["startmode"] = startModeAsString; 

                    ManagementBaseObject outputParameters = mo.InvokeMethod("ChangeStartMode", inputParameters, null);
                    returnValue = Convert.ToUInt16(outputParameters.Properties["ReturnValue"].Value);
                }
                return returnValue == 0;
            }
        }

        /// <summary>
        /// Returns true without acting when the service is already in the requested state. Start
        /// and Stop wait up to one minute; a timeout or refusal is caught and its message put in
        /// errorMsg. A missing service throws when Status is read, and the outer catch turns that
        /// into false.
        /// </summary>
        public static bool ChangeServiceState(VEServiceState newstate, out string errorMsg)
        {
            errorMsg = null;
            try
            {
                using (ServiceController veService = new ServiceController(VisualExpert_ServiceName))
                {
                    if (veService == null)
                    {
                        throw new InvalidOperationException(String.Format("Service {0} Not found ", VisualExpert_ServiceName));
                    }

                    // Refresh drops the cached status so the checks below see the current state.
                    veService.Refresh();
                    if (newstate == VEServiceState.On)
                    {
                        if (veService.Status != ServiceControllerStatus.Running)
                        {
                            try
                            {
                                veService.Start();
                                veService.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 1, 0));
                                veService.Refresh();
                                return true;
                            }
                            catch (Exception exc)
                            {
                                errorMsg = exc.Message;
                                return false;
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else if (newstate == VEServiceState.Off)
                    {
                        if (veService.Status != ServiceControllerStatus.Stopped)
                        {
                            try
                            {
                                veService.Stop();
                                veService.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 1, 0));
                                veService.Refresh();
                                return true;
                            }
                            catch (Exception exc)
                            {
                                errorMsg = exc.Message;
                                return false;
                            }
                        }
                        else
                        {
                            return true;
                        }

                    }
                }
                // Reached only for a VEServiceState other than On or Off.
                errorMsg = "Wrong State Provided to be fired";
                return false;
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }

        }
        /// <summary>
        /// There is no catch here: a missing service throws to the caller when Status is read.
        /// </summary>
        public static ServiceControllerStatus GetServiceState()
        {
            var serviceNotFoundMsg = string.Empty;
            using (ServiceController veService = new ServiceController(VisualExpert_ServiceName))
            {
                if (veService == null)
                {
                    serviceNotFoundMsg =
                        String.Format("Service {0} Not found ", VisualExpert_ServiceName);
                    throw new Exception(serviceNotFoundMsg);
                }
                veService.Refresh();
                return veService.Status;
            }
        }
    }


    public class VEExceptionDBInstallerNotFound : Exception
    {
        public VEExceptionDBInstallerNotFound(string message)
            : base(message)
        {

        }
    }

    /// <summary>
    /// Both extra values can be set only through the constructor.
    /// </summary>
    public class VEExceptionNeedComponent : Exception
    {
        public VEExceptionNeedComponent(string message, string component, string url)
            : base(message)
        {
            this.ComponentName = component;
            this.URL = url;
        }

        public string ComponentName { get; private set; }
        public string URL { get; private set; }


    }

    /// <summary>
    /// Always carries the same fixed message.
    /// </summary>
    public class VEExceptionNeedAdminRights : Exception
    {
        public VEExceptionNeedAdminRights() : base("Your current user is not an Administrator of this PC")
        {
           
        }
    }

    /// <summary>
    /// DBInstallationPath is publicly settable, unlike the properties of VEExceptionNeedComponent.
    /// </summary>
    public class VEExceptionDBInstallationFails : Exception
    {
        public VEExceptionDBInstallationFails(string message, string dbInstallationPath)
            : base(message)
        {
            DBInstallationPath = dbInstallationPath;
        }

        public string DBInstallationPath { get; set; }
    }

}
