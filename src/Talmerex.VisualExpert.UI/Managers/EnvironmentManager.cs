/*
 * Handles machine and session settings for the main window: applying the UI language, checking the
 * hardware against minimum requirements through WMI queries, and opening the technical support
 * wizard. The constructor applies the current user language once and traces any failure instead of
 * throwing.
 */
using System;
using System.Linq;
using System.Windows;
using System.Globalization;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;
using Talmerex.VisualExpert.Common.Language;
using System.Windows.Threading;
using System.Management;
using Microsoft.Win32;
using Talmerex.VisualExpert.UI.Views.SharedViews;

namespace Talmerex.VisualExpert.UI.Managers
{
    internal class EnvironmentManager : ManagerBase
    {
        public EnvironmentManager(WPFConsole.MainWindow controller) : base(controller)
        {
            try
            {
                this.ChangeLanguage(VEUserLanguage.CurrentLanguage);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Queries WMI for the total core count, physical memory and video memory, traces all
        /// three, and returns false when there are fewer than 4 cores or less than 4 GB of RAM;
        /// video memory is traced and does not affect the result. For example, 2 cores with 16 GB
        /// return false with only the core text set. Any exception, such as a failing WMI query,
        /// also returns false.
        /// </summary>
        public static bool CheckProcessorCountAndTotalRAM(CustomMessageBox cMsgBox)
        {
            try
            {
                int procCount = Environment.ProcessorCount;
                using (var searcherSystem = new ManagementObjectSearcher("Select * from Win32_ComputerSystem"))
                using (var systemResults = searcherSystem.Get())
                foreach (var item in systemResults)
                {
                    int ProcessorCount = Convert.ToInt16(item["NumberOfProcessors"]);
                }

                int CoreCount = 0;
                using (var searcherCPU = new ManagementObjectSearcher("Select * from Win32_Processor"))
                using (var cpuResults = searcherCPU.Get())
                foreach (var item in cpuResults)
                {
                    // Summing over every Win32_Processor instance counts the cores on all sockets,
                    // so two 4-core CPUs give 8.
                    CoreCount += int.Parse(item["NumberOfCores"].ToString());
                }

                double Capacity = 0;
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_ComputerSystem"))
                using (var memoryResults = searcher.Get())
                foreach (ManagementObject WniPART in memoryResults)
                {
                    double bytes = Convert.ToDouble(WniPART["TotalPhysicalMemory"]);
                    // Bytes are divided by 1024 three times and rounded to two decimals, so
                    // 8589934592 bytes gives 8.
                    Capacity = Math.Round(bytes / 1024 / 1024 / 1024, 2);
                }

                double GPUCapacity = 0;
                using (ManagementObjectSearcher searcherGPU = new ManagementObjectSearcher("select * from Win32_VideoController"))
                using (var gpuResults = searcherGPU.Get())
                foreach (ManagementObject WniPART in gpuResults)
                {
                    double bytes = Convert.ToDouble(WniPART["AdapterRAM"]);
                    // Adapter memory is added up across every video controller.
                    GPUCapacity += Math.Round(bytes / 1024 / 1024 / 1024, 2);
                }

                VETraceHelper.Write(string.Format("Number of Cores : {0} , Total Ram(in GB) : {1} , Total GPU Ram(in GB) : {2} \n", CoreCount.ToString(), Capacity.ToString(), GPUCapacity.ToString()));
                if (CoreCount < 4 || Capacity < 4)
                {
                    if (cMsgBox == null) cMsgBox = new CustomMessageBox();
                    if (CoreCount < 4) cMsgBox.CPUCoreNotEnoughTextBlock.Text = CoreCount + " Cores on your PC (4 Cores recommended)";
                    if (Capacity < 4) cMsgBox.RamNotEnoughTextBlock.Text = Capacity + "GB RAM on your PC (4GB recommended)";
                    return false;
                }
                else
                    return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The argument's string form is used as a culture name. An unknown name makes CultureInfo
        /// throw, and that or a null argument is caught and logged with a translated message,
        /// leaving the current language unchanged.
        /// </summary>
        internal void ChangeLanguage(object SelLangIndex)
        {
            try
            {
                TranslationManager.Instance.CurrentLanguage = new CultureInfo(SelLangIndex.ToString());
            }
            catch (Exception ex)
            {
                var message = TranslationManager.Instance.Translate("VEU_ErrorChangeLanguage").ToString();
                Controller.MessageLogManager.AddMessageLog(message, ex);
            }
        }

        /// <summary>
        /// Keeps one wizard at a time: an open one is brought to the front instead of creating a
        /// second. A new wizard is shown modeless and owned by the main window, and errors go to
        /// the exception window.
        /// </summary>
        internal void TechSupport()
        {
            try
            {
                // find if a TechSupport Wizard is already open, if yes we park on the open window
                if (System.Windows.Application.Current.Windows.OfType<KayakoSupportWizard>().Any())
                {
                    var opw = System.Windows.Application.Current.Windows.OfType<KayakoSupportWizard>().First();
                    opw.Activate();
                    return;
                }

                var wSupport = new KayakoSupportWizard();
                wSupport.Owner = Controller;
                wSupport.Show();
            }

            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }
    }
}
