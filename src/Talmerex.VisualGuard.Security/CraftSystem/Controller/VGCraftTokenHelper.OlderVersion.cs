/*
 * Handles token custom actions and token persistence through the controller's repository
 * connection. MakeCustomActionToken reads the token data from the request parameters and, for a
 * Refresh action, requires that data and passes it to Refresh. Refresh looks up the stored full
 * token information and updates its expiry time using the controller's current time. Save
 * serializes the detail information, encrypts the secure information together with the token data,
 * and hands both to the connection.
 */
using System;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Repository;


namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    internal class VGCraftTokenHelper
    {
        private VGCraftController _controller;

        internal VGCraftTokenHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        private VGCraftController Controller
        {
            get { return _controller; }
        }

        private VGIRepositoryConnection Connection
        {
            get { return _controller.Connection; }
        }

        internal VGICraftCustomAction<VGCraftCustomTokenType> MakeCustomActionToken(VGICraftCustomAction<VGCraftCustomTokenType> customActionToken)
        {
            VGArgumentValidation.CheckForNullReference(customActionToken, "customActionToken");

            String tokenData = null;
            // Token data is read only when the VGToken parameter exists, so a Refresh request
            // without it, or with empty data, throws below.
            if(customActionToken.ParamsEntry.HasParam(VGCraftFinderParamType.VGToken))
              tokenData=customActionToken.ParamsEntry.Get<VGToken>(VGCraftFinderParamType.VGToken).Data;

            if (customActionToken.ActionType == VGCraftCustomTokenType.Refresh)
            {

                if (String.IsNullOrEmpty(tokenData))
                    throw new InvalidOperationException("Visual guard can not find a token in the request");

                // The result of Refresh is discarded, so a token unknown to storage, which yields
                // null, is not reported to the caller.
                Refresh(new VGToken(tokenData));

                return customActionToken;
            }

            // Action types other than Refresh pass through unchanged, and every non-throwing path
            // returns the same action object.
            return customActionToken;
        }


        internal VGToken Save(VGToken token, String userId, VGTokenSecureInformation trans, VGTokenDetailsInformation dataInfo, Boolean isNewToken)
        {
            String tokenData = token.Data;
            Byte[] dataInfoByte = VGSerializationHelper.SerializeObj(dataInfo);
            // EncryptAuthorization receives the token's data string alongside the secure
            // information; the serialized details and encrypted bytes are then saved with userId
            // and dataInfo.AppId.
            Byte[] secureInfoByte = TokenTools.EncryptAuthorization(trans, tokenData);



            Connection.SaveToken(userId, dataInfo.AppId, tokenData, secureInfoByte, dataInfoByte, isNewToken);
            // A new VGToken built from the same data is returned, not the instance passed in.
            return new VGToken(tokenData);
        }

        internal VGToken Refresh(VGTokenFullInformation fullToken)
        {
            if (fullToken == null)
                throw new VGInvalidOperationException("The VGTokenFullInformation is null ! ");
            // A single time from the controller is used for both the stored expiry update and the
            // in-memory UpdateDate, so the two match.
            DateTime now = Controller.GetNow();


            Connection.UpdateTokenTimeExpired(fullToken.Token, now);

            fullToken.UpdateDate = now;

            return fullToken.Token;

        }

        internal VGToken Refresh(VGToken token)
        {
            // Returns null when storage has no full information for the token; otherwise it
            // refreshes that information and returns the argument instance.
            VGTokenFullInformation fullToken = Connection.GetTokenFullInfoToken(token);

            if (fullToken == null)
                return null;

            Refresh(fullToken);

            return token;
        }
      
       

    }
}
