using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Files.Model;
using Talmerex.VisualGuard.Security.Files.Repository;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.CraftSystem;

namespace Talmerex.VisualGuard.Security.Files.Common
{
    /// <summary>
    /// To manipulate locally (off-line mode) the file storage for tokens.
    /// </summary>
    internal class VGFileTokenManager : VGFileObjectManager<VGFileToken>
    {
        #region Fields

        /// <summary>
        /// A second reference to the connection that the base class also receives.
        /// </summary>
        private VGFileRepositoryConnection _repository;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VGFileTokenManager"/> class.
        /// </summary>
        /// <param name="repository">The associated repository.</param>
        internal VGFileTokenManager(VGFileRepositoryConnection repository)
            : base(repository, "ts")
        {
            _repository = repository;
        }

        #endregion

        /// <summary>
        /// Saves the token as filename inside the security service file directory of the serrvice.
        /// </summary>
        /// <param name="userID">The user identifier clear text.</param>
        /// <param name="appId">The application identifier clear text.</param>
        /// <param name="token">The security service ticket as string.</param>
        /// <param name="secureData">The secure data as a encrypted array of bytes.</param>
        /// <param name="infoData">The informationData data as a encrypted array of bytes.</param>
        public void SaveToken(string userID, Guid appId, string token, byte[] secureData, byte[] infoData)
        {
            // Creation and last-access times are both the local time at the moment of saving.
            VGFileToken vgToken = new VGFileToken(token, userID, appId, secureData, infoData, DateTime.Now, DateTime.Now);

            // The token string is the storage identifier, so saving the same token again
            // overwrites its file instead of adding a second one.
            Save(vgToken, token);
        }

        /// <summary>
        /// Deletes all file storage token for a given user.
        /// </summary>
        /// <param name="userId">User identifier</param>
        public void DeleteAllTokenByUserId(string userId)
        {
            // Every stored token is loaded and filtered in memory, so the cost grows with the
            // total number of tokens, not only this user's.
            foreach (VGFileToken token in GetAllItems())
            {
                if (token.UserId == userId)
                {
                    // Matching uses ordinal string equality, so user IDs that differ only in case
                    // are treated as different users.
                    DeleteById(token.Token);
                }
            }
        }

        /// <summary>
        /// Deletes the token by token identifier
        /// </summary>
        /// <param name="token">Token string</param>
        public void DeleteTokenById(string token)
        {
            DeleteById(token);
        }

        /// <summary>
        /// Gets the user identifier for a given token.
        /// </summary>
        /// <param name="tokenId">The token identifier.</param>
        /// <returns>The user identifier.</returns>
        public string GetUserIdByToken(string tokenId)
        {
            // This relies on GetObjectById for a missing token; dereferencing UserId throws if it
            // returns null.
            return GetObjectById(tokenId).UserId;
        }

        /// <summary>
        /// Gets the token string by user identifier.
        /// </summary>
        /// <param name="userID">The user identifier.</param>
        public List<string> GetTokensByUserId(string userID)
        {
            var result = new List<string>();

            foreach (VGFileToken token in GetAllItems())
            {
                if (token.UserId == userID)
                {
                    result.Add(token.Token);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the token count by userId.
        /// </summary>
        /// <param name="userid">The userid.</param>
        /// <returns></returns>
        public int GetVGTokenCountByUserId(string userid)
        {
            // Builds the full list only to count it, with the same matching rule as
            // GetTokensByUserId.
            var result = new List<string>();

            foreach (VGFileToken token in GetAllItems())
            {
                if (token.UserId == userid)
                {
                    result.Add(token.Token);
                }
            }

            return result.Count;
        }

        /// <summary>
        /// Get All the Tokens for a given userId.
        /// </summary>
        /// <param name="userid">The userId.</param>
        /// <returns>An enumeration of tokens</returns>
        public List<VGTokenData> GetAllVGTokensByUserId(string userid)
        {
              var result = new List<VGTokenData>();

              foreach (VGFileToken token in GetAllItems())
              {
                  if (token.UserId == userid)
                  {
                      VGTokenData data = new VGTokenData(token.Token, token.UserId, token.AppId);
                      result.Add(data);
                  }
              }
            return result;
        }

        /// <summary>
        /// Updates the specified token.
        /// </summary>
        /// <param name="obj">The token.</param>
        /// <returns></returns>
        public override VGFileToken Update(VGFileToken obj)
        {
            // Update and Create behave the same: both write the file named after the token,
            // replacing any existing one.
            Save(obj, obj.Token);
            return obj;
        }

        /// <summary>
        /// Creates the specified token.
        /// </summary>
        /// <param name="obj">The token.</param>
        /// <returns></returns>
        public override VGFileToken Create(VGFileToken obj)
        {
            Save(obj, obj.Token);
            return obj;
        }

        /// <summary>
        /// Gets the token count by associated to an Application.
        /// </summary>
        /// <param name="applicationId">The application identifier.</param>
        /// <returns></returns>
        public int GetVGTokenCountByApplication(Guid applicationId)
        {
            // Same count-by-filter approach as the user count; Guid equality is exact.
            var result = new List<string>();

            foreach (VGFileToken token in GetAllItems())
            {
                if (token.AppId == applicationId)
                {
                    result.Add(token.Token);
                }
            }

            return result.Count;
        }

        /// <summary>
        /// Get All the Tokens associated to a given application.
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        /// <returns>An enumeration of tokens</returns>
        public List<VGTokenData> GetAllVGTokensByApplication(Guid applicationId)
        {
            var result = new List<VGTokenData>();

            foreach (VGFileToken token in GetAllItems())
            {
                if (token.AppId == applicationId)
                {
                    VGTokenData data = new VGTokenData(token.Token, token.UserId, token.AppId);
                    result.Add(data);
                }
            }
            return result;
        }

        /// <summary>
        /// Gets all the valid Tokens.
        /// </summary>
        /// <returns>An enumeration of tokens</returns>
        public List<VGTokenData> GetAllVGTokens()
        {
            // Returns every stored token without filtering, whatever the summary says about
            // validity.
            var result = new List<VGTokenData>();

            foreach (VGFileToken token in GetAllItems())
            {
                VGTokenData data = new VGTokenData(token.Token, token.UserId, token.AppId);
                result.Add(data);
            }
            return result;
        }
    }
}
