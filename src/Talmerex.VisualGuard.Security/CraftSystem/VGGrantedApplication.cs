/*
 * Copies an application's id and name into a serializable value whose properties only its
 * constructor can set.
 */
using System;
using Talmerex.VisualGuard.Security.App;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>Application a principal has rights in.</summary>
    [Serializable]
    public sealed class VGGrantedApplication
    {
        public VGGrantedApplication(VGIApplicationInformation application)
        {
            // A null application fails here with ArgumentNullException rather than with a
            // NullReferenceException on the next line.
            if (application == null)
                throw new ArgumentNullException("application");
            ApplicationId = application.Id;
            ApplicationName = application.Name;
        }

        public Guid ApplicationId { get; private set; }

        public string ApplicationName { get; private set; }
    }
}
