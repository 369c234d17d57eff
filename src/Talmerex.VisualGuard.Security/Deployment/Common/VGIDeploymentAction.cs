/*
 * Contract for a deployment step: it reports and accepts its settings as a
 * KeyValueConfigurationCollection, imports from a VGDeploymentImport, exports to a
 * VGRepositoryInformationCollection and yields a VGLogEntry.
 */
using System.Configuration;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Deployment.Storage;

namespace Talmerex.VisualGuard.Security.Deployment.Common
{
    public interface VGIDeploymentAction
    {
        KeyValueConfigurationCollection GetConfigurationValues();

        void Init(KeyValueConfigurationCollection values);

        void Import(VGDeploymentImport deploymentImport);

        VGRepositoryInformationCollection Export(VGDeploymentExport deploymentExport);

        VGLogEntry GetLogEntry();
    }
}
