/*
 * Runs token queries and changes against a security runtime. Most public methods check their
 * argument for null, then build a craft custom action. That action names the query kind (all, by
 * user, by application or refresh) and carries an id or token parameter, and it is handed to the
 * runtime's craft system. Lists and details come back directly. Counts are read from the returned
 * action's ParamsReturn. GetUserByToken first resolves a user id through the craft system, then
 * loads that user from membership.
 */
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Token;
using System;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
  /// <summary>
  /// This class manage UI token system actions.
  /// </summary>
  public sealed class VGTokensInstance
  {
    /// <summary>
    /// Shared runtime whose CraftSystem and Membership serve every call in this class.
    /// </summary>
    VGSecurityRuntime _runtime;

    internal VGTokensInstance( VGSecurityRuntime runtime )
    {
      _runtime = runtime;
    }

    public VGMembershipUser GetUserByToken( VGToken token )
    {
      VGArgumentValidation.CheckForNullReference( token, "token" );
      string idUser = _runtime.CraftSystem.GetUserIdByToken(token);

      // A null or empty id means no user matched. The KeyNotFoundException message embeds the
      // token through string.Format, which calls its ToString.
      if (string.IsNullOrEmpty(idUser))
      {
        throw new KeyNotFoundException(string.Format("Not found a user for this token ({0})", token));
      }
      return _runtime.Membership.GetUserById( idUser );
    }


    public List<VGTokenData> GetAllVGTokens( )
    {
      // The All kind carries no entry parameter, so every token is requested.
      VGICraftCustomAction<VGCraftCustomTokenGet> action = new VGCraftCustomAction<VGCraftCustomTokenGet>( VGCraftCustomTokenGet.All );
      List<VGTokenData> res = _runtime.CraftSystem.GetAllVGTokens( action );
      return res;
    }

    public List<VGTokenData> GetAllVGTokensByUser( VGMembershipUser user )
    {
      VGArgumentValidation.CheckForNullReference( user, "user" );
      VGICraftCustomAction<VGCraftCustomTokenGet> action = new VGCraftCustomAction<VGCraftCustomTokenGet>( VGCraftCustomTokenGet.User );
      // The filter is the user's RepositoryId, not the user object itself.
      action.ParamsEntry.Set( VGCraftFinderSubParams.GetUserId( user.RepositoryId ) );

      List<VGTokenData> res = _runtime.CraftSystem.GetAllVGTokens( action );
      return res;
    }

    public List<VGTokenData> GetAllVGTokensByApplication( VGApplication tokenApplication )
    {
      VGArgumentValidation.CheckForNullReference( tokenApplication , "tokenApplication");
      VGICraftCustomAction<VGCraftCustomTokenGet> action = new VGCraftCustomAction<VGCraftCustomTokenGet>( VGCraftCustomTokenGet.Application );
      // The filter is the application's Id.
      action.ParamsEntry.Set( VGCraftFinderSubParams.GetApplicationId( tokenApplication.Id) );

      List<VGTokenData> res = _runtime.CraftSystem.GetAllVGTokens( action );
      return res;
    }

    public int GetVGTokenCountByUser( VGMembershipUser user  )
    {
      VGArgumentValidation.CheckForNullReference( user, "user" );
      VGICraftCustomAction<VGCraftCustomTokenCount> action = new VGCraftCustomAction<VGCraftCustomTokenCount>( VGCraftCustomTokenCount.User );
      action.ParamsEntry.Set( VGCraftFinderSubParams.GetUserId(user.RepositoryId ));

      VGICraftCustomAction<VGCraftCustomTokenCount> res = _runtime.CraftSystem.GetVGTokenCount( action );
      // The count is read from the action returned by GetVGTokenCount, under the Count key, rather
      // than from the action that was passed in.
      return res.ParamsReturn.Get<int>( VGCraftFinderParamType.Count );
    }

    public int GetVGTokenCountByApplication( VGApplication tokenApplication )
    {
      VGArgumentValidation.CheckForNullReference( tokenApplication, "tokenApplication" );
      VGICraftCustomAction<VGCraftCustomTokenCount> action = new VGCraftCustomAction<VGCraftCustomTokenCount>( VGCraftCustomTokenCount.Application );
      // Same pattern as the user count, with the application's Id as the filter.
      action.ParamsEntry.Set( VGCraftFinderSubParams.GetApplicationId(tokenApplication.Id ));

      VGICraftCustomAction<VGCraftCustomTokenCount> res = _runtime.CraftSystem.GetVGTokenCount( action );
      return res.ParamsReturn.Get<int>( VGCraftFinderParamType.Count );
    }

    public VGTokenDataDetails GetVGTokenDetails( VGTokenData tokenData )
    {
      VGArgumentValidation.CheckForNullReference( tokenData, "tokenData" );
      return _runtime.CraftSystem.GetVGTokenDetails( tokenData );
    }

    /// <summary>
    /// Force fields refresh after update by back.
    /// </summary>
    /// <param name="vgToken"></param>
    public void Refresh( VGToken vgToken )
    {
      VGCraftCustomAction<VGCraftCustomTokenType> action = new VGCraftCustomAction<VGCraftCustomTokenType>( VGCraftCustomTokenType.Refresh );
      // The Refresh action carries the token object itself as its parameter instead of an id.
      action.ParamsEntry.Set( VGCraftFinderSubParams.GetVGToken(vgToken) );

      VGICraftCustomAction<VGCraftCustomTokenType> ret = _runtime.CraftSystem.MakeCustomActionToken( action );
    }

    public void DeleteVGToken( VGTokenData tokenData )
    {
      VGArgumentValidation.CheckForNullReference( tokenData, "tokenData");
      // The token data is passed to the craft system as given. Nothing else is updated here.
      _runtime.CraftSystem.DeleteVGToken( tokenData );
    }
  }

}
