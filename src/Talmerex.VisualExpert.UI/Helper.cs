using Talmerex.PACS.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Managers;
using System;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml;

namespace Talmerex.VisualExpert.UI
{
    /// <summary>
    /// Static helpers for the repository connection and for searching the WPF visual tree.
    /// </summary>
    public class Helper
    {
        /// <summary>
        /// Local file that keeps the last used connection string under the common application data
        /// folder.
        /// </summary>
        public static string Path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Talmerex\\VisualExpert\\Version\\Local.xml";

        public static string ConnectionString { get; set; }
        public static VEEngine objengine;
        /// <summary>
        /// Saves the connection string locally, then creates or updates the repository; the engine
        /// is only built when the result is Updated.
        /// </summary>
        public static string ConnectDatabase(string connectionString)
        {
            // First run writes a new file whose root element is Connectionstring; the folder must
            // already exist or XmlWriter.Create throws.
            if (!File.Exists(Path))
            {
                using (XmlWriter writer = XmlWriter.Create(Path))
                {
                    string strconnection = connectionString;
                    writer.WriteElementString("Connectionstring", strconnection);
                }
            }
            else
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Path);
                // Expects the root element to be Connectionstring; a file with any other root
                // makes docnode null and the next line throws.
                XmlNode docnode = doc.SelectSingleNode("Connectionstring");
                // Rewrites the file only when the stored value differs, by ordinal-aware string
                // comparison.
                if (docnode.InnerText.CompareTo(connectionString) != 0)
                {
                    docnode.InnerText = connectionString;
                    doc.Save(Path);
                }
            }
            // Load the Master Database setup
            VEMasterDatabaseSetup veMasterDBSetup = new VEMasterDatabaseSetup(connectionString);
            // Subscribed before CreateOrUpdateDatabase so the user can be asked whether to create
            // a missing database during the call.
            veMasterDBSetup.CreateDatabaseEvent += veMasterDBSetup_CreateDatabaseEvent;
            VERepositoryStatus updateStatus = veMasterDBSetup.CreateOrUpdateDatabase(new VEProgressInfo());

