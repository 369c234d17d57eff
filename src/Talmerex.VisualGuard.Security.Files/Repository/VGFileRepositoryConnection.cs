/*
 * Opens a file-system repository: one folder in which each stored item is a serialized file, named
 * from its id and given an extension for its kind (cre, pri, fol and so on). Writes and deletes
 * are staged inside a transaction. A save writes "name.ext__" beside the committed file, and a
 * delete creates an empty "name.ext~~" marker. Reads made while the connection has a transaction
 * prefer the "__" copy. The constructor resolves the folder, demands file permissions and creates
 * the managers, each of which holds this connection. List reads (GetAllItems, RefreshAllItems) go
 * through GetFileListForCurrentTrans, which hides or substitutes staged files depending on whether
 * an update transaction is open.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using Talmerex.VisualGuard.Security.Files.Common;
using Talmerex.VisualGuard.Security.Files.Repository.Configuration;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.MelviBex.Security.Common;

namespace Talmerex.VisualGuard.Security.Files.Repository
{
    /// <summary>
    ///   This object implements the maintenance of a connection to the Files Repository
    /// </summary>
    [Serializable]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed partial class VGFileRepositoryConnection : VGIRepositoryConnection, VGICraftConnectionClientProvider
    {
        #region Constants

        /// <summary>
        /// Appended to a committed file name to hold a pending write. For example, "x.cre" is
        /// staged as "x.cre__" by Save, and GetFromFile reads it back only while the connection has
        /// a transaction.
        /// </summary>
        internal const string UncommitedFileSuffix = "__";
        /// <summary>
        /// Appended to a committed file name to form an empty marker for a pending delete.
        /// GetFromFile refuses any file that has such a marker, and GetFileListForCurrentTrans
        /// drops the marker from listings.
        /// </summary>
        internal const string UncommitedDeletedFileSuffix = "~~";

        /// <summary>
        /// With ReadTransactionSuffix, the constructor names a per-connection read file as "__R",
        /// then a 32-digit GUID in "N" format, then ".vgr$$". ReadTransactionFileList is the
        /// wildcard that matches every name of that form.
        /// </summary>
        internal const string ReadTransactionPrefix = "__R";
        internal const string TransactionSuffix = ".vgr_$_$";

        internal const string ReadTransactionSuffix = ".vgr$$";
        internal const string ReadTransactionFileList = "__R*.vgr$$";


        #endregion

        #region Repository

        #region Fields
        /// <summary>
        ///   Object that allows connection and database manipulation
        /// </summary>
        private VGFileDbConnection _connection;

        /// <summary>
        ///   Folder of the File Repository where roles and groups are stored
        /// </summary>
        private string repositoryPath;

        // Internal constant use to store the sections' name
        private const string repositoryId = "repository";
        private const string repository_SMTPDATA = "smtpData";
        private const string repository_WORKFLOWDATA = "workFlowData";
        private const string repository_WORKFLOWSERVERDATA = "workflowServerData";

        /// <summary>
        ///   Object that allows the manipulation of repository information.
        /// </summary>
        private VGIInformationManager repManager;

        /// <summary>
        /// Set to null by the constructor. A WeakReference does not keep its target from being
        /// garbage-collected.
        /// </summary>
        private WeakReference localTransaction;

        /// <summary>
        ///   Local path of the transaction file.
        /// </summary>
        private FileInfo _transactionFile;

        /// <summary>
        /// Directory of the Repository
        /// </summary>
        private DirectoryInfo dirInfo;
        #endregion

        /// <summary>
        /// Managers created by the constructor, each given this connection. The generic ones also
        /// receive the file extension used for their item kind.
        /// </summary>
        private VGFileAdfsServerManager _adfsServerManager;

        private VGFileDomainManager _domainManager;
        private VGFileGroupManager _groupManager;
        private VGFileRoleManager _roleManager;
        private VGFileTokenManager _tokenManager;
        private VGFileRepositoryDataManager _repositoryDataManager;
        private VGFileWebPortalManager _webPortalManager;
        private VGFileWebUserInterfaceManager _webUserInterfaceManager;
        private VGFileInformationManager<VGICredentialInformation> _credentialManager;
        private VGFileInformationManager<VGIPrincipalInformation> _principalManager;
        private VGFileInformationManager<VGFolderInformation> _folderManager;
        private VGFileInformationManager<VGIPermissionInformation> _permissionManager;
        private VGFileInformationManager<VGPermissionSet> _permissionSetManager;
        private VGFileInformationManager<VGIApplicationInformation> _applicationManager;
        private VGFileInformationManager<VGIRepositoryInformation> _repositoryManager;
        private VGFileInformationManager<VGModuleInformation> _moduleManager;
        private VGFileInformationManager<VGModuleSourceInformation> _moduleSourceManager;
        private VGFileInformationManager<VGIMFAPolicyInformation> _mfaPolicyManager;
        private VGFileInformationManager<VGAuthenticationRequestsInformation> _authenticationRequestManager;
        private VGFileModuleMappedProfileManager _moduleProfileManager;
        /// <summary>
        /// Supplies RepositoryData to the constructor and the crypto manager used for reads and for
        /// writes that request encryption.
        /// </summary>
        private VGSecurityRuntime _runtime;
        #endregion



        /// <summary>
        /// Leaves every field unset, so an instance built through this constructor has no path, no
        /// connection and no managers.
        /// </summary>
        private VGFileRepositoryConnection()
        {

        }

        /// <summary>
        /// Create connection to File Repository
        /// </summary>
        public VGFileRepositoryConnection(VGSecurityRuntime runtime)
        {
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");
            _runtime = runtime;
            // The cast throws InvalidCastException when the runtime's repository data is not file
            // repository data.
            VGFileRepositoryData repData = (VGFileRepositoryData) runtime.RepositoryData;
            this.repositoryPath = repData.Path;
            
            try
            {
                // An empty path means the application base directory. A relative path such as
                // "Repo" becomes "<base>\Repo", and a rooted path is used as given.
                if (repositoryPath.Length == 0)
                {
                    repositoryPath = AppDomain.CurrentDomain.BaseDirectory;
                }
                else if (!Path.IsPathRooted(repositoryPath))
                {
                    repositoryPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, repositoryPath);
                }

                this.dirInfo = new DirectoryInfo(repositoryPath);

                if (!dirInfo.Exists)
                {
                    // This is thrown inside the try, but only SecurityException is caught below,
                    // so the VGInvalidRepositoryException reaches the caller unchanged.
                    throw VGTrace.TraceException(new VGInvalidRepositoryException(SR.InvalidRepositoryPath(dirInfo.FullName)));
                }
    
                // The path is normalized to its absolute form. The demand then runs on it with a
                // trailing backslash added when one is missing, so "C:\Repo" becomes "C:\Repo\".
                repositoryPath = dirInfo.FullName;
                string rwAccessPath = (repositoryPath[repositoryPath.Length - 1] == '\\')
                                         ? repositoryPath
                                         : repositoryPath + '\\';
                new FileIOPermission(FileIOPermissionAccess.Read | FileIOPermissionAccess.Write | FileIOPermissionAccess.Append | FileIOPermissionAccess.PathDiscovery,
                    rwAccessPath).Demand();
            }
            catch (SecurityException se)
            {
                // A failed permission demand on the folder becomes VGInvalidRepositoryException,
                // with the SecurityException kept as the inner exception.
                throw VGTrace.TraceException(new VGInvalidRepositoryException(SR.NotEnoughPrivilegeToAccessToRepository, se));
            }


            this.localTransaction = null;


            // The transaction file name comes from VGFileTransaction, and each constructor call
            // gets a fresh read file name through a new GUID. The two demands below run outside
            // the try, so a SecurityException from them is not wrapped.
            string transFile = VGFileTransaction.GetTransactionFileName(repositoryPath);
            string readfile = Path.Combine(repositoryPath,
                                           ReadTransactionPrefix + Guid.NewGuid().ToString("N") +
                                           ReadTransactionSuffix);

            new FileIOPermission(FileIOPermissionAccess.Read | FileIOPermissionAccess.Write | FileIOPermissionAccess.Append | FileIOPermissionAccess.PathDiscovery, transFile).Demand();
            new FileIOPermission(FileIOPermissionAccess.Read | FileIOPermissionAccess.Write | FileIOPermissionAccess.Append | FileIOPermissionAccess.PathDiscovery, readfile).Demand();

            this._transactionFile = new FileInfo(transFile);

            // The database connection is built before the managers, and each manager receives this
            // instance.
            _connection = new VGFileDbConnection(this);

            _repositoryDataManager = new VGFileRepositoryDataManager(this);
            _tokenManager = new VGFileTokenManager(this);
            _domainManager = new VGFileDomainManager(this);
            _adfsServerManager = new VGFileAdfsServerManager(this);
            _webPortalManager = new VGFileWebPortalManager(this);
            _webUserInterfaceManager = new VGFileWebUserInterfaceManager(this);
            _roleManager = new VGFileRoleManager(this);
            _groupManager = new VGFileGroupManager(this);
            // The string argument is the file extension for that item kind. GetFileName applies
            // it, so credentials are stored as "<name>.cre".
            _credentialManager = new VGFileInformationManager<VGICredentialInformation>(this, "cre", true);
            _principalManager = new VGFileInformationManager<VGIPrincipalInformation>(this, "pri", true);
            _folderManager = new VGFileInformationManager<VGFolderInformation>(this, "fol", true);
            _permissionManager = new VGFileInformationManager<VGIPermissionInformation>(this, "per", true);
            _permissionSetManager = new VGFileInformationManager<VGPermissionSet>(this, "set", true);
            _applicationManager = new VGFileInformationManager<VGIApplicationInformation>(this, "app", true);
            _repositoryManager = new VGFileInformationManager<VGIRepositoryInformation>(this, "vgr", true);
            _moduleManager = new VGFileInformationManager<VGModuleInformation>(this, "mod", true);
            _moduleSourceManager = new VGFileInformationManager<VGModuleSourceInformation>(this, "mos", true);
            _moduleProfileManager = new VGFileModuleMappedProfileManager(this);
            _mfaPolicyManager = new VGFileInformationManager<VGIMFAPolicyInformation>(this, "mfap", true);
            _authenticationRequestManager = new VGFileInformationManager<VGAuthenticationRequestsInformation>(this, "auth", true);
        }


        /// <summary>
        /// Gets the _transactionfile that indicates of transaction status
        /// </summary>
        /// <value>The _transactionfile.</value>
        internal FileInfo TransactionFile
        {
            get { return _transactionFile; }
        }

        /// <summary>
        /// Gets the folder directory which contents items like role, group
        /// </summary>
        internal DirectoryInfo RepositoryFolder
        {
            get { return dirInfo; }
        }

        internal VGSecurityRuntime Runtime
        {
            get
            {
                return _runtime;
            }
        }

        internal VGFileInformationManager<VGModuleSourceInformation> ModuleSourceManager
        {
            get { return _moduleSourceManager; }
        }

        internal VGFileInformationManager<VGModuleInformation> ModuleManager
        {
            get { return _moduleManager; }
        }

        internal VGFileInformationManager<VGICredentialInformation> CredentialManager
        {
            get { return _credentialManager; }
        }

        internal VGFileInformationManager<VGIPrincipalInformation> PrincipalManager
        {
            get { return _principalManager; }
        }

        internal VGFileInformationManager<VGFolderInformation> FolderManager
        {
            get { return _folderManager; }
        }

        internal VGFileInformationManager<VGIPermissionInformation> PermissionManager
        {
            get { return _permissionManager; }
        }

        internal VGFileInformationManager<VGPermissionSet> PermissionSetManager
        {
            get { return _permissionSetManager; }
        }

        internal VGFileInformationManager<VGIApplicationInformation> ApplicationManager
        {
            get { return _applicationManager; }
        }

        internal VGFileGroupManager GroupManager
        {
            get { return _groupManager; }
        }

        internal VGFileRoleManager RoleManager
        {
            get { return _roleManager; }
        }
        internal VGFileInformationManager<VGIRepositoryInformation> RepositoryManager
        {
            get { return _repositoryManager; }
        }

        internal VGFileRepositoryDataManager RepositoryDataManager
        {
            get { return _repositoryDataManager; }
        }

        internal VGFileWebUserInterfaceManager WUIManager
        {
            get { return _webUserInterfaceManager; }
        }

        internal VGFileInformationManager<VGIMFAPolicyInformation> MFAPolicy
        {
            get
            {
                return _mfaPolicyManager;
            }
        }

        internal VGFileInformationManager<VGAuthenticationRequestsInformation> AuthenticationRequestManager
        {
            get
            {
                return _authenticationRequestManager;
            }
        }

        /// <summary>
        /// Reads the crypto manager from the runtime cache on every call. Every GetFromFile read
        /// uses it, and Save uses it when useCrypto is true.
        /// </summary>
        private VGCryptoManager GetCrypto()
        {
            return _runtime.Cache.CryptoManager;
        }

        #region IVGRepositoryConnection members

        #region methods

        /// <summary>
        /// Only checks that the folder still exists; no file is opened.
        /// </summary>
        public bool IsOnline()
        {
            return Directory.Exists(this.repositoryPath);
        }

        /// <summary>
        /// Checks if repository's InformationType is correct.
        /// </summary>
        /// <returns>True if repository's informationType is correct, false otherwise.</returns>
        public bool IsValidRepository(bool throwOnError)
        {
            // Passes true for useCache to the two-argument overload.
            return IsValidRepository(throwOnError, true);
        }

        /// <summary>
        /// Checks if repository's InformationType is correct.
        /// </summary>
        /// <returns>True if repository's informationType is correct, false otherwise.</returns>
        public bool IsValidRepository()
        {
            return IsValidRepository(false);
        }

        /// <summary>
        /// Returns true for every combination of arguments, so the two shorter overloads also
        /// always return true.
        /// </summary>
        public bool IsValidRepository(bool throwOnError, bool useCache)
        {
            return true;
        }

        public VGRepositoryInfoType GetRepositoryInfoType()
        {
            return VGRepositoryInfoType.Normal;
        }



        public VGIRepositoryInformation RepositoryInformation
        {
            // Computed by GetRepositoryInformation on each read of the property.
            get { return GetRepositoryInformation(); }
        }

        public string RepositoryPath
        {
            get { return this.repositoryPath; }
        }



        public int ConnectionTimeout
        {
            // Fixed at 20 for every instance.
            get { return 20; }
        }

        public void Dispose()
        {
            // SuppressFinalize stops the finalizer from running a second rollback after an
            // explicit Dispose.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Private


        /// <summary>
        /// Rollback runs on both the Dispose path and the finalizer path. Only the Dispose path
        /// closes the connection and clears the connection and transaction file fields, and it does
        /// so under lockObj.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (this._connection != null)
            {
                _connection.Rollback();
            }

            if (disposing)
            {
                lock (lockObj)
                {
                    if (this._connection != null)
                        this._connection.Close();
                    this._connection = null;
                    this._transactionFile = null;
                }
                repManager = null;

            }

        }

        ~VGFileRepositoryConnection()
        {
            Dispose(false);
        }

        #endregion

        /// <summary>
        /// Serializes the close-and-clear step in Dispose.
        /// </summary>
        object lockObj = new object();

        #endregion

        #region Internals

        /// <summary>
        /// Reads the serialized object straight from filepath, without checking for "__" copies or
        /// "~~" markers.
        /// </summary>
        internal T GetObject<T>(string filepath, VGCryptoManager cryptoManager)
        {
            return VGFileSerializationHelper.Get<T>(filepath, cryptoManager);
        }


        /// <summary>
        /// Repository information objects are rejected by this overload. Every other item is saved
        /// under a file name built from item.RepositoryId.
        /// </summary>
        internal void Save(VGIInformation item, string fileExtension, bool useCrypto)
        {
            if (typeof(VGIRepositoryInformation).IsAssignableFrom(item.GetType()))
            {
                throw new InvalidOperationException("The repository can not save by this function");
            }
            this.Save(item, item.RepositoryId, fileExtension, useCrypto);
        }

        internal void Save(VGIInformation item, string itemId, string fileExtension, bool useCrypto)
        {
            // Saving outside a transaction throws InvalidOperationException.
            if (!this._connection.HasTransaction)
            {
                throw VGTrace.TraceException(new InvalidOperationException(SR.ExceptionTransactionRequired));
            }
            // When IsRepositoryIdChanged is set and TimeStamp is not DateTime.MinValue,
            // DeleteInTransaction runs on the file named from itemId before the object overload
            // stages the new content.
            if (item.IsRepositoryIdChanged && (item.TimeStamp != DateTime.MinValue))
            {
                this.DeleteInTransaction(this.GetFileName(itemId, fileExtension));
            }

            Save((object)item, itemId, fileExtension, useCrypto);
        }

        internal void Save(object item, string itemId, string fileExtension, bool useCrypto)
        {
            if (!this._connection.HasTransaction)
            {
                throw VGTrace.TraceException(new InvalidOperationException(SR.ExceptionTransactionRequired));
            }
            // Marks the transaction as modified before any file is touched.
            this._connection.OpenModifiedTransaction();
            string fileName = this.GetFileName(itemId, fileExtension);
            // Content is written only to the staged copy, for example "x.cre__". The committed
            // "x.cre" is not written by this method.
            string uncommitedFile = fileName + UncommitedFileSuffix;
            FileIOPermission perm = new FileIOPermission(FileIOPermissionAccess.Read | FileIOPermissionAccess.Write, new string[] { fileName, uncommitedFile });
            perm.Demand();
            string deleteFile = fileName + UncommitedDeletedFileSuffix;
            // A pending-delete marker left earlier in the transaction is removed, so saving after
            // a delete makes the item visible again in the staged view.
            if (File.Exists(deleteFile))
            {
                File.Delete(deleteFile);
            }
            // When useCrypto is false, the manager stays null and the serializer receives no
            // crypto manager.
            VGCryptoManager manager = null;
            if (useCrypto)
            {
                manager = this.GetCrypto();
            }

            VGFileSerializationHelper.Save(item, uncommitedFile, manager);
        }

        internal void Delete(VGIInformation item, string fileExtension)
        {
            this.Delete(item.RepositoryId, fileExtension);
        }

        internal void Delete(string repositoryId, string fileExtension)
        {
            // Deleting outside a transaction throws InvalidOperationException.
            if (!this._connection.HasTransaction)
            {
                throw VGTrace.TraceException(new InvalidOperationException(SR.ExceptionTransactionRequired));
            }
            string fileName = this.GetFileName(repositoryId, fileExtension);
            this.DeleteInTransaction(fileName);

        }



        private void DeleteInTransaction(string fileName)
        {
            // Only a committed file can be staged for delete. If fileName is absent only a
            // pending "__" copy is discarded.
            if (!File.Exists(fileName))
            {
                if (File.Exists(fileName + UncommitedFileSuffix))
                {
                    VGFileSerializationHelper.Delete(fileName + UncommitedFileSuffix);
                }
                return;
            }

            // This point is reached only when the committed file exists. The transaction is marked
            // modified here, whereas the early return above leaves it unmarked.
            _connection.OpenModifiedTransaction();
            string deletePath = fileName + UncommitedDeletedFileSuffix;
            FileIOPermission perm = new FileIOPermission(FileIOPermissionAccess.Read | FileIOPermissionAccess.Write, new string[] { fileName, deletePath });
            perm.Demand();

            FileStream stream = null;
            try
            {
                // Any staged "__" copy is dropped before the marker is written, so a transactional
                // read cannot return content that has been deleted.
                if (File.Exists(fileName + UncommitedFileSuffix))
                {
                    VGFileSerializationHelper.Delete(fileName + UncommitedFileSuffix);
                }

                // Creates an empty marker file with a one-byte buffer, or truncates one that
                // already exists. The finally block closes the stream whenever it was opened.
                stream = File.Create(deletePath, 1);

            }
            catch (Exception ex)
            {

                // Failures are traced when verbose tracing is on, then rethrown unchanged.
                VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, ex);
                throw;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }

        }

        internal void GetAllItems(VGCache currentItems, string fileExtension)
        {
            StringCollection fileList = GetFileListForCurrentTrans(fileExtension);
            // oldTime holds the number of listed files, not a time. It is passed as the first
            // argument to UpdateRefreshStatistic.
            int oldTime = fileList.Count;


            // The cache is emptied before loading. Files that fail to load are simply absent from
            // it afterwards.
            currentItems.Clear();

            // With more than 30 files, the list is split into three parts. For 31 files,
            // threadSize is 10, so list1 and list2 get 10 each and list3 gets the remaining 11.
            if (fileList.Count > 30)
            {

                // Creating array sctructures for each file list for each thread
                int threadSize = fileList.Count / 3;
                string[] list1 = new string[threadSize];
                string[] list2 = new string[threadSize];
                string[] list3 = new string[fileList.Count - (threadSize * 2)];

                // Value used to not copy already copied items.
                int indexLimit;

                // Copy 1/3 in list1
                for (int i = 0; i < list1.Length; i++)
                {
                    list1[i] = fileList[i];
                }

                indexLimit = list1.Length;

                // Copy 2/3 in list2
                for (int i = 0; i < list2.Length; i++)
                {
                    list2[i] = fileList[i + indexLimit];
                }

                indexLimit = list1.Length + list2.Length;

                // Copy last items in list3
                for (int i = 0; i < list3.Length; i++)
                {
                    list3[i] = fileList[i + indexLimit];
                }

                // Creation of reset events
                ManualResetEvent resetEvent1 = new ManualResetEvent(false);
                ManualResetEvent resetEvent2 = new ManualResetEvent(false);
                ManualResetEvent resetEvent3 = new ManualResetEvent(false);

                // Launching thread to result only.
                ThreadPool.QueueUserWorkItem(new WaitCallback(this.GetItems), new StateInfo(list1, currentItems, resetEvent1));
                ThreadPool.QueueUserWorkItem(new WaitCallback(this.GetItems), new StateInfo(list2, currentItems, resetEvent2));
                ThreadPool.QueueUserWorkItem(new WaitCallback(this.GetItems), new StateInfo(list3, currentItems, resetEvent3));

                // To work in STA apartment.
                if (System.Threading.Thread.CurrentThread.GetApartmentState() == System.Threading.ApartmentState.STA)
                {
                    resetEvent1.WaitOne();
                    resetEvent2.WaitOne();
                    resetEvent3.WaitOne();
                }
                else
                {
                    // Waiting for results
                    WaitHandle.WaitAll(new WaitHandle[] { resetEvent1, resetEvent2, resetEvent3 });
                }
                // The events are closed only after all three have been signalled.
                resetEvent1.Close();
                resetEvent2.Close();
                resetEvent3.Close();
            }
            else
            {

                // With 30 or fewer files, loading runs on the calling thread. The null event means
                // GetItems signals nothing.
                string[] currentFileList = new string[fileList.Count];
                fileList.CopyTo(currentFileList, 0);

                this.GetItems(new StateInfo(currentFileList, currentItems, null));
            }

            // The latest TimeStamp among the loaded items, or DateTime.MinValue when nothing
            // loaded, is passed as both time arguments.
            DateTime max = DateTime.MinValue;
            foreach (VGIInformation info in currentItems)
            {
                if (info.TimeStamp > max)
                {
                    max = info.TimeStamp;
                }
            }

            currentItems.UpdateRefreshStatistic(oldTime, max, max);
        }

        private void GetItems(object state)
        {
            // Called by a thread-pool worker or directly. All callers share the same currentItems.
            StateInfo info = (StateInfo)state;

            foreach (string file in info.fileList)
            {
                VGIInformation item = null;
                try
                {
                    item = this.GetFromFile(file, info.collection.SupportedType);
                }
                catch (Exception ex)
                {
                    // A file whose read or type check throws is traced and skipped, and loading
                    // continues with the next file.
                    VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, ex);

                }
                if (item != null)
                {
                    info.collection.Add(item);
                }
            }

            if (info.resetEvent != null)
            {
                // The event is set once, after the whole list has been processed, which releases
                // the wait in GetAllItems.
                info.resetEvent.Set();
            }
        }

        internal T GetFromFile<T>(string path)
        {
            // The marker check applies whether or not a transaction is open, so any reader sees an
            // item staged for delete as a missing file.
            if (File.Exists(path + UncommitedDeletedFileSuffix))
            {
                throw new FileNotFoundException("File deleting of the transaction");
            }


            // The staged "__" copy is preferred only when the connection has a transaction.
            // Otherwise the committed file is read, and both reads use the crypto manager.
            if (IsConnectionHavingTransaction())
            {
                string possibleTransFile = path + UncommitedFileSuffix;
                if (File.Exists(possibleTransFile))
                {
                    return VGFileSerializationHelper.Get<T>(possibleTransFile, GetCrypto());
                }
            }
            return VGFileSerializationHelper.Get<T>(path, GetCrypto());
        }

        internal VGIInformation GetFromFile(string path, Type supportedType)
        {
            VGIInformation item = this.GetFromFile<VGIInformation>(path);
            // A type mismatch is reported as FileNotFoundException, so callers handle it the same
            // way as a missing file.
            if (!supportedType.IsAssignableFrom(item.GetType()))
            {
                throw new FileNotFoundException(SR.ExceptionInvalidTypeForSerializedObject(item.GetType(), path, supportedType));
            }
            return item;
        }

        internal VGIInformation GetFromFile(string id, string fileExtension, Type supportedType)
        {
            try
            {
                // Returns null when the committed file is absent, even if a "__" copy exists.
                if (!File.Exists(GetFileName(id, fileExtension)))
                    return null;
                return GetFromFile(GetFileName(id, fileExtension), supportedType);
            }
            catch (FileNotFoundException ex)
            {
                // A "~~" marker or a wrong type surfaces here as VGItemNotFoundException wrapping
                // the FileNotFoundException.
                throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(id, supportedType, this.RepositoryPath), ex));
            }
        }

        internal int GetCount(string fileExtension, Type supportedType)
        {
            int count = 0;
            // Counts the directory entries that match "*." plus the extension. supportedType is
            // not consulted and markers are not filtered. With a three-letter extension such as
            // "cre", the Windows wildcard also matches "x.cre__" and "x.cre~~".
            count += dirInfo.GetFiles("*." + fileExtension).Length;
            return count;
        }

        internal bool ItemExists(string id, string fileExtension, Type supportedType)
        {
            string filename = GetFileName(id, fileExtension);
            // If an update transaction is open and "x.cre~~" exists, the result is false. With no
            // update transaction open, the marker is ignored and the result is true whenever
            // "x.cre" exists.
            return (File.Exists(filename) && (!IsTransactionForUpdateOpened || !File.Exists(filename + UncommitedDeletedFileSuffix)));
        }

        internal string GetFileName(string id, string fileExtension)
        {
            // For repository "C:\Repo" and extension "cre", the name from VGFileUtility is joined
            // to the folder and any extension it has is replaced, giving "C:\Repo\<name>.cre".
            string fileName = VGFileUtility.GetFileName(id);
            return Path.ChangeExtension(Path.Combine(this.RepositoryPath, fileName), fileExtension);
        }

        internal VGInformationChangedEventArgs[] RefreshAllItems(VGCache currentItems, string fileExtension, bool returnList)
        {
            // Brings a non-empty cache in line with the folder by comparing each cached TimeStamp
            // with its file's LastWriteTimeUtc. It returns change events only when returnList is
            // true.
            VGArgumentValidation.CheckForNullReference(currentItems, "currentItems");
            VGArgumentValidation.CheckForNullReference(fileExtension, "fileExtension");

            // For an empty cache, this is a full load in which every item is reported as Inserted.
            if (currentItems.Count == 0)
            {
                this.GetAllItems(currentItems, fileExtension);

                if (!returnList)
                    return null;

                VGInformationChangedEventArgs[] addedEvents = new VGInformationChangedEventArgs[currentItems.Count];
                for (int i = 0; i < addedEvents.Length; i++)
                {
                    addedEvents[i] = new VGInformationChangedEventArgs(VGInformationChangeAction.Inserted, currentItems[i]);
                }

                return addedEvents;
            }

            // Read once, so the lookups below and the file listing share the same view of the
            // transaction.
            bool transOpened = this.IsTransactionForUpdateOpened;


            // refresh existing items
            StringCollection fileList = GetFileListForCurrentTrans(fileExtension);
            int oldTime = fileList.Count;

            // Taken before scanning begins and passed as the second argument to
            // UpdateRefreshStatistic.
            DateTime dt = DateTime.UtcNow;

            List<VGInformationChangedEventArgs> events = new List<VGInformationChangedEventArgs>();
            List<VGIInformation> changed = new List<VGIInformation>();
            List<string> deleted = new List<string>();

            DateTime max = DateTime.MinValue;


            // Deletions and changes are collected in lists and applied after the loop, not while
            // currentItems is being enumerated.
            lock (currentItems.SyncRoot)
            {

                foreach (VGIInformation serv in currentItems)
                {
                    string file = GetFileName(serv.RepositoryId, fileExtension);
                    bool matched = false;
                    // Each file that matches a cached item is removed from fileList. Whatever
                    // remains after the loop is a file with no cached item yet.
                    int index = fileList.IndexOf(file);
                    if (index < 0)
                    {
                        // With an update transaction open, the listing holds "x.cre__" in place of
                        // "x.cre" for staged items. Such an item stays as cached and produces no
                        // event.
                        if (transOpened)
                        {
                            index = fileList.IndexOf(file + UncommitedFileSuffix);
                            if (index >= 0)
                            {
                                fileList.RemoveAt(index);
                                continue;
                            }
                        }
                    }
                    if (index >= 0)
                    {
                        // The file can vanish between listing and this check. In that case matched
                        // stays false and the item is reported as deleted.
                        FileInfo fi = new FileInfo(fileList[index]);
                        if (fi.Exists)
                        {
                            DateTime newTime = fi.LastWriteTimeUtc;
                            if (newTime > max)
                            {
                                max = newTime;
                            }
                            // A different write time triggers a reload. If the reload throws,
                            // matched stays false and the item is treated as deleted.
                            if (newTime != serv.TimeStamp)
                            {
                                VGIInformation reserv = null;
                                try
                                {
                                    reserv = this.GetFromFile(fileList[index], currentItems.SupportedType);
                                }
                                catch (Exception ex)
                                {
                                    VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, ex);
                                }
                                if (reserv != null)
                                {
                                    matched = true;
                                    changed.Add(reserv);
                                    if (returnList)
                                    {
                                        events.Add(new VGInformationChangedEventArgs(VGInformationChangeAction.Changed, reserv));
                                    }
                                }
                            }
                            else
                            {
                                matched = true;
                            }

                        }
                        fileList.RemoveAt(index);
                    }
                    // An item is unmatched if its file is not listed, has vanished, or fails to
                    // reload.
                    if (!matched)
                    {
                        deleted.Add(serv.RepositoryId);
                        if (returnList)
                        {
                            events.Add(new VGInformationChangedEventArgs(VGInformationChangeAction.Deleted, serv));
                        }
                    }
                }

                foreach (string del in deleted)
                {
                    currentItems.Remove(del);
                }

                foreach (VGIInformation change in changed)
                {
                    currentItems[change.RepositoryId] = change;
                }

                // The remaining files are candidates for new items. If a loaded item's id is
                // already cached, the cached item is replaced only when the TimeStamps differ;
                // otherwise the item is added as Inserted.
                foreach (string item in fileList)
                {
                    VGIInformation newItem = null;
                    try
                    {
                        newItem = this.GetFromFile(item, currentItems.SupportedType);
                        if (newItem.TimeStamp > max)
                        {
                            max = newItem.TimeStamp;
                        }
                    }
                    catch (Exception ex)
                    {
                        VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, ex);
                    }

                    if (newItem != null)
                    {
                        VGIInformation oldItem = currentItems[newItem.RepositoryId];

                        if (oldItem != null)
                        {
                            if (oldItem.TimeStamp != newItem.TimeStamp)
                            {
                                currentItems[newItem.RepositoryId] = newItem;
                                if (returnList)
                                {
                                    events.Add(new VGInformationChangedEventArgs(VGInformationChangeAction.Changed, newItem));
                                }
                            }
                        }
                        else
                        {
                            currentItems.Add(newItem);
                            if (returnList)
                            {
                                events.Add(new VGInformationChangedEventArgs(VGInformationChangeAction.Inserted, newItem));
                            }
                        }
                    }
                }

            }

            // oldTime is the number of listed files; max is the latest write time or TimeStamp
            // seen during the pass.
            currentItems.UpdateRefreshStatistic(oldTime, dt, max);


            if (!returnList)
                return null;

            VGInformationChangedEventArgs[] arr = new VGInformationChangedEventArgs[events.Count];
            events.CopyTo(arr);
            return arr;
        }


        private StringCollection GetFileListForCurrentTrans(string fileExtension)
        {
            // Builds the file view for the current transaction state. With "a.cre", "a.cre__",
            // "b.cre" and "b.cre~~" present and no update transaction open, the result is "a.cre"
            // and "b.cre". With one open, only "a.cre__" is left.
            string[] fileList = Directory.GetFiles(RepositoryPath, "*." + fileExtension);

            bool isTransOpened = this.IsTransactionForUpdateOpened;

            StringCollection strCollection = new StringCollection();
            strCollection.AddRange(fileList);

            foreach (string item in fileList)
            {
                // The marker is always removed. The committed file is hidden only inside the
                // update transaction, so other readers still list it.
                if (item.EndsWith(UncommitedDeletedFileSuffix))
                {
                    strCollection.Remove(item);

                    if (isTransOpened)
                    {
                        strCollection.Remove(item.Substring(
                                                 0, item.Length - UncommitedDeletedFileSuffix.Length));
                    }

                }
                else if (item.EndsWith(UncommitedFileSuffix))
                {
                    // Inside an update transaction the staged copy replaces the committed name.
                    // Outside one, the staged copy is hidden.
                    if (isTransOpened)
                    {
                        // Two characters are stripped. UncommitedDeletedFileSuffix has the same
                        // length as UncommitedFileSuffix, so "a.cre__" yields "a.cre".
                        strCollection.Remove(item.Substring(
                                                 0, item.Length - UncommitedDeletedFileSuffix.Length));
                    }
                    else
                    {
                        strCollection.Remove(item);
                    }
                }
            }

            return strCollection;
        }


        #endregion
    }
}
