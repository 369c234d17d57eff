/*
 * Reads the identity server's settings from process environment variables and caches each one in a
 * private static field. Every getter works the same way: if its field is null or empty it reads
 * the variable, stores the result and, for all but the password, writes the name and value to the
 * verbose trace. The helper method looks at the raw environment table instead, so callers can
 * check whether the database can be reached before asking for any of the values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration
{
    /// <summary>
    /// VGEnvironmentValues
    /// </summary>
    public static class VGEnvironmentValues
    {
        /// <summary>
        /// An empty or null field means "not read yet or unset". Because the cache check uses
        /// IsNullOrEmpty, a missing variable is looked up again (and traced again) on every access
        /// rather than being cached as absent.
        /// </summary>
        static string _environmentName = string.Empty;
        static string _customerCompanyName = string.Empty;       
        static string _vgConnectionstring = string.Empty;
        static string _sqlServerLogin = string.Empty;
        static string _sqlServerPwd = string.Empty;
        static string _sqlServerName = string.Empty;
        static string _sqlServerDatabaseName = string.Empty;
        static string _vgServerUrl = string.Empty;

        /// <summary>
        /// EnvironmentName
        /// </summary>
        internal static string EnvironmentName
        {
            get
            {
                // Example: with the variable set to "Staging", the first call stores "Staging" and
                // later calls return the field without touching the environment.
                if (String.IsNullOrEmpty(_environmentName))
                {                    
                    _environmentName = Environment.GetEnvironmentVariable(VGEnvironmentVariablesNames.Customer_EnvironmentName);

                    VGTrace.WriteVerbose(String.Format("Environment variable values: {0}:{1}", VGEnvironmentVariablesNames.Customer_EnvironmentName, _environmentName));

                    // Turns an unset variable into an empty string, so this getter never returns
                    // null; the field itself may still hold null until the next call.
                    if ((_environmentName == null) || (_environmentName.Length == 0))
                    {
                        return string.Empty;

                    }                   
                }
                return _environmentName;
            }
        }

        /// <summary>
        /// CustomerCompanyName
        /// </summary>
        internal static string Customer_CompanyName
        {
            get
            {
                if (String.IsNullOrEmpty(_customerCompanyName))
                {                   
                    _customerCompanyName = Environment.GetEnvironmentVariable(VGEnvironmentVariablesNames.Customer_CompanyName);

                    VGTrace.WriteVerbose(String.Format("Environment variable values: {0}:{1}", VGEnvironmentVariablesNames.Customer_CompanyName, _customerCompanyName));



                    // Same null-to-empty rule as the environment name, so callers can compare or
                    // concatenate the result without a null check.
                    if ((_customerCompanyName == null) || (_customerCompanyName.Length == 0))
                    {
                        return string.Empty;

                    }                  
                }
                return _customerCompanyName;
            }
        }

        /// <summary>
        /// IdentityServerSqlConnection
        /// </summary>
        internal static string VGConnectionString
        {
            get
            {
                // Unlike the two getters above, this returns the raw lookup result, which is null
                // when the variable is not defined.
                if (String.IsNullOrEmpty(_vgConnectionstring))
                {
                    _vgConnectionstring = Environment.GetEnvironmentVariable(VGEnvironmentVariablesNames.VGConnectionString);

                    VGTrace.WriteVerbose(String.Format("Environment variable values: {0}:{1}", VGEnvironmentVariablesNames.VGConnectionString, _vgConnectionstring));
                }
                return _vgConnectionstring;
            }          
        }

        /// <summary>
        /// SQL administrator login, example sa
        /// </summary>
        internal static string SqlAdministratorLogin

        {
            // Returns null when the variable is absent; the value is traced verbosely, so it
            // appears in the trace output.
            get
            {

                if (String.IsNullOrEmpty(_sqlServerLogin))
                {
                    _sqlServerLogin =
                        Environment.GetEnvironmentVariable(VGEnvironmentVariablesNames.SqlAdministratorLogin);

                    VGTrace.WriteVerbose(String.Format("Environment variable values: {0}:{1}", VGEnvironmentVariablesNames.SqlAdministratorLogin, _sqlServerLogin));
                }

                return _sqlServerLogin;
            }
        }

        /// <summary>
        /// SQL administrator login password
        /// </summary>
        internal static string SqlAdministratorLoginPassword
        {
            get
            {

                // The only getter that writes no trace entry, so the password value never reaches
                // the verbose log through this class.
                if (String.IsNullOrEmpty(_sqlServerPwd))
                {                   
                        _sqlServerPwd =  Environment.GetEnvironmentVariable(VGEnvironmentVariablesNames.SqlAdministratorLoginPassword);

                }

                return _sqlServerPwd;
            }
        }

        /// <summary>
        /// SQL server name
        /// </summary>
        internal static string SqlServerName
        {
            get
            {
               
                // Lazy read with no null normalization; an unset variable yields null here.
                if (String.IsNullOrEmpty(_sqlServerName))
                {                  
                    _sqlServerName = Environment.GetEnvironmentVariable(VGEnvironmentVariablesNames.SqlServerName);

                    VGTrace.WriteVerbose(String.Format("Environment variable values: {0}:{1}", VGEnvironmentVariablesNames.SqlServerName, _sqlServerName));
                }

                return _sqlServerName;
            }
        }

        /// <summary>
        /// SQL database name
        /// </summary>
        internal static string SqlDatabaseName
        {
            get
            {
                // Returns null when the variable is absent, which is the case the helper method
                // below tests for before a connection is built.
                if (String.IsNullOrEmpty(_sqlServerDatabaseName))
                {                    
                    _sqlServerDatabaseName = Environment.GetEnvironmentVariable(VGEnvironmentVariablesNames.SqlDatabaseName);

                    VGTrace.WriteVerbose(String.Format("Environment variable values: {0}:{1}", VGEnvironmentVariablesNames.SqlDatabaseName, _sqlServerDatabaseName));
                }

                return _sqlServerDatabaseName;
            }
        }

        /// <summary>
        /// Identity server URL
        /// </summary>
        internal static string VGIdentityServerUrl
        {
            get
            {
                // Cached like the others; an absent variable gives null and is re-read on the next
                // access.
                if (String.IsNullOrEmpty(_vgServerUrl))
                {                  
                    _vgServerUrl = Environment.GetEnvironmentVariable(VGEnvironmentVariablesNames.VGIdentityServerUrl);

                    VGTrace.WriteVerbose(String.Format("Environment variable values: {0}:{1}", VGEnvironmentVariablesNames.VGIdentityServerUrl, _vgServerUrl));
                }
                return _vgServerUrl;
            }           
        }

        /// <summary>
        /// Returns true only when both the SQL server name and the database name variables are
        /// defined and non-empty; login, password and connection string are not checked.
        /// </summary>
        internal static bool IsRepositoryConnectionEnvVariablesAvaialble()
        {

            //Note: wile starting up we may not have access to configuration file Appsettings.json.
            //So we need to rely on environment variables

            IDictionary vgEnvVariables = Environment.GetEnvironmentVariables();

            // Both keys must exist in the environment table before their values are inspected; if
            // either is missing the else branch returns false.
            if (vgEnvVariables.Contains(VGEnvironmentVariablesNames.SqlServerName)
                && vgEnvVariables.Contains(VGEnvironmentVariablesNames.SqlDatabaseName))
            {
                // Convert.ToString maps a null entry to an empty string, so a key that is present
                // with an empty or null value is rejected here. Example: server "db01" with an
                // empty database name fails at the next check and returns false.
                if (string.IsNullOrEmpty(Convert.ToString(vgEnvVariables[VGEnvironmentVariablesNames.SqlServerName])))
                {
                    return false;
                }

                if (string.IsNullOrEmpty(Convert.ToString(vgEnvVariables[VGEnvironmentVariablesNames.SqlDatabaseName])))
                {
                    return false;
                }

                //Return true only when all entries are available and not null
                return true;
            }
            else
            {
                // Reached when at least one of the two variables is not defined at all.
                return false;
            }

        }
    }
}
