// Stand-in (continued): source-control model and HTTP clients of the Azure DevOps / TFS client.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.VisualStudio.Services.Common;
using Microsoft.VisualStudio.Services.WebApi;

namespace Microsoft.TeamFoundation.SourceControl.WebApi
{
    /// <summary>
    /// Defines source-control item, repository, branch and project shapes, filled from JSON by
    /// VssHttpClientBase, and clients whose methods each build a relative REST path and a query
    /// dictionary for GetAsync, GetListAsync or GetStreamAsync. Null query values are dropped when
    /// the URL is built, so optional arguments left unset send nothing. Git version types go out in
    /// lower case, so Branch is sent as branch, and GetItemsAsync sends scopePath instead of path.
    /// Repository ids in Git item paths are escaped, so a name with a space is sent with %20.
    /// </summary>
    public enum VersionControlRecursionType
    {
        None = 0,
        OneLevel = 1,
        OneLevelPlusNestedEmptyFolders = 4,
        Full = 120
    }

    public enum GitVersionType
    {
        Branch = 0,
        Tag = 1,
        Commit = 2
    }

    public class GitVersionDescriptor
    {
        public GitVersionType VersionType { get; set; }

        public string Version { get; set; }
    }

    public abstract class ItemModel
    {
        public string Path { get; set; }

        public bool IsFolder { get; set; }

        public string Content { get; set; }

        public string Url { get; set; }
    }

    public class TfvcItem : ItemModel
    {
        public DateTime ChangeDate { get; set; }

        public int ChangesetVersion { get; set; }

        public int Id { get; set; }
    }

    public class GitUserDate
    {
        public DateTime Date { get; set; }
    }

    public class GitCommitRef
    {
        public GitUserDate Committer { get; set; }
    }

    public class GitItem : ItemModel
    {
        public string ObjectId { get; set; }

        public GitCommitRef LatestProcessedChange { get; set; }
    }

