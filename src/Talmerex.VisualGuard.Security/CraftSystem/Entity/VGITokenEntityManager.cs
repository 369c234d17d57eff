/*
 * Extends the generic VGToken manager with storage keyed by user and application, lookups from
 * token to user and from user to tokens, expiry handling, and listing and counting of VGTokenData
 * by user or application.
 */
using Talmerex.VisualGuard.Security.CraftSystem;
namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using System;
    using System.Collections.Generic;
    using Talmerex.VisualGuard.Security.Token;

    /// <summary>
    /// Represents the entity manager API for token.
    /// </summary>
    public interface VGITokenEntityManager : VGIEntityManager<VGToken>
    {
        #region Methods

        /// <summary>
        /// The caller passes isNewToken, so whether the token is new or existing is decided outside
        /// this call.
        /// </summary>
        void Save(string userId, Guid appId, String tokenData, byte[] secureData, byte[] infoData, bool isNewToken);

        void DeleteAllTokenByUserId(string userId);

        string GetUserIdByToken(string token);

        List<string> GetTokensByUserId(string userId);

        byte[] GetIdentityDataByToken(VGToken token);

        /// <summary>
        /// The argument is a DateTime point in time, not a span.
        /// </summary>
        void CleanUpAllToken(DateTime tokenDuration);

        VGTokenFullInformation GetTokenFullInfoToken(VGToken token);

        /// <summary>
        /// Takes the server time as an argument, so the caller supplies the time to apply.
        /// </summary>
        void UpdateTokenTimeExpired(VGToken tokenId, DateTime serverTime);

        List<VGTokenData> GetAllVGTokens();

        List<VGTokenData> GetAllVGTokensByUser(string userId);

        List<VGTokenData> GetAllVGTokensByApplication(Guid applicationId);

        int GetVGTokenCountByUser(string userId);

        int GetVGTokenCountByApplication(Guid applicationId);

        VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData);

        #endregion Methods
    }
}
