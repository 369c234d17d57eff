// Stand-in for AWSSDK.CodeCommit (the package is not served): only the client and model members
// the VisualExpert engine calls. No AWS endpoint can be reached from here, so every request fails
// with an AmazonServiceException, as a client without network access would.
using System;
using System.Collections.Generic;
using System.IO;
using Amazon.CodeCommit.Model;
using Amazon.Runtime;

namespace Amazon.CodeCommit
{
    public class AmazonCodeCommitConfig
    {
        public RegionEndpoint RegionEndpoint { get; set; }

        public string ServiceURL { get; set; }
    }

    public class AmazonCodeCommitClient : IDisposable
    {
        private readonly AWSCredentials _credentials;
        private readonly AmazonCodeCommitConfig _config;

        /// <summary>
        /// The credentials are only stored and never used, since no request is signed or sent,
        /// unlike the real client, which signs each request with them.
        /// </summary>
        public AmazonCodeCommitClient(AWSCredentials credentials, AmazonCodeCommitConfig config)
        {
            _credentials = credentials;
            _config = config;
        }

        /// <summary>
        /// Every operation ends here and throws AmazonServiceException without sending anything,
        /// whatever the request holds; the real SDK client sends the request to the CodeCommit
        /// endpoint and returns the service's response.
        /// </summary>
        private T Send<T>(string operation)
        {
            string endpoint = _config?.ServiceURL ?? _config?.RegionEndpoint?.SystemName ?? "(no endpoint)";
            throw new AmazonServiceException(string.Format("AWS CodeCommit {0}: the service at {1} cannot be reached.", operation, endpoint));
        }

        public ListRepositoriesResponse ListRepositories(ListRepositoriesRequest request)
        {
            return Send<ListRepositoriesResponse>("ListRepositories");
        }

        public ListBranchesResponse ListBranches(ListBranchesRequest request)
        {
            return Send<ListBranchesResponse>("ListBranches");
        }

        public GetFolderResponse GetFolder(GetFolderRequest request)
        {
            return Send<GetFolderResponse>("GetFolder");
        }

        public GetFileResponse GetFile(GetFileRequest request)
        {
            return Send<GetFileResponse>("GetFile");
        }

        public GetCommitResponse GetCommit(GetCommitRequest request)
        {
            return Send<GetCommitResponse>("GetCommit");
        }

        /// <summary>
        /// Nothing is released here; the real client disposes the resources it holds.
        /// </summary>
        public void Dispose()
        {
        }
    }
}

namespace Amazon.CodeCommit.Model
{
    public class ListRepositoriesRequest : AmazonWebServiceRequest
    {
    }

    public class ListRepositoriesResponse : AmazonWebServiceResponse
    {
        public List<RepositoryNameIdPair> Repositories { get; set; } = new List<RepositoryNameIdPair>();
    }

    public class RepositoryNameIdPair
    {
        public string RepositoryId { get; set; }

        public string RepositoryName { get; set; }
    }

    public class ListBranchesRequest : AmazonWebServiceRequest
    {
        public string RepositoryName { get; set; }
    }

    public class ListBranchesResponse : AmazonWebServiceResponse
    {
        public List<string> Branches { get; set; } = new List<string>();
    }

    public class GetFolderRequest : AmazonWebServiceRequest
    {
        public string CommitSpecifier { get; set; }

        public string FolderPath { get; set; }

        public string RepositoryName { get; set; }
    }

    public class GetFolderResponse : AmazonWebServiceResponse
    {
        public string FolderPath { get; set; }

        public List<Folder> SubFolders { get; set; } = new List<Folder>();

        public List<File> Files { get; set; } = new List<File>();
    }

    public class Folder
    {
        public string AbsolutePath { get; set; }

        public string RelativePath { get; set; }
    }

    public class File
    {
        public string AbsolutePath { get; set; }

        public string RelativePath { get; set; }
    }

    public class GetFileRequest : AmazonWebServiceRequest
    {
        public string CommitSpecifier { get; set; }

        public string FilePath { get; set; }

        public string RepositoryName { get; set; }
    }

    public class GetFileResponse : AmazonWebServiceResponse
    {
        public string CommitId { get; set; }

        public MemoryStream FileContent { get; set; }

        public string FilePath { get; set; }

        public long FileSize { get; set; }
    }

    public class GetCommitRequest : AmazonWebServiceRequest
    {
        public string CommitId { get; set; }

        public string RepositoryName { get; set; }
    }

    public class GetCommitResponse : AmazonWebServiceResponse
    {
        public Commit Commit { get; set; }
    }

    public class Commit
    {
        public UserInfo Committer { get; set; }
    }

    public class UserInfo
    {
        public string Date { get; set; }
    }
}
