/*
 * Delegates SMTP settings, the current repository record and license request info to
 * VGSecurityManager.Runtime.Repository. GetDatabases is the only method that queries SQL Server
 * directly, listing the database names on the server given by a connection string.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.License;
using Talmerex.VisualGuard.Security.Membership;
using System.Data.SqlClient;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    public class VGRepositoryInstance : VGIWebConsoleRuntime
    {
        public VGSmtpData GetVGSmtpData()
        {
            return VGSecurityManager.Runtime.Repository.GetSmtpData();
        }

        public void SaveSmtpData(VGSmtpData smtpData)
        {
            VGSecurityManager.Runtime.Repository.UpdateSmtpData(smtpData);
        }

        public VGRepository GetCurrentRepository()
        {
            return VGSecurityManager.Runtime.Repository.GetCurrentRepository();
        }

        public void UpdateLicenseRequest(VGLicenseRequestInfo info)
        {
            VGSecurityManager.Runtime.Repository.UpdateLicenseRequestInfo(info);
        }

        /// <summary>
        /// Update the current repository
        /// </summary>
        /// <param name="repository"></param>
        public void Update(VGRepository repository)
        {
            VGSecurityManager.Runtime.Repository.UpdateRepository(repository);
        }

        /// <summary>
        /// Gets a list of repository databases
        /// </summary>
        /// <param name="connectionString">The connection string to connect user</param>
        /// <returns>Array of repository databases names</returns>
        public List<string> GetDatabases(string connectionString)
        {
            SqlDataReader reader = null;
            SqlConnection connection = null;
            SqlCommand command = null;
            List<string> databases = new();

            try
            {
                // The using block disposes the connection whether the method returns normally or
                // throws.
                using (connection = new SqlConnection(connectionString))
                {

                    // Names come from master.dbo.sysdatabases, sorted by name. The command timeout
                    // reuses the connection timeout, which is measured in seconds.
                    command = new SqlCommand("SELECT name FROM master.dbo.sysdatabases ORDER BY name", connection);
                    command.CommandTimeout = connection.ConnectionTimeout;

                    try
                    {
                        connection.Open();
                    }
                    catch (SqlException)
                    {
                        throw;
                    }
                    catch (Exception)
                    {
                        connection.Close();
                        connection.Dispose();
                        return databases;
                    }

                    using (reader = command.ExecuteReader())
                    {
                        try
                        {
                            while (reader.Read())
                            {
                                // Column 0 is the name column selected above.
                                databases.Add(reader.GetString(0));
                            }
                            reader.Close();
                        }
                        catch (Exception)
                        {
                            throw;
                        }

                    }
                }

                // The list may be empty if the query returned no rows.
                return databases;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