            // Any other status leaves ConnectionString and objengine as they were before the call.
            if (updateStatus == VERepositoryStatus.Ready)
            {
                ConnectionString = connectionString;
                objengine = new VEEngine(ConnectionString, default(VESession));
                return "Database connected successfully.";
            }
            else
            {
                return "Database not connected";
            }
        }

        /// <summary>
        /// Blocks on a modal question; answering No leaves CanCreateStorage false.
        /// </summary>
        static void veMasterDBSetup_CreateDatabaseEvent(DatabaseCreationArgs arg)
        {
            //Set the property CanCreateStorage of the DatabaseCreationArgs parameter to true if you wish
            //that the creation engine tries to create the physical structure
            //for the Database. To do so, the database user must have the rights to create the database.
            arg.CanCreateStorage = MessageBox.Show("Do you want to create the Database?", "Info", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }

        /// <summary>
        /// Depth-first search returning the first descendant of type T; the visual itself is never
        /// tested.
        /// </summary>
        public static T FindVisualChild<T>(Visual visual) where T : Visual
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(visual); i++)
            {
                Visual child = (Visual)VisualTreeHelper.GetChild(visual, i);
                if (child != null)
                {
                    T correctlyTyped = child as T;
                    if (correctlyTyped != null)
                    {
                        return correctlyTyped;
                    }

                    // A child of the wrong type is searched in depth before its next sibling.
                    T descendent = FindVisualChild<T>(child);
                    if (descendent != null)
                    {
                        return descendent;
                    }
                }
            }

            return null;
        }


        /// <summary>
        /// Depth-first search for a descendant of type T; with a null or empty name the first T
        /// found is returned.
        /// </summary>
        public static T FindChild<T>(DependencyObject parent, string childName)
             where T : DependencyObject
        {

            // Confirm parent and childName are valid.  
            if (parent == null) return null;

            T foundChild = null;

            int childrenCount = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < childrenCount; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                // If the child is not of the request child type child 
                T childType = child as T;
                // Children of type T are not searched further, so a match nested inside another T
                // is never found.
                if (childType == null)
                {
                    // recursively drill down the tree 
                    foundChild = FindChild<T>(child, childName);

                    // If the child is found, break so we do not overwrite the found child.  
                    if (foundChild != null) break;
                }
                else if (!string.IsNullOrEmpty(childName))
                {
                    // A T that is not a FrameworkElement has no Name and is skipped when a name is
                    // given.
                    var frameworkElement = child as FrameworkElement;
                    // If the child's name is set for search 
                    if (frameworkElement != null && frameworkElement.Name == childName)
                    {
                        // if the child's name is of the request name 
                        foundChild = (T)child;
                        break;
                    }
                   
                }
                else
                {
                    // child element found.  
                    foundChild = (T)child;
                    break;
                }
            }

            return foundChild;
        }

        /// <summary>
        /// Walks up the visual tree; the starting element is never returned, and null means no
        /// ancestor of type T.
        /// </summary>
        public static T FindVisualParent<T>(DependencyObject child) where T : DependencyObject
        {
            //get parent item
            DependencyObject parentObject = VisualTreeHelper.GetParent(child);

            //we've reached the end of the tree
            if (parentObject == null) return null;

            //check if the parent matches the type we're looking for
            T parent = parentObject as T;

            if (parent != null)
            {
                return parent;
            }

            return FindVisualParent<T>(parentObject);
        }
    }

    /// <summary>
    /// Helper Class chrged to create the PACS Runtime instance based on different requirement :
    /// - create a PACS Runtime Instance with the default setting
    /// - create a PACS RUntime instance with proxy (may be avaible when Visual Expert is configured to use a proxy.)
    /// </summary>
    public static class PACSRuntimeHelper
    {
        /// <summary>
        /// Last proxy used to create a runtime; null after a default runtime was created.
        /// </summary>
        private static WebProxy _Proxy;

        public static WebProxy Proxy
        {
            get { return _Proxy; }
            set { _Proxy = value; }
        }
        /// <summary>
        /// Create a PACS Runtime loaded with application settings for PACS (set via PacsApplicationSetting)
        /// NB. Used also by LicenseManager
        /// </summary>
        /// <returns></returns>
        static PACSRuntime GetDefaultobjPACS()
        {
            // Cleared so Proxy shows that the current runtime uses no proxy.
            Proxy = null;
            return new PACSRuntime();
        }
        /// <summary>
        /// Create a PACS Runtime loaded with application settings for PACS (set via PacsApplicationSetting) and 
        /// with proxy settings. 
        /// NB. Used also by LicenseManager
        /// </summary>
        /// <returns></returns>
        static PACSRuntime GetProxyobjPACS(WebProxy proxy)
        {
            PACSRuntime objPACS = new PACSRuntime(proxy);
            Proxy = proxy;
            return objPACS;
        }
        /// <summary>
        /// Get an instance of the PACS Runtime :
        /// - with or without proxy
        /// - used for test connection to the website
        /// </summary>
        /// <param name="webproxy"></param>
        /// <param name="TestConnection"></param>
        /// <returns></returns>
        public static PACSRuntime GetInstance(WebProxy webproxy = null, bool TestConnection = false)
        {
            if (webproxy != null)
            {
                LicenseManager.SetProxy(webproxy);
                return GetProxyobjPACS(webproxy);
            }
            else
            {
                // Get Proxy setting 
                ProxyParameters parames = Engine.Tools.VEProxyHelper.GetProxyParameters();
                if (parames != null)
                {
                    // Test connection : Proxy doesn't matter, we use the default PACSRunTime
                    if (TestConnection)
                    {
                        LicenseManager.SetProxy(null);
                        return GetDefaultobjPACS();
                    }
                    else if (webproxy == null && parames.ProxyOption == ProxySettingOption.Manual)
                    {
                        WebProxy netproxy = Engine.Tools.VEProxyHelper.ConvertToWebProxy(parames);
                        LicenseManager.SetProxy(netproxy);
                        return GetProxyobjPACS(netproxy);
                    }
                    else
                    {
                        LicenseManager.SetProxy(null);
                        return GetDefaultobjPACS();
                    }
                }
            }

            // In other cases
            LicenseManager.SetProxy(null);
            return GetDefaultobjPACS();
        }
    }
}
