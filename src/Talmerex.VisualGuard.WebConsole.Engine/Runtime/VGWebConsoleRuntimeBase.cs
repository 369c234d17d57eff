using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Common;
using System.Net;
using System.Threading.Tasks;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    /// <summary>
    /// Common class for different runtime web console.
    /// </summary>
    public abstract class VGWebConsoleRuntimeBase : VGIWebConsoleRuntime
    {
        #region ListApplications + ListEvent

        /// <summary>
        /// Asynchronous get all application
        /// </summary>
        /// <param name="runtime"></param>
        /// <returns></returns>
        protected async Task<Task<List<VGApplication>>> GetAllApplicationsTaskAsync(VGSecurityRuntime runtime)
        {
            List<VGApplication> application = new List<VGApplication>();

            // Loads the applications on a pool thread and sorts them by name when the list is
            // non-empty.
            await Task.Factory.StartNew(() =>
            {
                application = runtime.Application.GetAllApplications();
                if (0 < application.Count)
                {
                    application = application.OrderBy(x => x.Name).ToList();
                }
            });
            // The result is wrapped in a completed inner task, so callers must await twice to
            // reach the list.
            return Task.FromResult(application);
        }
        #endregion

        /// <summary>
        /// The base returns default(T), null for reference types; subclasses such as the user
        /// interface one override it.
        /// </summary>
        public virtual T Get<T>(Guid id)
        {
            return default(T);
        }

        /// <summary>
        /// Not virtual, so a derived class can hide this method but not override it; calls through
        /// the base stay no-ops.
        /// </summary>
        public void Set<T>(string id, T item)
        {
            // do nothing by default
        }

        /// <summary>
        /// Returns the HTML-decoded and trimmed user id.
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        protected string GetDecodedUserId(string userId)
        {
            // Empty input is rejected before decoding, so an entity that decodes to whitespace
            // comes back as an empty string.
            VGArgumentValidation.CheckForEmptyString(userId, "userId");
            return WebUtility.HtmlDecode(userId).Trim();
        }
    }
}
