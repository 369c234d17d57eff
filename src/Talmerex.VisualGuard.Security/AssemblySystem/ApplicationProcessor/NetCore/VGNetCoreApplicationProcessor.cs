using System;

namespace Talmerex.VisualGuard.Security.AssemblySystem.ApplicationProcessor.NetCore
{
    /// <summary>
    /// Reads the types of a .NET application for the permission designer. The application file
    /// and its main assembly are given to the provider through the data of the domain.
    /// </summary>
    public sealed class VGNetCoreApplicationProcessor : VGIApplicationProcessor
    {
        /// <summary>Key of the domain data that holds the path of the application file.</summary>
        internal const string ApplicationFilePathKey = "VGApplicationFilePath";

        /// <summary>Key of the domain data that holds the full name of the main assembly.</summary>
        internal const string ApplicationMainAssemblyFullNameKey = "VGApplicationMainAssemblyFullName";

        private readonly AppDomain _domain;

        public VGNetCoreApplicationProcessor(string applicationFilePath, string mainAssemblyFullName)
        {
            _domain = AppDomain.CurrentDomain;
            _domain.SetData(ApplicationFilePathKey, applicationFilePath);
            _domain.SetData(ApplicationMainAssemblyFullNameKey, mainAssemblyFullName);
        }

        public VGIApplicationProcessorProvider GetProvider()
        {
            VGNetCoreApplicationProcessorProvider provider = new VGNetCoreApplicationProcessorProvider();
            provider.Domain = _domain;
            return provider;
        }
    }
}
