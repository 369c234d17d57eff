using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Tests;
using Talmerex.VisualGuard.Security.UserProfile;
using Xunit;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Tests;

/// <summary>
/// A SQL Server repository on the stand-in (its database in a fresh data folder), created as the web console's set-up
/// wizard creates one (VGRepositoryManager.Create with the master administrator); unlike a file repository it stores
/// user attributes.
/// </summary>
internal sealed class SqlServerRepository : RepositoryStore, IDisposable
{
    /// <summary>The stand-in's data folder (VE_SQLSTUB_DATA).</summary>
    public string Folder { get; } = Path.Combine(Path.GetTempPath(), "vgsql-idsrv-" + Guid.NewGuid().ToString("N"));

    public string ConnectionString { get; } = new SqlConnectionStringBuilder { DataSource = "(local)", InitialCatalog = "VisualGuardRepository", IntegratedSecurity = true }.ConnectionString;

    public static SqlServerRepository Create()
    {
        SqlServerRepository repository = new SqlServerRepository();
        Environment.SetEnvironmentVariable(SqlStubEngine.DataFolderVariable, repository.Folder);
        VGRepositoryManager manager = new VGRepositoryManager(repository.DataFor(VGApplicationInformation.VisualGuardConsoleId));
        RepositoryState state = manager.Create(new VGNamePasswordCredential(AdminName, AdminPassword));
        Assert.True(state == RepositoryState.Ready, "repository creation: " + state + " " + manager.Exception);
        return repository;
    }

    public override VGRepositoryData DataFor(Guid applicationId)
    {
        VGRepositoryData data = VGRepositoryManager.CreateRepositoryDataForSQLServer(VGAuthenticationMode.VisualGuard, ConnectionString);
        data.ApplicationId = applicationId;
        return data;
    }

    /// <summary>A user attribute (text) and its value for a stored user, as the administration writes them once its checks have passed.</summary>
    public void StoreUserAttribute(VGPrincipalInformation user, string name, string value)
    {
        VGProfileAttributeInformation attribute = new VGProfileAttributeInformation
        {
            Id = Guid.NewGuid(), PropertyName = name, DisplayName = name, DataTypeValue = (short)VGProfileDataType.String, MaxLength = 50, IsAvailableAsClaim = true
        };
        VGProfileValue profileValue = new VGProfileValue { PropertyDataType = VGProfileDataType.String, PropertyAttributeId = attribute.Id, PropertyName = name };
        profileValue.PropertyValue = value;
        InTransaction(c =>
        {
            c.CreateProfileAttribute(attribute);
            c.SaveProfileValues(new VGProfileValueCollection { profileValue }, user.RepositoryId);
        });
    }

    public void Dispose()
    {
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }
}
