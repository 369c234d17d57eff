namespace Talmerex.VisualGuard.Security.Common
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Security;
    using System.Security.Cryptography;
    using System.Xml.Serialization;
    using Microsoft.Win32;
    using System.ComponentModel;


    /// <summary>
    /// Provides global persistent storage in a file. Values stored here are cached in memory for optimal access performance.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class VGApplicationStorage
    {
        #region Inner Fields

        private static string settingsFileName = "ab01z02u021xyh550dxyz.dat"; // The name of the settings file.
        private static Hashtable appData; // Application data in memory.
        private static DateTime timeStamp; // Time file last written to.
        private static object lockObj = new object();

        #endregion

        #region Public Fields

        public const string FORMSIZEKEY = "__size";
        /// <summary>Key where form position is saved</summary>
        public const string FORMPOSITIONKEY = "__position";
        /// <summary>Key where form maximized is saved</summary>
        public const string FORMMAXIMIZED = "__maximized";
        /// <summary>Key where form relative size is saved</summary>
        public const string FORMRELSIZEKEY = "__relsize";
        /// <summary>Key where form relative position is saved</summary>
        public const string FORMRELPOSITIONKEY = "__relposition";
      
        #endregion

        #region Constructor / Destructor

        static VGApplicationStorage()
        {
            string dataFolder = Path.Combine(VGProductInformation.ApplicationDataFolder, "VisualGuardConsole");

            if (!Directory.Exists(dataFolder))
                Directory.CreateDirectory(dataFolder);

            settingsFileName = Path.Combine(dataFolder, settingsFileName);
        }
        #endregion

        #region Static Inner Methods

        private static void LoadData()
        {
            lock (lockObj)
            {
                appData = new Hashtable();

                // Attempt to open the settings file using up to 5 retries.
                int attempt = 0;
                Stream fs;
                while (true)
                {
                    try
                    {
                        fs = new FileStream(settingsFileName, FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read);
                        break;
                    }
                    catch (IOException)
                    {
                        if (attempt > 4) throw;
                        attempt++;
                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (fs != null)
                {
                    // Now open settings for reading and retrieve existing values.
                    try
                    {
                        appData = VGSerializationHelper.Internal.Deserialize<Hashtable>(fs, false);
                    }
                    catch { }
                    finally { fs.Close(); }
                }

                FileInfo fi = new FileInfo(settingsFileName);
                timeStamp = fi.LastWriteTime;
            }
        }

        /// <summary>
        /// Checks whether the file has been modified (by another application)
        /// and reloads it if needed.
        /// </summary>
        public static void CheckFile()
        {
            FileInfo fi = new FileInfo(settingsFileName);
            if (timeStamp != fi.LastWriteTime) LoadData();
        }
        #endregion
        /// <summary>
        /// Forces Application Storage to reload. All unsaved changes will be lost.
        /// </summary>
        public static void ReLoad()
        {
            LoadData();
        }

        /// <summary>
        /// Saves the file.
        /// </summary>
        public static void Save()
        {
            lock (lockObj)
            {
                // Attempt to open the settings file using up to 5 retries.
                int attempt = 0;
                Stream fs;
                while (true)
                {
                    try
                    {
                        fs = new FileStream(settingsFileName, FileMode.Create, FileAccess.Write, FileShare.None);
                        break;
                    }
                    catch (IOException)
                    {
                        if (attempt > 4) throw;
                        attempt++;
                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (fs != null)
                {
                    try
                    {
                        VGSerializationHelper.Internal.Serialize(fs, appData, false);
                    }
                    finally
                    {
                        fs.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Retrieves a string value for a key.
        /// </summary>
        public static string GetStringValue(string key)
        {
            CheckFile();
            return Convert.ToString(appData[key]);
        }

        /// <summary>
        /// Retrieves a boolean value for a key.
        /// </summary>
        public static bool GetBooleanValue(string key)
        {
            CheckFile();
            return Convert.ToBoolean(appData[key]);
        }

        /// <summary>
        /// Retrieves an object value for a key.
        /// </summary>
        public static object GetValue(string key)
        {
            CheckFile();
            return appData[key];
        }

        /// <summary>
        /// Stores a value to the file.
        /// </summary>
        public static void SetValue(string key, object value)
        {
            CheckFile();
            SetValue(key, value, true);
        }

        /// <summary>
        /// Stores a value to the file.
        /// </summary>
        public static void SetValue(string key, object value, bool save)
        {
            CheckFile();
            appData[key] = value;
            if (save) Save();
        }

        /// <summary>
        /// Deletes the value associated with a key.
        /// </summary>
        public static void DeleteValue(string key, bool save)
        {
            CheckFile();
            appData.Remove(key);
            if (save) Save();
        }


        /// <summary>
        /// Deletes the value associated with a key.
        /// </summary>
        public static void DeleteValue(string key)
        {
            DeleteValue(key, true);
        }

        ///<summary>
        /// Tries to retrieve the object stored in the application storage.
        ///</summary>
        ///<typeparam name="T">Type of desired object.</typeparam>
        /// <returns>The desired object.</returns>
        public static T GetValue<T>(string key, T defaultValue)
        {
            CheckFile();
            if (appData.ContainsKey(key))
            {
                object value = appData[key];
                if (value is T)
                {
                    return (T)value;
                }
            }

            return defaultValue;
        }
    }
}