    public class GitRepository
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }

    public class GitBranchStats
    {
        public string Name { get; set; }
    }

    public class TfvcHttpClient : VssHttpClientBase
    {
        public TfvcHttpClient(Uri baseUrl, VssCredentials credentials) : base(baseUrl, credentials)
        {
        }

        private static Dictionary<string, object> Query(string path, VersionControlRecursionType? recursionLevel, bool? includeContent, bool? download)
        {
            return new Dictionary<string, object>
            {
                { "path", path },
                { "recursionLevel", recursionLevel },
                { "includeContent", includeContent },
                { "download", download }
            };
        }

        /// <summary>
        /// This stub sends neither the project nor the includeContentMetadata argument, while the
        /// real client puts a given project into the request route and sends includeContentMetadata
        /// as a query value.
        /// </summary>
        public Task<TfvcItem> GetItemAsync(string path, string project = null, bool? download = null, VersionControlRecursionType? recursionLevel = null,
            bool? includeContent = null, bool? includeContentMetadata = null, CancellationToken cancellationToken = default)
        {
            return GetAsync<TfvcItem>("_apis/tfvc/items", Query(path, recursionLevel, includeContent, download), cancellationToken);
        }

        public Task<Stream> GetItemContentAsync(string path, string project = null, bool? download = null, VersionControlRecursionType? recursionLevel = null,
            bool? includeContent = null, bool? includeContentMetadata = null, CancellationToken cancellationToken = default)
        {
            return GetStreamAsync("_apis/tfvc/items", Query(path, recursionLevel, includeContent, true), cancellationToken);
        }

        public Task<List<TfvcItem>> GetItemsAsync(string scopePath, VersionControlRecursionType? recursionLevel = null, CancellationToken cancellationToken = default)
        {
            return GetListAsync<TfvcItem>("_apis/tfvc/items", new Dictionary<string, object> { { "scopePath", scopePath }, { "recursionLevel", recursionLevel } }, cancellationToken);
        }
    }

    public class GitHttpClient : VssHttpClientBase
    {
        public GitHttpClient(Uri baseUrl, VssCredentials credentials) : base(baseUrl, credentials)
        {
        }

        private static Dictionary<string, object> Query(string path, VersionControlRecursionType? recursionLevel, GitVersionDescriptor versionDescriptor,
            bool? includeContent = null, bool? latestProcessedChange = null, bool? download = null, bool? includeContentMetadata = null)
        {
            return new Dictionary<string, object>
            {
                { "path", path },
                { "recursionLevel", recursionLevel },
                { "versionDescriptor.versionType", versionDescriptor?.VersionType.ToString().ToLowerInvariant() },
                { "versionDescriptor.version", versionDescriptor?.Version },
                { "includeContent", includeContent },
                { "latestProcessedChange", latestProcessedChange },
                { "download", download },
                { "includeContentMetadata", includeContentMetadata }
            };
        }

        public Task<List<GitRepository>> GetRepositoriesAsync(bool? includeLinks = null, CancellationToken cancellationToken = default)
        {
            return GetListAsync<GitRepository>("_apis/git/repositories", new Dictionary<string, object> { { "includeLinks", includeLinks } }, cancellationToken);
        }

        public Task<List<GitBranchStats>> GetBranchesAsync(Guid repositoryId, CancellationToken cancellationToken = default)
        {
            return GetListAsync<GitBranchStats>("_apis/git/repositories/" + repositoryId + "/stats/branches", new Dictionary<string, object>(), cancellationToken);
        }

        public Task<GitItem> GetItemAsync(string repositoryId, string path, GitVersionDescriptor versionDescriptor = null, VersionControlRecursionType? recursionLevel = null,
            bool? latestProcessedChange = null, bool? download = null, bool? includeContent = null, bool? includeContentMetadata = null, CancellationToken cancellationToken = default)
        {
            return GetAsync<GitItem>("_apis/git/repositories/" + Uri.EscapeDataString(repositoryId) + "/items",
                Query(path, recursionLevel, versionDescriptor, includeContent, latestProcessedChange, download, includeContentMetadata), cancellationToken);
        }

        public Task<Stream> GetItemContentAsync(string repositoryId, string path, GitVersionDescriptor versionDescriptor = null, CancellationToken cancellationToken = default)
        {
            return GetStreamAsync("_apis/git/repositories/" + Uri.EscapeDataString(repositoryId) + "/items",
                Query(path, null, versionDescriptor, download: true), cancellationToken);
        }

        public Task<List<GitItem>> GetItemsAsync(string repositoryId, string scopePath, VersionControlRecursionType? recursionLevel = null,
            bool? latestProcessedChange = null, GitVersionDescriptor versionDescriptor = null, CancellationToken cancellationToken = default)
        {
            Dictionary<string, object> query = Query(null, recursionLevel, versionDescriptor, latestProcessedChange: latestProcessedChange);
            query["scopePath"] = scopePath;
            return GetListAsync<GitItem>("_apis/git/repositories/" + Uri.EscapeDataString(repositoryId) + "/items", query, cancellationToken);
        }

        public Task<List<GitItem>> GetItemsAsync(Guid repositoryId, string scopePath, VersionControlRecursionType? recursionLevel = null,
            GitVersionDescriptor versionDescriptor = null, CancellationToken cancellationToken = default)
        {
            return GetItemsAsync(repositoryId.ToString(), scopePath, recursionLevel, versionDescriptor: versionDescriptor, cancellationToken: cancellationToken);
        }
    }
}

namespace Microsoft.TeamFoundation.Core.WebApi
{
    public class TeamProjectReference
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }

    public class ProjectHttpClient : VssHttpClientBase
    {
        public ProjectHttpClient(Uri baseUrl, VssCredentials credentials) : base(baseUrl, credentials)
        {
        }

        public Task<List<TeamProjectReference>> GetProjects(CancellationToken cancellationToken = default)
        {
            return GetListAsync<TeamProjectReference>("_apis/projects", new Dictionary<string, object>(), cancellationToken);
        }
    }
}
