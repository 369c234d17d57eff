/*
 * Handles token work for the controller. The custom token action takes the token from the request
 * parameters and refreshes it. Saving stores a token with an encrypted authorization and
 * serialized details. Refreshing by token first loads the full token information from the
 * connection, then records the controller's current time as the token's new expiry time.
 */
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Common;
using System;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
	internal class VGCraftTokenHelper
	{
		#region Fields

		private VGCraftController _controller = null;

		#endregion

		#region Constructor

		internal VGCraftTokenHelper(VGCraftController controller)
		{
			_controller = controller;
		}

		#endregion

		#region Private members

		private VGCraftController Controller
		{
			get
			{
				return _controller;
			}
		}

		private VGIRepositoryConnection Connection
		{
			get
			{
				return _controller.Connection;
			}
		}

		#endregion

		#region Internal members

		/// <summary>
		/// Only Refresh does anything; other action types return the action untouched. A Refresh
		/// with no VGToken parameter, or with empty token data, throws. Refresh's result, including
		/// null for a token the repository does not know, is discarded.
		/// </summary>
		internal VGICraftCustomAction<VGCraftCustomTokenType> MakeCustomActionToken(VGICraftCustomAction<VGCraftCustomTokenType> customActionToken)
		{
			VGArgumentValidation.CheckForNullReference(customActionToken, "customActionToken");

			String oldToken = null;

			if (customActionToken.ParamsEntry.HasParam(VGCraftFinderParamType.VGToken))
			{
				VGToken token = customActionToken.ParamsEntry.Get<VGToken>(VGCraftFinderParamType.VGToken);
				oldToken = token.Data;
			}

			switch(customActionToken.ActionType)
			{
				case(VGCraftCustomTokenType.Refresh):
				{
					if(String.IsNullOrEmpty(oldToken))
					  throw new InvalidOperationException("Visual guard can not find a token in the request");
					Refresh(new VGToken(oldToken));
					return customActionToken;
				}
			}

			return customActionToken;
		}

		/// <summary>
		/// Serializes dataInfo, builds the encrypted authorization from trans and the token string,
		/// and stores both under userId and dataInfo.AppId. isNewToken is passed through to the
		/// connection. The returned token is a new VGToken over the same data string.
		/// </summary>
		internal VGToken Save(VGToken token, String userId, VGTokenSecureInformation trans, VGTokenDetailsInformation dataInfo, Boolean isNewToken)
		{
			String str = token.Data;
			Byte[] data = VGSerializationHelper.SerializeObj(dataInfo);
			Byte[] dataEncrypted = TokenTools.EncryptAuthorization(trans, str);

			Connection.SaveToken(userId, dataInfo.AppId, str, dataEncrypted, data, isNewToken);

			return new VGToken(str);
		}

		internal VGToken Refresh(VGTokenFullInformation fullToken)
		{
            if (fullToken == null)
                throw new VGInvalidOperationException("The VGTokenFullInformation is null ! ");

			// One timestamp feeds both the repository update and UpdateDate, so the stored value
			// and the in-memory value match.
			DateTime dateTime = Controller.GetNow();
			Connection.UpdateTokenTimeExpired(fullToken.Token, dateTime);
			fullToken.UpdateDate = dateTime;

			return fullToken.Token;
		}

		/// <summary>
		/// Returns null without updating anything when no full information exists for the token.
		/// Otherwise it returns the token that was passed in.
		/// </summary>
		internal VGToken Refresh(VGToken token)
		{
			VGTokenFullInformation fullToken = Connection.GetTokenFullInfoToken(token);

			if (fullToken == null)
				return null;

			Refresh(fullToken);

			return token;
		}

		#endregion
	}
}
